using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;
using System;
using System.Collections.Generic;

namespace IXRIRIO.Communication.Modules
{
    /// <summary>
    /// This thread is used to send write commands in an action.
    /// </summary>
    internal class CWriteThread : CCommunicationThread
    {
        private class CWriteQueueEntry
        {
            public IList<CReadWriteParameter> parameterList { get; set; }
            public string actionName { get; set; }
            public ProgressDelegate progressDelegate { get; set; }
        }

        /// <summary>
        /// Contains the write action currently in progress.
        /// </summary>
        private CWriteQueueEntry m_currentWriteQueueEntry = null;

        /// <summary>
        /// Contains the write actions queued for this thread.
        /// </summary>
        private Queue<CWriteQueueEntry> m_writeQueue = new Queue<CWriteQueueEntry>();

        internal CWriteThread(CScm2Base a_baseSCM2)
            : base(a_baseSCM2)
        { }

        /// <summary>
        /// Whether this specific thread has work to do.
        /// </summary>
        public override bool hasWork
        {
            get
            {
                // The current entry counts as work, so this worker keeps priority until the job is
                // done.
                lock (m_writeQueue)
                {
                    if (m_currentWriteQueueEntry != null) { return true; }
                    return m_writeQueue.Count > 0;
                }
            }
        }

        /// <summary>
        /// The thread for sending write commands.
        /// </summary>
        protected override int workerMain()
        {
            while (m_bTerminate == false)
            {
                safePoint(false);
                if (m_bTerminate) { break; }

                int nEntriesInQueue = 0;
                lock (m_writeQueue)
                {
                    nEntriesInQueue = m_writeQueue.Count;
                }
                if (nEntriesInQueue == 0)
                {
                    // With the queue empty, this hands control back to the scheduler and parks.
                    safePoint(true);
                    continue;
                }

                lock (m_writeQueue)
                {
                    // Only this worker dequeues, so the earlier count stays valid.
                    m_currentWriteQueueEntry = m_writeQueue.Dequeue();
                }
                try
                {
                    // The caller's delegate is asked once before the write starts. A cancel skips
                    // the job without marking errors.
                    if (m_currentWriteQueueEntry.progressDelegate != null)
                    {
                        CProgressEventArgs e = new CProgressEventArgs() { actionName = m_currentWriteQueueEntry.actionName };
                        m_currentWriteQueueEntry.progressDelegate(m_baseSCM2, e);
                        if (e.cancel) { m_currentWriteQueueEntry = null; continue; }
                    }
                    m_baseSCM2.writeParametersToDevice(m_currentWriteQueueEntry.parameterList, onProgress);
                }
                catch (Exception ex)
                {
                    m_baseSCM2.addLogLine("CWriteThread | workerMain", "Exception catched! Message: " + ex.Message);
                    // The entry is null only if the delegate threw after a cancel.
                    if (m_currentWriteQueueEntry != null)
                    {
                        setErrorsInParametersList(m_currentWriteQueueEntry.parameterList, RWParameterErrorEnum.GENERIC_ERROR, ex.Message);
                    }
                }
                // Clearing the entry releases priority to reads once the queue is empty.
                m_currentWriteQueueEntry = null;
            }
            return 0;
        }

        /// <summary>
        /// While communicating the thread must regularly react on allow-tokens and TerminateEvents.
        /// On an allow-token it may continue, on a TerminateEvent it needs to stop talking dirty.
        /// The action via user was canceled via the progress delegate.
        /// </summary>
        private void onProgress(object a_sender, CProgressEventArgs a_args)
        {
            // The caller's cancel is passed on to the module specific write.
            if (m_currentWriteQueueEntry.progressDelegate != null)
            {
                CProgressEventArgs progressArgs = new CProgressEventArgs() { actionName = m_currentWriteQueueEntry.actionName };
                m_currentWriteQueueEntry.progressDelegate(m_baseSCM2, progressArgs);
                if (progressArgs.cancel) { a_args.cancel = true; }
            }
            // Writes have top priority, so this safe point mainly serves termination. Pausing here
            // only happens when the scheduler allows another worker.
            safePoint(false);
            if (m_bTerminate == true)
            {
                a_args.cancel = true;
            }
        }

        /// <summary>
        /// Writes multiple parameters to device.
        /// </summary>
        /// <param name="a_strActionName">The current action name is passed through the progress delegate.</param>
        /// <param name="a_ParameterList">These are the parameters that should be written to the device.</param>
        /// <param name="a_progressDelegate">C# progress delegate to indicate progress, the progress delegate can report, that an action should be canceled.</param>
        internal void writeParametersToDeviceAsync(string a_strActionName,
                                                   IList<CReadWriteParameter> a_ParameterList,
                                                   ProgressDelegate a_progressDelegate)
        {
            lock (m_writeQueue)
            {
                // The list is stored by reference. Errors from a failed write are written back
                // into the caller's parameters.
                m_writeQueue.Enqueue(new CWriteQueueEntry() { parameterList = a_ParameterList, actionName = a_strActionName, progressDelegate = a_progressDelegate });
            }
        }
    }
}
