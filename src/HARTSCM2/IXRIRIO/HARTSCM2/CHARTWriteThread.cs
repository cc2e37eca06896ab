/*
 * Queues batches of parameter writes from callers and carries them out one batch at a time on a
 * worker loop. writeParametersToDeviceAsync enqueues under a lock on the queue, and workerMain
 * dequeues each batch into m_currentWriteQueueEntry. It then runs preCommandAction, lets the
 * caller's progress delegate cancel, and passes the list to the HART object's
 * writeParametersToDevice with progress as callback. Failures are reported by setting error and
 * timeStamp on each parameter. The queue's lock also guards the current entry, so hasWork stays
 * true while a batch is in flight.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;
using IXRIRIO.HART;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.HARTSCM2
{
    internal class CHARTWriteThread : CCommunicationThread
    {
        /// <summary>
        /// Locked on itself; the same lock also covers m_currentWriteQueueEntry.
        /// </summary>
        private Queue<CWriteQueueEntry> m_writeQueue = new Queue<CWriteQueueEntry>();
        /// <summary>
        /// Set only while workerMain handles a batch; progress reads it, so it must stay set until
        /// writeParametersToDevice returns.
        /// </summary>
        private CWriteQueueEntry m_currentWriteQueueEntry;

        public override bool hasWork
        {
            get
            {
                lock (m_writeQueue)
                {
                    // Counts a batch already dequeued, so hasWork does not fall to false between
                    // Dequeue and the end of the write.
                    if (m_currentWriteQueueEntry != null)
                    {
                        return true;
                    }
                    return m_writeQueue.Count > 0;
                }
            }
        }

        /// <summary>
        /// One queued batch: the parameters to write, a name passed to progress callbacks, and an
        /// optional delegate.
        /// </summary>
        private class CWriteQueueEntry
        {
            public IList<CReadWriteParameter> parameterList { get; set; }
            public string actionName { get; set; }
            public ProgressDelegate progressDelegate { get; set; }
        }

        #region Construction
        internal CHARTWriteThread(CHARTSCM2 a_HARTscm) : base(a_HARTscm)
        {
        }
        #endregion Construction

        protected override int workerMain()
        {
            while (!m_bTerminate)
            {
                safePoint();
                if (m_bTerminate)
                {
                    break;
                }
                int count = 0;
                lock (m_writeQueue)
                {
                    count = m_writeQueue.Count;
                }

                if (count == 0) // no work to do
                {
                    safePoint();
                    continue;
                }
                // Only this loop dequeues, so a count above zero read earlier still holds here.
                lock (m_writeQueue)
                {
                    m_currentWriteQueueEntry = m_writeQueue.Dequeue();
                }
                m_HARTscm.doDelayOperationsAtSafePoint();
                try
                {
                    TParameterErrorInfo errorInfo = m_HARTscm.preCommandAction();
                    // On failure every parameter in the batch gets this error with one shared
                    // timestamp and nothing is written; the continue still runs the finally block,
                    // which clears the current entry.
                    if (errorInfo.hasError)
                    {
                        long tsErr = CPerformanceCounter.getAbsoluteMS();
                        foreach (CReadWriteParameter rwParam in m_currentWriteQueueEntry.parameterList)
                        {
                            rwParam.error = errorInfo;
                            rwParam.timeStamp = tsErr;
                        }
                        continue;
                    }

                    if (m_currentWriteQueueEntry.progressDelegate != null)
                    {
                        CProgressEventArgs args = new CProgressEventArgs(true);
                        args.actionName = m_currentWriteQueueEntry.actionName;
                        m_currentWriteQueueEntry.progressDelegate(m_HARTscm, args);
                        // A cancel here drops the batch without setting any parameter's error or
                        // timeStamp.
                        if (args.cancel)
                        {
                            continue;
                        }
                    }
                    m_HARTscm.HART.writeParametersToDevice(m_currentWriteQueueEntry.parameterList, progress);
                }
                catch (Exception e)
                {
                    // Any exception becomes GENERIC_ERROR carrying the exception message on each
                    // parameter of the batch.
                    long ts = CPerformanceCounter.getAbsoluteMS();
                    foreach (CReadWriteParameter rwParam in m_currentWriteQueueEntry.parameterList)
                    {
                        rwParam.error = new TParameterErrorInfo {errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = e.Message};
                        rwParam.timeStamp = ts;
                    }
                }
                finally
                {
                    lock (m_writeQueue)
                    {
                        m_currentWriteQueueEntry = null;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Forwards device progress to the caller's delegate under the batch's action name, and
        /// asks the device layer to cancel if the caller cancels, the HART connection is closed, or
        /// termination was requested. Cancel is only ever set here, never cleared.
        /// </summary>
        private void progress(object a_sender, CProgressEventArgs a_args)
        {
            if (m_currentWriteQueueEntry.progressDelegate != null) // if nothing is to do, no problem
            {
                CProgressEventArgs args = new CProgressEventArgs(a_args.isSafePoint);
                args.actionName = m_currentWriteQueueEntry.actionName;
                m_currentWriteQueueEntry.progressDelegate(m_HARTscm, args);
                if (args.cancel)
                {
                    a_args.cancel = true;
                }
            }
            // safePoint runs only when the device layer reports a safe point.
            if (a_args.isSafePoint)
            {
                safePoint();
            }
            if (!m_HARTscm.HART.isOpen)
            {
                a_args.cancel = true;
            }
            if (m_bTerminate)
            {
                a_args.cancel = true;
            }
        }

        /// <summary>
        /// Returns without waiting; the list reference is stored as is, and failures later show up
        /// in its parameters' error and timeStamp.
        /// </summary>
        internal void writeParametersToDeviceAsync(string a_strActionName, IList<CReadWriteParameter> a_ParameterList,
                                                   ProgressDelegate a_progressDelegate)
        {
            lock (m_writeQueue)
            {
                m_writeQueue.Enqueue(new CWriteQueueEntry {parameterList = a_ParameterList, actionName = a_strActionName, progressDelegate = a_progressDelegate});
            }
        }
    }
}
