using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;
using System;
using System.Collections.Generic;

namespace IXRIRIO.Communication.Modules
{
    /// <summary>
    /// This thread is used to send read commands in an action.
    /// </summary>
    internal class CReadThread : CCommunicationThread
    {
        private class CReadQueueEntry
        {
            public IList<CReadWriteParameter> parameterList { get; set; }
            public string actionName { get; set; }
            public ProgressDelegate progressDelegate { get; set; }
        }

        /// <summary>
        /// Contains the read action currently in progress.
        /// </summary>
        private CReadQueueEntry m_currentReadQueueEntry = null;

        /// <summary>
        /// Contains the read actions queued for this thread.
        /// </summary>
        private Queue<CReadQueueEntry> m_readQueue = new Queue<CReadQueueEntry>();

        internal CReadThread(CScm2Base a_baseSCM2)
            : base(a_baseSCM2)
        { }

        /// <summary>
        /// Whether this specific thread has work to do.
        /// </summary>
        public override bool hasWork
        {
            get
            {
                // The current entry counts as work, so the scheduler keeps this worker released
                // until the job has finished.
                lock (m_readQueue)
                {
                    if (m_currentReadQueueEntry != null) { return true; }
                    return m_readQueue.Count > 0;
                }
            }
        }

        /// <summary>
        /// The thread for sending read commands.
        /// </summary>
        protected override int workerMain()
        {
            while (m_bTerminate == false)
            {
                safePoint(false);
                if (m_bTerminate) { break; }

                int nEntriesInQueue = 0;
                lock (m_readQueue)
                {
                    nEntriesInQueue = m_readQueue.Count;
                }
                if (nEntriesInQueue == 0)
                {
                    // With the queue empty, this hands control back to the scheduler and parks.
                    safePoint(true);
                    continue;
                }
                lock (m_readQueue)
                {
                    // Only this worker dequeues, so the count checked above cannot drop to zero in
                    // between.
                    m_currentReadQueueEntry = m_readQueue.Dequeue();
                }
                try
                {
                    // The caller's delegate is asked once before starting. A cancel drops the job
                    // with no error set on its parameters.
                    if (m_currentReadQueueEntry.progressDelegate != null)
                    {
                        CProgressEventArgs e = new CProgressEventArgs() { actionName = m_currentReadQueueEntry.actionName };
                        m_currentReadQueueEntry.progressDelegate(m_baseSCM2, e);
                        if (e.cancel) { m_currentReadQueueEntry = null; continue; }
                    }
                    m_baseSCM2.readParametersFromDevice(m_currentReadQueueEntry.parameterList, false, onProgress);
                }
                catch (Exception ex)
                {
                    m_baseSCM2.addLogLine("CReadThread | workerMain", "Exception catched! Message: " + ex.Message);
                    // The entry can be null here only if the progress delegate threw after a
                    // cancel had cleared it.
                    if (m_currentReadQueueEntry != null)
                    {
                        setErrorsInParametersList(m_currentReadQueueEntry.parameterList, RWParameterErrorEnum.GENERIC_ERROR, ex.Message);
                    }
                }
                // Clearing the entry makes hasWork false once the queue is empty, which lets lower
                // priority work run.
                m_currentReadQueueEntry = null;
            }
            return 0;
        }

        /// <summary>
        /// While communicating the thread must regularly react on allow-tokens and TerminateEvents.
        /// On an allow-token it may continue, on a TerminateEvent it needs to stop talking dirty.
        /// Since this is a read thread it basically only checks TerminateEvents and Allow-Tokens.
        /// </summary>
        private void onProgress(object a_sender, CProgressEventArgs a_args)
        {
            // The caller's cancel is passed on first. The worker then pauses, so a pending write
            // can run in the middle of a read action.
            if (m_currentReadQueueEntry.progressDelegate != null)
            {
                CProgressEventArgs progressArgs = new CProgressEventArgs() { actionName = m_currentReadQueueEntry.actionName };
                m_currentReadQueueEntry.progressDelegate(m_baseSCM2, progressArgs);
                if (progressArgs.cancel) { a_args.cancel = true; }
            }
            safePoint(false);
            // Termination always cancels, even when the caller did not ask to.
            if (m_bTerminate == true)
            {
                a_args.cancel = true;
            }
        }

        /// <summary>
        /// Reads multiple parameters from device.
        /// </summary>
        /// <param name="a_strActionName">The current action name is passed through the progress delegate.</param>
        /// <param name="a_ParameterList">These are the parameters that should be read from device.</param>
        /// <param name="a_progressDelegate">C# progress delegate to indicate progress, the progress delegate can report, that an action should be canceled.</param>
        internal void readParametersFromDeviceAsync(string a_strActionName,
                                               IList<CReadWriteParameter> a_ParameterList,
                                               ProgressDelegate a_progressDelegate)
        {
            lock (m_readQueue)
            {
                // The list is stored by reference. Results and errors are written into the
                // caller's parameter objects.
                m_readQueue.Enqueue(new CReadQueueEntry() { parameterList = a_ParameterList, actionName = a_strActionName, progressDelegate = a_progressDelegate });
            }
        }
    }
}
