using System.Linq;
using System.Threading;
using IXRIRIO.GenericSCM2;
// Additional includes for classes needed for this SCM
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.HART;

namespace IXRIRIO.HARTSCM2
{
/// <summary>
/// Abstract base class for all communication threads.
/// </summary>
    internal abstract class CCommunicationThread : IXRIRIO.PureBaseTools.CMyBaseWorkerThread
    {
        protected CHARTSCM2 m_HARTscm;
        private volatile bool m_bAllowRunning = false;
        private volatile bool m_bInSafePosition = false;

        private AutoResetEvent m_triggerAllowRunningEvent = new AutoResetEvent(false);
        private AutoResetEvent m_triggerSafePositionEvent = new AutoResetEvent(false);

        /// <summary>
        /// Constructor for the communication thread class.
        /// </summary>
        /// <param name="a_HARTscm">The master SCM class with the data that is processed by this thread.</param>
        internal CCommunicationThread(CHARTSCM2 a_HARTscm)
        {
            m_HARTscm = a_HARTscm;
        }

        /// <summary>
        /// Returns true if the thread is ready to receive trigger if running again.
        /// </summary>
        public bool isInSafePosition
        {
            get { return m_bInSafePosition; }
        }

        /// <summary>
        /// Returns true if the thread has work to do and false if it has to wait for something to do.
        /// </summary>
        public abstract bool hasWork { get; } 

        /// <summary>
        /// Call this method to change the state of the thread from sleeping to processing data and vice-versa.
        /// </summary>
        /// <param name="a_bAllowRunning">Specify true for processing data and false for paused state.</param>
        public void allowRunning(bool a_bAllowRunning)
        {
            // A repeated call with the same value returns at once, so the event is only set on a
            // real change of state.
            if (a_bAllowRunning == m_bAllowRunning)
                return;

            m_bAllowRunning = a_bAllowRunning;
            // The event is set before waiting, so a thread sleeping in safePoint() wakes and sees
            // the new flag within one wait.
            m_triggerAllowRunningEvent.Set();

            if (!m_bAllowRunning)
            {
                // When pausing, the caller blocks until the worker reaches a safe point, so no
                // command is in flight after this returns. The 100 ms wait re-checks termination,
                // so a stopping thread never leaves the caller hanging.
                while (!m_bInSafePosition && !m_bTerminate)
                    m_triggerSafePositionEvent.WaitOne(100);
            }
        }

        /// <summary>
        /// Call this at the places in the loop where a safe position is reached.
        /// </summary>
        protected void safePoint()
        {
            // Set before signalling, so a caller waiting in allowRunning(false) sees the flag on
            // its next check.
            m_bInSafePosition = true;
            if (!m_bAllowRunning)
            {
                m_triggerSafePositionEvent.Set();
            }

            // do delay opearions now
            m_HARTscm.doDelayOperationsAtSafePoint();

            // select next running thread
            m_HARTscm.selectRunningThread();

            // Parks the worker here while paused. The 100 ms timeout lets it notice m_bTerminate
            // even without a trigger.
            while (true)
            {
                while (!m_bAllowRunning && !m_bTerminate)
                    m_triggerAllowRunningEvent.WaitOne(100);

                // Cleared only after resuming, so the thread counts as safe for the whole time it is
                // parked.
                m_bInSafePosition = false;
                Thread.MemoryBarrier();
                if (m_bAllowRunning || m_bTerminate)
                    break;

                // A pause was requested while leaving the park loop; park again at this safe point.
                m_bInSafePosition = true;
                m_triggerSafePositionEvent.Set();
            }
        }
    }
}
