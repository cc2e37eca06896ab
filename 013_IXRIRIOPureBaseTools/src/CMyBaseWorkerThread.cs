/*
 * Base for a worker that runs workerMain on its own named thread. Each instance takes a sequence
 * number from a static counter guarded by a lock. startThread creates and starts the thread.
 * stopThread only raises m_bTerminate, which workerMain is expected to poll through isTerminating.
 * waitForTerminate joins the thread and forgets it, so a later startThread can create a new one.
 */
using System.Threading;

namespace IXRIRIO.PureBaseTools
{
    public abstract class CMyBaseWorkerThread
    {
        //ApartmentState.STA or ApartmentState.MTA
        ApartmentState m_Apartment = ApartmentState.MTA;
        volatile bool m_bRunning = false;
        volatile Thread m_thread = null;
        protected volatile bool m_bTerminate;
        protected int m_nThreadNr;
        static int m_nAbsoluteThreadCount = 0;
        static object m_AbsoluteThreadCountLock = new object();

        public CMyBaseWorkerThread()
        {
            lock (m_AbsoluteThreadCountLock)
            {
                m_nThreadNr = m_nAbsoluteThreadCount;
                m_nAbsoluteThreadCount++;
            }
        }

        /// <summary>
        /// Numbers the instance exactly as the parameterless constructor does.
        /// </summary>
        public CMyBaseWorkerThread(CMyBaseWorkerThread a_parentThread)
        {
            lock (m_AbsoluteThreadCountLock)
            {
                m_nThreadNr = m_nAbsoluteThreadCount;
                m_nAbsoluteThreadCount++;
            }
        }
        
        public virtual void startThread()
        {
            m_thread = new Thread(this.threadProc);
            // The apartment must be chosen before this call, because a thread's apartment can only
            // be set before it starts.
            m_thread.SetApartmentState(m_Apartment);
            m_thread.Name = this.getThreadName();
            // Cleared before Start so a flag left over from an earlier stop does not end the new
            // run at once.
            m_bTerminate = false;
            m_thread.Start();
        }

        public virtual void stopThread()
        {
            if (m_thread == null)
                return;

            m_bTerminate = true;
        }

        public virtual string getThreadName()
        {
            return this.GetType().FullName;
        }

        public virtual void waitForTerminate()
        {
            if (m_thread == null)
                return;

            m_thread.Join();
            m_thread = null;
        }

        public bool isTerminating
        {
            get
            {
                return m_bTerminate;
            }
        }

        public virtual bool isRunning
        {
            get
            {
                // m_bRunning is set only once the new thread enters threadProc, so right after
                // startThread this can still return false.
                if (m_thread == null)
                    return false;
                return m_bRunning;
            }
        }

        public System.Threading.ApartmentState apartment
        {
            get
            {
                return m_Apartment;
            }
            set
            {
                m_Apartment = value;
            }
        }

        //---------------------
        // private functions
        //---------------------

        private void threadProc()
        {
            m_bRunning = true;
            this.workerMain();
            m_bRunning = false;
        }

        //---------------------
        // abstract functions
        //---------------------

        protected abstract int workerMain();
    }
}
