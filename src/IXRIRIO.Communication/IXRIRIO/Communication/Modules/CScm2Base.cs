using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;
using System;
using System.Collections.Generic;
using System.Threading;

namespace IXRIRIO.Communication.Modules
{
    /// <summary>
    /// This is the base class of all ScmModules.
    ///
    /// It manages the threads, handles getting and seting module parameters as well as ModuleParameters.
    /// It also manages the cyclic read comland.
    /// </summary>
    public abstract class CScm2Base : IDisposable, ISCM
    {
        /// <summary>
        /// Whether the device has been connected.
        /// This is set by the connectToDevice() method.
        /// </summary>
        protected bool m_bIsDeviceConnected = false;

        /// <summary>
        /// This is the thread for the cyclic read commands.
        /// </summary>
        private CCyclicReadThread m_cyclicReadThread = null;

        /// <summary>
        /// This is the thread for the read commands.
        /// </summary>
        private CReadThread m_readThread = null;

        /// <summary>
        /// This is the thread for the write commands.
        /// </summary>
        private CWriteThread m_writeThread = null;

        /// <summary>
        /// The connection can be used to read and write the connection string settings.
        /// </summary>
        public abstract string connection { get; set; }

        /// <summary>
        /// This function should return a parameter with the given name.
        /// </summary>
        public abstract string getCommunicationParameter(string a_strParameterName);

        /// <summary>
        /// This method returns the names of the parameters that can be set by \ref setCommunicationParameter() or retrived by \ref getCommunicationParameter().
        /// </summary>
        public abstract IList<string> getCommunicationParameterNames();

        /// <summary>
        /// This method returns the possible connections the device can establish.
        /// </summary>
        public abstract IList<CConnectionInfo> getPossibleConnections();

        public abstract string connectionDisplayName { get; }

        /// <summary>
        /// This method checks whether the given communication parameter set is compatible to the device.
        /// </summary>
        public abstract bool isCommunicationParameterSetCompatible(SortedList<string, string> a_ParameterSet);

        /// <summary>
        /// This is the language of the module.
        /// </summary>
        public abstract string language { get; set; }

        /// <summary>
        /// This is the log used by the module.
        /// </summary>
        public abstract ILogging log { get; set; }

        /// <summary>
        /// This is the name of the SCM module.
        /// </summary>
        public abstract string moduleName { get; }

        /// <summary>
        /// This method sets the given communication parameter to the given string value.
        /// </summary>
        public abstract void setCommunicationParameter(string a_strParameterName, string a_strParameterValue);

        /// <summary>
        /// Here the SCM specific connection from connect() is implemented.
        /// </summary>
        protected abstract bool connectToDeviceInternal();

        /// <summary>
        /// Here the SCM specific disconnection from disconnect() is implemented.
        /// </summary>
        protected abstract void disconnectFromDeviceInternal();

        /// <summary>
        /// Here the SCM specific reading of the give parameters is implemented.
        /// </summary>
        /// <param name="a_paramsList">Here are the paramters that should be read.</param>
        /// <param name="a_bCyclicReadEnabled">Here can be seen whether this call has been made through the cyclic thread.</param>
        /// <param name="a_progessDelegate">C# progress delegate to indicate progress, the progress delegate can report, that an action should be canceled.</param>
        protected abstract void readParametersFromDeviceInternal(IList<CReadWriteParameter> a_paramsList,
                                                                 bool a_bCyclicReadEnabled,
                                                                 ProgressDelegate a_progessDelegate);

        /// <summary>
        /// Here the SCM specific writing of the given parameters is implemented.
        /// </summary>
        /// <param name="a_paramsList">Here are the parameters that should be written.</param>
        /// <param name="a_progessDelegate">C# progress delegate to indicate progress, the progress delegate can report, that an action should be canceled.</param>
        protected abstract void writeParametersToDeviceInternal(IList<CReadWriteParameter> a_paramsList,
                                                                ProgressDelegate a_progessDelegate);

        /// <summary>
        /// The dispose method of the module.
        /// Beware that the dispose and disconnect methods are ugly interwoven.
        /// </summary>
        public virtual void Dispose()
        {
            // Stops and joins all three workers before anything else is released, so no worker can
            // still be inside a device call while the module is torn down. The device itself is
            // not disconnected here.
            cleanupCommunicationThreads();
        }

        /// <summary>
        /// Connects to the device dependent on the connection settings.
        /// </summary>
        public void connectToDevice()
        {
            // The workers are started before the device is connected, so jobs queued right after
            // this call already have a thread to run on. They stay paused until
            // updateCommunicationThreads allows one of them.
            addLogLine("CBaseSCM2 | connectToDevice | ", "Starting communication threads ... ");
            // Each worker is only created when its field is null, so calling this twice does not
            // start duplicate threads.
            if (m_writeThread == null)
            {
                m_writeThread = new CWriteThread(this);
                m_writeThread.startThread();
            }
            if (m_readThread == null)
            {
                m_readThread = new CReadThread(this);
                m_readThread.startThread();
            }
            if (m_cyclicReadThread == null)
            {
                m_cyclicReadThread = new CCyclicReadThread(this);
                m_cyclicReadThread.startThread();
            }
            addLogLine("CBaseSCM2 | connectToDevice | ", "Communication threads started.");
            // The connection flag holds only the result of the module specific connect. The
            // threads keep running even when it returns false.
            m_bIsDeviceConnected = connectToDeviceInternal();
            addLogLine("CBaseSCM2 | connectToDevice | ", "Calling SCM specific connectToDevice method ... result: " + m_bIsDeviceConnected);
        }

        /// <summary>
        /// Disconnects the device.
        /// This should stop all scm activity like reading device parameters cyclic.
        /// This should dispose platform specific resources like com handles and threads.
        /// </summary>
        public void disconnectFromDevice()
        {
            addLogLine("CUdoBaseScm2 | disconnectFromDevice | ", "Stopping communication threads ... ");
            // Threads are stopped first so that no read or write reaches the device while the
            // module specific disconnect runs.
            cleanupCommunicationThreads();
            addLogLine("CUdoBaseScm2 | disconnectFromDevice | ", "Communication threads stopped.");
            // Any exception from the module specific disconnect is swallowed, so the flag below is
            // always cleared.
            try
            {
                disconnectFromDeviceInternal();
            }
            catch { }
            m_bIsDeviceConnected = false;
        }

        /// <summary>
        /// Returns whether this class is connected to a device.
        /// </summary>
        public bool isDeviceConnected()
        {
            return m_bIsDeviceConnected;
        }

        /// <summary>
        /// Reads parameters from a device.
        /// </summary>
        /// <param name="a_strActionName">The current action name is passed through the progress delegate.</param>
        /// <param name="a_ParameterList">These are the parameters that should be read from device.</param>
        /// <param name="a_progressDelegate">C# progress delegate to indicate progress, the progress delegate can report, that an action should be canceled.</param>
        public void readParametersFromDeviceAsync(string a_strActionName,
                                                  IList<CReadWriteParameter> a_ParameterList,
                                                  ProgressDelegate a_progressDelegate)
        {
            addLogLine("CBaseSCM2 | readParametersFromDeviceAsync", "Queuing read action ...");
            // This throws a NullReferenceException when connectToDevice was never called or the
            // module has been disconnected, because the worker field is then null.
            m_readThread.readParametersFromDeviceAsync(a_strActionName, a_ParameterList, a_progressDelegate);
            // Scheduling runs on the thread pool, so the caller is not blocked while allowRunning
            // waits for a running worker to reach a safe point.
            ThreadPool.QueueUserWorkItem(o => { updateCommunicationThreads(); });
        }

        /// <summary>
        /// Writes parameters to device.
        /// </summary>
        /// <param name="a_strActionName">The current action name is passed through the progress delegate.</param>
        /// <param name="a_ParameterList">These are the parameters that should be written to the device.</param>
        /// <param name="a_progressDelegate">C# progress delegate to indicate progress, the progress delegate can report, that an action should be canceled.</param>
        public void writeParametersToDeviceAsync(string a_strActionName,
                                                 IList<CReadWriteParameter> a_ParameterList,
                                                 ProgressDelegate a_progressDelegate)
        {
            addLogLine("CBaseSCM2 | writeParametersToDeviceAsync", "Queuing write action ...");
            // This needs connectToDevice first, the same as for reads.
            m_writeThread.writeParametersToDeviceAsync(a_strActionName, a_ParameterList, a_progressDelegate);
            // A new write job preempts reads at their next safe point, because
            // updateCommunicationThreads always prefers the write worker.
            ThreadPool.QueueUserWorkItem(o => { updateCommunicationThreads(); });
        }

        /// <summary>
        /// The parameters are read on next possibility and then again and again.
        /// The only way to stop is a new cyclic read with another parameter set.
        /// </summary>
        public void readParametersCyclic(IList<CReadWriteParameter> a_ParameterList)
        {
            addLogLine("CBaseSCM2 | readParametersCyclic", "Starting cyclic read ...");
            // This replaces the whole cyclic set. An empty list stops cyclic reading, because
            // hasWork then becomes false.
            m_cyclicReadThread.readParametersCyclic(a_ParameterList);
            ThreadPool.QueueUserWorkItem(o => { updateCommunicationThreads(); });
        }

        /// <summary>
        /// Adds a log line to the log.
        /// </summary>
        /// <param name="a_strSource">This is the SCM name or something else.</param>
        /// <param name="a_strMessage">This is the text added to the log.</param>
        public void addLogLine(string a_strSource, string a_strMessage)
        {
            addLogLine(a_strSource, a_strMessage, 0);
        }

        /// <summary>
        /// Adds a log line to the log.
        /// </summary>
        /// <param name="a_strSource">This is the SCM name or something else.</param>
        /// <param name="a_strMessage">This is the text added to the log.</param>
        /// <param name="a_nPriority">The higher it gets the most likely it is to understand something went wrong.</param>
        public void addLogLine(string a_strSource, string a_strMessage, int a_nPriority)
        {
            log.addLogLine(a_strSource, a_strMessage, a_nPriority);
        }

        /// <summary>
        /// Each worker is stopped and joined in turn (read, write, cyclic), so at most one of them
        /// winds down at a time. The fields are nulled under the scheduling lock before the workers
        /// are stopped. That makes updateCommunicationThreads return early from then on.
        /// </summary>
        private void cleanupCommunicationThreads()
        {
            CReadThread readThread;
            CWriteThread writeThread;
            CCyclicReadThread cyclicReadThread;
            lock (this)
            {
                readThread = m_readThread;
                writeThread = m_writeThread;
                cyclicReadThread = m_cyclicReadThread;
                m_readThread = null;
                m_writeThread = null;
                m_cyclicReadThread = null;
            }
            if (readThread != null)
            {
                readThread.stopThread();
                readThread.waitForTerminate();
            }
            if (writeThread != null)
            {
                writeThread.stopThread();
                writeThread.waitForTerminate();
            }
            if (cyclicReadThread != null)
            {
                cyclicReadThread.stopThread();
                cyclicReadThread.waitForTerminate();
            }
        }

        /// <summary>
        /// Returns false when the delegate asked to cancel. A null delegate always means go on.
        /// </summary>
        protected bool onProgress(ProgressDelegate a_progessDelegate)
        {
            if (a_progessDelegate != null)
            {
                CProgressEventArgs progressArgs = new CProgressEventArgs();
                a_progessDelegate(this, progressArgs);
                if (progressArgs.cancel)
                {
                    addLogLine("CBaseSCM2 | onProgress", "(canceled by onProgress-Event)");
                }
                return !progressArgs.cancel;
            }
            return true;
        }

        /// <summary>
        /// Called only from the workers, so the module specific read never runs on the caller's
        /// thread.
        /// </summary>
        internal void readParametersFromDevice(IList<CReadWriteParameter> a_paramsList,
                                               bool a_bCyclicReadEnabled,
                                               ProgressDelegate a_progessDelegate)
        {
            readParametersFromDeviceInternal(a_paramsList, a_bCyclicReadEnabled, a_progessDelegate);
        }

        /// <summary>
        ///  This checks whether the write or read threads can proceed.
        /// </summary>
        internal void updateCommunicationThreads()
        {
            // Locks on this, so scheduling decisions from the pool and from the workers never
            // interleave.
            lock (this)
            {
                // After cleanup the fields are null and scheduling is skipped.
                if (m_writeThread == null) { return; }
                if (m_readThread == null) { return; }
                if (m_cyclicReadThread == null) { return; }
                // All workers are paused first. Each allowRunning(false) blocks until that worker
                // sits in a safe point, so two workers never talk to the device at once.
                m_writeThread.allowRunning(false);
                m_readThread.allowRunning(false);
                m_cyclicReadThread.allowRunning(false);
                // The priority is write, then read, then cyclic. Only the first worker with work
                // is released. If none has work, all stay paused.
                if (m_writeThread.hasWork)
                {
                    m_writeThread.allowRunning(true);
                }
                else if (m_readThread.hasWork)
                {
                    m_readThread.allowRunning(true);
                }
                else if (m_cyclicReadThread.hasWork)
                {
                    m_cyclicReadThread.allowRunning(true);
                }
            }
        }

        /// <summary>
        /// Called only from the write worker.
        /// </summary>
        internal void writeParametersToDevice(IList<CReadWriteParameter> a_paramsList,
                                              ProgressDelegate a_progessDelegate)
        {
            writeParametersToDeviceInternal(a_paramsList, a_progessDelegate);
        }
    }
}
