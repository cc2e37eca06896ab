/*
 * Manages a device connection from setup to shutdown. The abstract manager gets a client
 * connection from an SCS object, merges the subclass's communication parameters with caller
 * overrides, connects, and wraps the connection in a CDevice that runs device functions on two
 * worker threads. Connection changes, restarts, stops and disposal share one lock, and most events
 * are skipped once the manager is disposed. CDevice gives queued normal functions priority over
 * cyclic ones and re-evaluates that choice whenever a function is started or finishes. A
 * step-based progress calculator and a clonable per-device data record are also defined here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;
using IXRIRIO.CoreSCS;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2SeggerLib.DeviceFunctions;

namespace IXRIRIO.FLoad2SeggerLib
{
    /// <summary>
    /// Subclasses supply parameters, the connection type name, registry persistence, firmware
    /// operations and service start/stop. The base class builds and tears down the connection and
    /// raises the events.
    /// </summary>
    public abstract class CBaseDeviceManager : IBaseDeviceManager, ICommunicationManager, IDisposable
    {
        /// <summary>
        /// Guards m_device and serialises initCommunication, restartCommunication,
        /// stopCommunication and Dispose. restartCommunication calls initCommunication while
        /// already holding it, which works because C# monitors are re-entrant on the same thread.
        /// </summary>
        private readonly object m_deviceLock = new object();
        /// <summary>
        /// Creates and drops client connections; Dispose closes it and clears it, but only when a
        /// client connection existed.
        /// </summary>
        private CCoreSCS m_scs = new CCoreSCS();

        /// <summary>
        /// Null until the first initCommunication, and rebuilt on every call to it.
        /// changeCommunication(string) passes this list back in as the overrides, so earlier
        /// overrides carry over to the next connection.
        /// </summary>
        private SortedList<string, string> m_commParamsList;

        /// <summary>
        /// Null before the first initCommunication, after a dropped connection that failed to be
        /// re-created, and after Dispose.
        /// </summary>
        protected IClientConnection m_currentClientConnection;
        private CDevice m_device;

        private bool m_isAutomaticModeEnabled;

        protected CBaseDeviceManager()
        {
        }

        [Obsolete( "Use property 'isAutomaticModeEnabled' instead" )]
        public bool automaticModeEnabled
        {
            get { return m_isAutomaticModeEnabled; }

            set { m_isAutomaticModeEnabled = value; }
        }

        /// <summary>
        /// The lock only makes the read or swap of the reference atomic with respect to
        /// initCommunication; a caller can still hold a device that a later reconnect or Dispose
        /// disposes.
        /// </summary>
        protected CDevice device
        {
            get
            {
                lock(m_deviceLock)
                {
                    return m_device;
                }
            }
            set
            {
                lock (m_deviceLock)
                {
                    m_device = value;
                }
            }
        }

        public bool ignoreWrongBootloaders { get; set; }

        /// <summary>
        /// Used by initCommunication when a new client connection is created and the caller passed
        /// a null or empty connection string.
        /// </summary>
        public string initialConnection { get; set; } = "COM1";

        protected bool isDisposed { get; private set; }
        public IMessageProvider messageProvider { get; set; }

        public bool optimizeFirmwareUpdateProcess { get; set; }

        public abstract bool isBootloaderConnected { get; }
        public abstract bool isFirmwareLoaded { get; }

        public abstract CBaseHexFile[] loadedFirmwareFiles { get; }

        public event EventHandler communicationChangedEvent;
        public event EventHandler communicationNotChangedEvent;
        public event EventHandler<CCommunicationErrorEventArgs> communicationErrorEvent;
        public event EventHandler deviceChangedEvent;
        public event EventHandler deviceDataChangedEvent;
        public event EventHandler deviceFunctionStartedEvent;
        public event EventHandler<CFirmwareDataReadEventArgs> firmwareDataReadEvent;
        public event EventHandler firmwareUpdateFinishedEvent;

        /// <summary>
        /// Reads m_device without the lock and needs a device created by initCommunication. The
        /// result is null when CDevice has never started a normal function.
        /// </summary>
        public CDeviceFunctionStatusInfo getDeviceFunctionStatus()
        {
            return m_device.getDeviceFunctionStatus();
        }

        public bool isAutomaticModeEnabled
        { 
            get { return m_isAutomaticModeEnabled; }

            set { m_isAutomaticModeEnabled = value; }
        }

        public bool wasLastFirmwareUpdateSuccessful { get; protected set; }

        public abstract string[] loadSettingsFromRegistry( RegistryKey a_registryKey );

        public abstract void saveSettingsToRegistry( RegistryKey a_registryKey, bool a_bFileLoadEnabled );

        public abstract void setFirmwareFiles( CFirmwareFileStorage a_firmwareFileStorage );

        public abstract void startDeviceRebooting();

        [DebuggerStepThrough]
        public void changeCommunication( string a_strConnection )
        {
            initCommunication( a_strConnection, m_commParamsList, true );
        }

        [DebuggerStepThrough]
        public void changeCommunication( string a_strConnection, SortedList<string, string> a_customCommParamsList )
        {
            initCommunication( a_strConnection, a_customCommParamsList, true );
        }

        public string currentConnection
        {
            get
            {
                if( m_currentClientConnection == null )
                {
                    return null;
                }

                return m_currentClientConnection.connection;
            }
        }

        [DebuggerStepThrough]
        public virtual object getAdditionalValue( string a_strKey )
        {
            return m_currentClientConnection.getCommunicationParameter( a_strKey );
        }

        /// <summary>
        /// Overrides are stored with lower-cased keys, so a lookup in any case matches them.
        /// Returns null before the first initCommunication or when the key is missing.
        /// </summary>
        public string getCommunicationParameterValue( string a_strCommParamKey )
        {
            a_strCommParamKey = a_strCommParamKey.ToLower();

            if( m_commParamsList != null && m_commParamsList.ContainsKey( a_strCommParamKey ) )
            {
                return m_commParamsList[a_strCommParamKey];
            }

            return null;
        }

        /// <summary>
        /// Stops the service while the connection lists the reachable connections, then starts it
        /// again. One subclass is restarted through its unconditional start method rather than
        /// startService. With no client connection it returns an empty list and leaves the service
        /// untouched.
        /// </summary>
        public IList<string> getPossibleConnections()
        {
            IList<string> possibleConnectionList = null;

            if( m_currentClientConnection != null )
            {
                stopService();

                possibleConnectionList = m_currentClientConnection.getPossibleConnections().Select( ci => ci.connectionString ).ToList<string>();

                if( this is CSeggerDeviceManager )
                {
                    ( (CSeggerDeviceManager)this ).StartServiceNoCondition();
                }
                else
                {
                    startService();
                }
            }
            else
            {
                possibleConnectionList = new List<string>();
            }

            return possibleConnectionList;
        }

        public bool isCommunicationValid { get; protected set; }

        /// <summary>
        /// Sets isDisposed first, so every event raiser, including callbacks already queued on the
        /// thread pool, returns without firing. The running function is cancelled before the device
        /// is disposed, because CDevice.Dispose stops each worker thread and waits for it. The
        /// connection is dropped before the SCS is closed.
        /// </summary>
        public void Dispose()
        {
            lock (m_deviceLock)
            {
                CTracer.traceMethodBegin( "CBaseDeviceManager.Dispose" );
                isDisposed = true;

                if( m_device != null )
                {
                    CTracer.traceInfo("CBaseDeviceManager.Dispose", "Disposing device object...");
                    abortCurrentDeviceFunction();
                    m_device.Dispose();
                    CTracer.traceInfo("CBaseDeviceManager.Dispose", "Device object disposed.");
                }

                if( m_currentClientConnection != null )
                {
                    CTracer.traceInfo("CBaseDeviceManager.Dispose", "Dropping client connection and closing SCS...");
                    m_scs.dropClientConnection( m_currentClientConnection );
                    m_currentClientConnection = null;
                    CTracer.traceInfo("CBaseDeviceManager.Dispose", "Client connection dropped.");

                    m_scs.close();
                    m_scs = null;
                    CTracer.traceInfo("CBaseDeviceManager.Dispose", "SCS closed.");
                }
            }

            // Written outside the lock, so it still runs after every step inside the lock has
            // completed.
            CTracer.traceMethodEnd("CBaseDeviceManager.Dispose");
        }

        [DebuggerStepThrough]
        public void abortCurrentDeviceFunction()
        {
            CTracer.traceMethodBegin( "CBaseDeviceManager.abortCurrentDeviceFunction" );

            try
            {
                m_device.abortCurrentDeviceFunction();
            }
            finally
            {
                CTracer.traceMethodEnd( "CBaseDeviceManager.abortCurrentDeviceFunction" );
            }
        }

        public abstract void startFirmwareUpdate();

        public abstract void startApplication();

        public abstract void startService();

        public abstract void stopService();

        public abstract CBootloaderValueSetter modifierCommunicationProperties { get; }

        public abstract int maxErrorRetries { get; set; }

        /// <summary>
        /// Starts from the subclass defaults and stores the merged result in m_commParamsList as a
        /// side effect. Example: defaults {"a":"1"} and overrides
        /// {"A":"2","B":"3","DisableAutoCommunicationParameterDetection":"x"} give
        /// {"a":"2","b":"3"}.
        /// </summary>
        private SortedList<string, string> getAllCommunicationParameters( SortedList<string, string> a_customCommParamsDic )
        {
            m_commParamsList = getModuleSpecificCommunicationParameters();

            if( a_customCommParamsDic != null )
            {
                string key;

                foreach( KeyValuePair<string, string> keyVal in a_customCommParamsDic )
                {
                    // Custom keys are lower-cased with the invariant culture, so two overrides
                    // that differ only in case collapse to one key and the one iterated last wins.
                    key = keyVal.Key.ToLowerInvariant();

                    switch( key )
                    {
                        case "disableautocommunicationparameterdetection":
                            // do nothing - used only on application level, if used in ClientConnection an exception is thrown
                            break;

                        default:
                            // Checks for the key first because SortedList.Add throws on a key that
                            // already exists.
                            if( m_commParamsList.ContainsKey( key ) )
                            {
                                m_commParamsList[key] = keyVal.Value;
                            }
                            else
                            {
                                m_commParamsList.Add( key, keyVal.Value );
                            }

                            break;
                    }
                }
            }

            return m_commParamsList;
        }

        public abstract void setAdditionalValue( string a_strKey, object a_value );

        /// <summary>
        /// When a_bDropExistingConnection is false (the restart path), the existing client
        /// connection object is kept and only reconnected, so its connection string, language and
        /// type name stay unchanged. When it is true, that object is dropped and a new one is
        /// created.
        /// </summary>
        protected void initCommunication( string a_strConnection, SortedList<string, string> a_customCommParamsDic, bool a_bDropExistingConnection )
        {
            try
            {
                lock (m_deviceLock)
                {
                    CTracer.traceMethodBegin( "CBaseDeviceManager.initCommunication", a_strConnection, a_bDropExistingConnection );

                    if( m_currentClientConnection != null )
                    {
                        // Cleared before teardown and set again only at the end, so a failure at
                        // any later step leaves the communication marked invalid.
                        isCommunicationValid = false;

                        if( m_device != null )
                        {
                            CTracer.traceInfo( "CBaseDeviceManager.initCommunication", "m_device.Dispose()" );
                            m_device.Dispose();
                        }

                        // Disconnect errors are swallowed so that a link that is already broken
                        // does not stop the connection from being re-created.
                        try
                        {
                            if( m_currentClientConnection.isDeviceConnected )
                            {
                                CTracer.traceInfo( "CBaseDeviceManager.initCommunication", "m_currentClientConnection.disconnectFromDevice()" );
                                m_currentClientConnection.disconnectFromDevice();
                            }
                        }
                        catch
                        {
                            // ignore
                        }

                        if( a_bDropExistingConnection )
                        {
                            CTracer.traceInfo( "CBaseDeviceManager.initCommunication", "m_scs.dropClientConnection( m_currentClientConnection )" );
                            m_scs.dropClientConnection( m_currentClientConnection );
                            m_currentClientConnection = null;
                        }
                    }

                    // Also reached on the first call, when no connection existed, and after a
                    // drop. A connection kept by the restart path skips this block.
                    if( m_currentClientConnection == null )
                    {
                        CTracer.traceInfo( "CBaseDeviceManager.initCommunication", "m_scs.createNewClientConnection()" );
                        m_currentClientConnection = m_scs.createNewClientConnection();
                        m_currentClientConnection.connection = (!string.IsNullOrEmpty( a_strConnection )) ? a_strConnection : initialConnection;
                        m_currentClientConnection.language = LanguageManager.CurrentThreeLetterIsoLanguageName;
                        m_currentClientConnection.setScmTypeName( scmTypeName );
                    }

                    // The merged parameters must be applied before connectToDevice, which makes
                    // the connection use them.
                    SortedList<string, string> requiredCommParamsDic = getAllCommunicationParameters( a_customCommParamsDic );

                    m_currentClientConnection.setCommunicationParameters( requiredCommParamsDic );

                    CTracer.traceInfo( "CBaseDeviceManager.initCommunication", "m_currentClientConnection.connectToDevice()" );
                    m_currentClientConnection.connectToDevice();

                    CTracer.traceInfo( "CBaseDeviceManager.initCommunication", "Creating new Device object" );
                    // The new CDevice starts its two worker threads in its constructor. An old
                    // device is disposed only in the branch above, which runs only when a previous
                    // client connection existed.
                    m_device = new CDevice() {clientDeviceCommunication = m_currentClientConnection};

                    isCommunicationValid = true;
                }
            }
            catch( Exception ex )
            {
                // The error event receives the exception and is raised on a pool thread, so
                // handlers never run inside the lock.
                CTracer.traceException( "CBaseDeviceManager.initCommunication", ex );

                //This is a workaround!
                //This method gets called under Windows 10, when the viewer is closed already.
                //In this case calling other methods of the daemon results in a deadlock...
                //Decided to call these methods with ThreadPool.QueueUserWorkItem
                ThreadPool.QueueUserWorkItem( new WaitCallback( ( object a_obj ) =>
                                                                {
                                                                    onCommunicationErrorEvent(ex);
                                                                } )
                                            ); ;
            }
            finally
            {
                // Queued in the finally block, so the changed event also follows a failed connect.
                // Its order relative to the queued error event is not guaranteed.
                ThreadPool.QueueUserWorkItem( new WaitCallback( ( object a_obj ) =>
                                                                {
                                                                    onCommunicationChangedEvent();
                                                                } )
                                            );
                CTracer.traceMethodEnd( "CBaseDeviceManager.initCommunication" );
            }
        }

        /// <summary>
        /// Raises synchronously on the calling thread and does nothing after Dispose. The raisers
        /// below follow the same pattern unless they queue to the pool.
        /// </summary>
        protected virtual void onCommunicationChangedEvent()
        {
            if( isDisposed ) { return; }

            if( communicationChangedEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.communicationChangedEvent", "Raising communicationChanged event..." );
                communicationChangedEvent( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// Variant for callers that only have a message; the exception overload below is internal
        /// and cannot be overridden.
        /// </summary>
        protected virtual void onCommunicationErrorEvent( string a_errorText )
        {
            if( isDisposed ) { return; }

            if( communicationErrorEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.communicationErrorEvent", "Raising communicationError event..." );
                communicationErrorEvent( this, new CCommunicationErrorEventArgs( a_errorText ) );
            }
        }

        internal void onCommunicationErrorEvent( Exception a_exception )
        {
            if( isDisposed ) { return; }

            if( communicationErrorEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.communicationErrorEvent", "Raising communicationError event..." );
                communicationErrorEvent( this, new CCommunicationErrorEventArgs( a_exception ) );
            }
        }

        protected virtual void onCommunicationNotChangedEvent()
        {
            if( isDisposed ) { return; }

            if( communicationNotChangedEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.communicationNotChangedEvent", "Raising communicationNotChanged event..." );
                communicationNotChangedEvent( this, EventArgs.Empty );
            }
        }

        protected virtual void onDeviceChangedEvent()
        {
            if( isDisposed ) { return; }

            if( deviceChangedEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.deviceChangedEvent", "Raising deviceChanged event..." );
                deviceChangedEvent( this, EventArgs.Empty );
            }
        }

        protected virtual void onDeviceDataChangedEvent()
        {
            if( isDisposed ) { return; }

            if( deviceDataChangedEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.deviceDataChangedEvent", "Raising deviceDataChanged event..." );
                deviceDataChangedEvent( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// The event is queued, and isDisposed is checked again inside the callback because Dispose
        /// may run between queuing and execution.
        /// </summary>
        protected virtual void onFirmwareUpdateFinished()
        {
            if( isDisposed ) { return; }

            if( firmwareUpdateFinishedEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.firmwareUpdateFinishedEvent", "Raising firmwareUpdateFinishedEvent event..." );
                
                //ThreadPool.QueueUserWorkItem is a workaround, because calling deviceManagerInterfaceWrapper.halt() (in viewer) directly results in a deadlock!
                ThreadPool.QueueUserWorkItem( new WaitCallback( ( object a_obj ) =>
                                                                {
                                                                    if( isDisposed ) { return; }

                                                                    firmwareUpdateFinishedEvent?.Invoke( this, EventArgs.Empty );
                                                                } )
                                            ); ;
            }
        }

        /// <summary>
        /// Non-virtual. It uses the same queued, double-checked raising as
        /// onFirmwareUpdateFinished.
        /// </summary>
        protected void onDeviceFunctionStartedEvent()
        {
            if( isDisposed ) { return; }

            if( deviceFunctionStartedEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.deviceFunctionStartedEvent", "Raising deviceFunctionStarted event..." );

                //ThreadPool.QueueUserWorkItem is a workaround, because calling deviceManagerInterfaceWrapper.halt() (in viewer) directly results in a deadlock!
                ThreadPool.QueueUserWorkItem( new WaitCallback( ( object a_obj ) =>
                                                                {
                                                                    if( isDisposed ) { return; }

                                                                    deviceFunctionStartedEvent?.Invoke( this, EventArgs.Empty );
                                                                } )
                                            ); ;
            }
        }

        /// <summary>
        /// The returned list becomes m_commParamsList and is modified in place by the merge, so it
        /// should be a list the base class may change.
        /// </summary>
        protected abstract SortedList<string, string> getModuleSpecificCommunicationParameters();

        protected virtual void onFirmwareDataReadEvent( CHexDataBlock[] a_firmwareData )
        {
            if( isDisposed ) { return; }

            if( firmwareDataReadEvent != null )
            {
                CTracer.traceInfo( "CBaseDeviceManager.onFirmwareDataReadEvent", "Raising onFirmwareDataRead event..." );
                firmwareDataReadEvent( this, new CFirmwareDataReadEventArgs( a_firmwareData ) );
            }
        }

        /// <summary>
        /// Reconnects with the same connection string and the last merged parameters, keeping the
        /// client connection object. Does nothing when no connection exists.
        /// </summary>
        protected void restartCommunication()
        {
            try
            {
                lock (m_deviceLock)
                {
                    CTracer.traceMethodBegin( "CBaseDeviceManager.restartCommunication" );

                    if( m_currentClientConnection != null )
                    {
                        initCommunication( m_currentClientConnection.connection, m_commParamsList, false );
                    }
                }
            }
            finally
            {
                CTracer.traceMethodEnd( "CBaseDeviceManager.restartCommunication" );
            }
        }

        /// <summary>
        /// Only disconnects the device. The client connection, the device object and
        /// isCommunicationValid are left as they are, and any disconnect error is ignored.
        /// </summary>
        protected void stopCommunication()
        {
            lock (m_deviceLock)
            {
                CTracer.traceMethodBegin("CBaseDeviceManager.stopCommunication");
                try
                {
                    m_currentClientConnection?.disconnectFromDevice();
                }
                catch
                {
                    // ignore
                }
                finally
                {
                    CTracer.traceMethodEnd("CBaseDeviceManager.stopCommunication");
                }
            }
        }

        protected abstract string scmTypeName { get; }
    }

    /// <summary>
    /// Schedules device functions on two worker threads, one for cyclic functions and one for
    /// normal functions. At most one of the threads is allowed to run at a time.
    /// </summary>
    public class CDevice : IDisposable
    {
        /// <summary>
        /// Starts enabled; when disabled, the cyclic thread is never allowed to run, even when the
        /// normal thread is idle.
        /// </summary>
        private bool m_bCyclicFunctionEnabling = true;
        private CDeviceFunctionThread m_cyclicThread;
        /// <summary>
        /// Set only for normal functions and not cleared when they finish, so abort and status keep
        /// referring to the last normal function that was started. Cyclic functions are not tracked
        /// here.
        /// </summary>
        private CBaseDeviceFunction m_currentDeviceFunction;
        private readonly object m_currentDeviceFunctionLock = new object();
        private CDeviceFunctionThread m_normalThread;

        /// <summary>
        /// Both threads start at once; what they may execute is then controlled through
        /// allowRunning.
        /// </summary>
        public CDevice()
        {
            m_cyclicThread = new CDeviceFunctionThread( true );
            m_cyclicThread.startThread();

            m_normalThread = new CDeviceFunctionThread( false );
            m_normalThread.startThread();
        }

        public IClientDeviceCommunication clientDeviceCommunication
        {
            get;
            set;
        }

        /// <summary>
        /// Re-runs scheduling when any async function finishes, so that cyclic work can resume
        /// after a normal function completes.
        /// </summary>
        private void asynchronousDeviceFunction_functionFinishedEvent( object a_sender, CDeviceFunctionFinishedEventArgs a_deviceFunctionFinishedEventArgs )
        {
            updateDeviceFunctionThreads();
        }

        /// <summary>
        /// Stops and joins each thread in turn. It does not cancel the current function; the
        /// manager calls abortCurrentDeviceFunction first.
        /// </summary>
        public virtual void Dispose()
        {
            if (m_cyclicThread != null)
            {
                m_cyclicThread.stopThread();
                m_cyclicThread.waitForTerminate();
            }
            
            if(m_normalThread != null)
            {
                m_normalThread.stopThread();
                m_normalThread.waitForTerminate();
            }
        }

        /// <summary>
        /// Cancels the current function only when one has been recorded; otherwise it does nothing.
        /// </summary>
        public void abortCurrentDeviceFunction()
        {
            lock (m_currentDeviceFunctionLock)
            {
                if( m_currentDeviceFunction != null )
                {
                    m_currentDeviceFunction.cancel();
                }
            }
        }

        /// <summary>
        /// Runs on the caller's thread and bypasses both worker threads and the scheduling.
        /// </summary>
        public void executeDeviceFunction( CBaseDeviceFunction a_deviceFunction )
        {
            a_deviceFunction.setClientDeviceCommunication( clientDeviceCommunication );
            a_deviceFunction.run();
        }

        public CDeviceFunctionStatusInfo getDeviceFunctionStatus()
        {
            lock (m_currentDeviceFunctionLock)
            {
                if( m_currentDeviceFunction != null )
                {
                    return m_currentDeviceFunction.getStatusCopy();
                }
            }

            return null;
        }

        /// <summary>
        /// Disabling blocks the cyclic thread immediately. Enabling queues a scheduling pass, which
        /// still lets the normal thread go first.
        /// </summary>
        public void setCyclicFunctionEnabling( bool a_bFunctionEnabling )
        {
            m_bCyclicFunctionEnabling = a_bFunctionEnabling;

            if( !a_bFunctionEnabling )
            {
                m_cyclicThread.allowRunning( false );
            }
            else
            {
                updateDeviceFunctionThreads();
            }
        }

        public void startDeviceFunctionAsync( CBaseDeviceFunction a_deviceFunction )
        {
            startDeviceFunctionAsync( a_deviceFunction, false );
        }

        /// <summary>
        /// The finish handler is attached before the function is queued, so a function that
        /// finishes quickly still triggers rescheduling.
        /// </summary>
        public void startDeviceFunctionAsync( CBaseDeviceFunction a_deviceFunction, bool a_bCyclicEnabled )
        {
            CTracer.traceMethodBegin( "CDevice.startDeviceFunctionAsync", a_deviceFunction.name, a_bCyclicEnabled );

            try
            {
                a_deviceFunction.setClientDeviceCommunication( clientDeviceCommunication );

                a_deviceFunction.functionFinishedEvent += asynchronousDeviceFunction_functionFinishedEvent;

                if( a_bCyclicEnabled )
                {
                    m_cyclicThread.startDeviceFunctionAsync( a_deviceFunction );
                }
                else
                {
                    // Written without m_currentDeviceFunctionLock, which only
                    // abortCurrentDeviceFunction and getDeviceFunctionStatus take.
                    m_currentDeviceFunction = a_deviceFunction;
                    m_normalThread.startDeviceFunctionAsync( a_deviceFunction );
                }

                updateDeviceFunctionThreads();
            }
            finally
            {
                CTracer.traceMethodEnd( "CDevice.startDeviceFunctionAsync" );
            }
        }

        /// <summary>
        /// The caller's handler is attached before the internal one, so for functions started this
        /// way it is invoked first.
        /// </summary>
        public void startDeviceFunctionAsync( CBaseDeviceFunction a_deviceFunction, DeviceFunctionFinishedEventHandler a_eventHandler )
        {
            a_deviceFunction.functionFinishedEvent += a_eventHandler;

            startDeviceFunctionAsync( a_deviceFunction, false );
        }

        public void startDeviceFunctionAsync( CBaseDeviceFunction a_deviceFunction, DeviceFunctionFinishedEventHandler a_eventHandler, bool a_bCyclicEnabled )
        {
            a_deviceFunction.functionFinishedEvent += a_eventHandler;

            startDeviceFunctionAsync( a_deviceFunction, a_bCyclicEnabled );
        }

        /// <summary>
        /// Scheduling runs on a pool thread, so callers, including finish events raised from a
        /// worker thread, do not wait on the scheduling lock.
        /// </summary>
        private void updateDeviceFunctionThreads()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((object a_obj) =>
                                                                {
                                                                    updateDeviceFunctionThreadsInternal();
                                                                }));
        }

        /// <summary>
        /// lock(this) serialises scheduling passes. Both threads are blocked first, then at most
        /// one is released. Example: if both threads have work, only the normal thread runs; if the
        /// normal thread is empty and cyclic functions are enabled, the cyclic thread runs; if both
        /// are empty, neither runs.
        /// </summary>
        private void updateDeviceFunctionThreadsInternal()
        {
            lock( this )
            {
                m_normalThread.allowRunning( false );
                m_cyclicThread.allowRunning( false );

                // first execute a normal thread
                if( m_normalThread.hasWork )
                {
                    m_normalThread.allowRunning( true );
                }

                // when a normal thread is'nt active & cyclic function is enabled run the cyclic thread
                else if( m_bCyclicFunctionEnabling && m_cyclicThread.hasWork )
                {
                    m_cyclicThread.allowRunning( true );
                }
            }
        }
    }

    /// <summary>
    /// Turns completed steps into a byte percentage, truncated toward zero. Example with 3 steps:
    /// 33, 66, 100; with suppression the third call returns 99.
    /// </summary>
    public class CProgressCalculator
    {
        private readonly bool m_bSuppress100Percent;
        private int m_nCurrentStep;
        private readonly int m_nStepsCount;

        public CProgressCalculator( int a_nStepsCount )
        {
            m_nStepsCount = a_nStepsCount;
        }

        public CProgressCalculator( int a_nStepsCount, bool a_bSuppress100Percent )
        {
            m_nStepsCount = a_nStepsCount;
            m_bSuppress100Percent = a_bSuppress100Percent;
        }

        /// <summary>
        /// Each call counts one more step before computing. Any result of 100 or more is reported
        /// as 99 when suppression is on.
        /// </summary>
        public byte calculateProgressOfIncreasedStep()
        {
            m_nCurrentStep++;
            var progress = (byte) ((100 * m_nCurrentStep) / (double) m_nStepsCount);

            if( m_bSuppress100Percent && progress >= 100 )
            {
                return 99;
            }

            return progress;
        }
    }




    /// <summary>
    /// Per-device record holding a CRC, a description dictionary and a firmware version string.
    /// </summary>
    public class CSeggerDeviceInstanceData : ICloneable
    {
        private uint m_nCrc;

        public uint crc
        {
            get { return m_nCrc; }
            set { m_nCrc = value; }
        }

        public Dictionary<string, string> deviceDescription { get; internal set; }

        public string firmwareVersion { get; set; }

        /// <summary>
        /// True only when a description exists and is empty; a null description counts as not
        /// protected.
        /// </summary>
        public bool passwordProtectionEnabled
        {
            get
            {
                return deviceDescription != null && deviceDescription.Count == 0;
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same deviceDescription
        /// dictionary.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

}
