/*
 * Base for the worker threads that share one device connection. A worker may run only while its
 * allow flag is set, and it parks inside safePoint calls while the flag is cleared. allowRunning
 * is called from CScm2Base.updateCommunicationThreads. When it clears the flag, it blocks until
 * the worker reports that it has reached a safe point or is terminating. Two auto-reset events
 * wake the waiting side, and both waits also poll every 100 ms.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;
using IXRIRIO.PureBaseTools;
using System;
using System.Collections.Generic;
using System.Threading;

namespace IXRIRIO.Communication.Modules
{
    internal abstract class CCommunicationThread : CMyBaseWorkerThread
    {
        private AutoResetEvent m_triggerAllowRunningEvent = new AutoResetEvent(false);
        private AutoResetEvent m_triggerSafePositionEvent = new AutoResetEvent(false);
        private volatile bool m_bAllowRunning = false;
        private volatile bool m_bInSafePosition = false;

        /// <summary>
        /// This is the CScm2Base class.
        /// </summary>
        protected CScm2Base m_baseSCM2 = null;

        internal CCommunicationThread(CScm2Base a_baseSCM2)
        {
            m_baseSCM2 = a_baseSCM2;
        }

        /// <summary>
        /// Whether this specific thread has work to do.
        /// </summary>
        public abstract bool hasWork { get; }

        public void allowRunning(bool a_bAllowRunning)
        {
            // Returns at once when the flag already has the requested value, so repeated calls do
            // not wait again.
            if (a_bAllowRunning != m_bAllowRunning)
            {
                m_bAllowRunning = a_bAllowRunning;
                m_triggerAllowRunningEvent.Set();
                if (m_bAllowRunning == false)
                {
                    // Returns only once the worker is parked or terminating, so the caller can
                    // then allow another worker to talk to the device.
                    while (m_bInSafePosition == false && m_bTerminate == false)
                    {
                        m_triggerSafePositionEvent.WaitOne(100, false);
                    }
                }
            }
        }

        protected void safePoint(bool a_bCallUpdate)
        {
            // Set before the update call so that updateCommunicationThreads, when called on this
            // same thread, finds it already safe and its allowRunning(false) does not block.
            m_bInSafePosition = true;
            if (m_bAllowRunning == false)
            {
                m_triggerSafePositionEvent.Set();
            }
            if (a_bCallUpdate)
            {
                m_baseSCM2.updateCommunicationThreads();
            }
            while (true)
            {
                while (m_bAllowRunning == false && m_bTerminate == false)
                {
                    m_triggerAllowRunningEvent.WaitOne(100, false);
                }
                // The flag is cleared and then rechecked after the barrier. If running was
                // disallowed again in between, the worker marks itself safe again and signals a
                // waiting allowRunning(false).
                m_bInSafePosition = false;
                Thread.MemoryBarrier();
                if (m_bAllowRunning || m_bTerminate) { break; }
                m_bInSafePosition = true;
                m_triggerSafePositionEvent.Set();
            }
        }

        /// <summary>
        /// Sets the errorsIndex and errorString of all parameters to the same value.
        /// It also sets the timeStamp of the reply.
        /// </summary>
        protected void setErrorsInParametersList(IList<CReadWriteParameter> a_paramsList,
                                                 RWParameterErrorEnum a_errorEnum,
                                                 string a_errorText)
        {
            if (a_paramsList == null) { throw new ArgumentNullException("The parameters list may not be null!"); }
            if (string.IsNullOrEmpty(a_errorText)) { throw new ArgumentNullException("The error text may not be null or empty!"); }
            foreach (var param in a_paramsList)
            {
                // The data is cleared and the time stamp is refreshed, so each listed parameter
                // reads as a failed reply.
                param.data = null;
                param.error = new TParameterErrorInfo() { errorEnum = a_errorEnum, errorText = a_errorText };
                param.timeStamp = CPerformanceCounter.getAbsoluteMS();
            }
        }
    }
}
