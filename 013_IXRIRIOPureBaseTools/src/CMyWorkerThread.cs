/*
 * Base for a worker like CMyBaseWorkerThread that can also report, through an IInvokeObject, when
 * workerMain ends by itself. Handlers registered with addOnThreadSelfTerminate are called via the
 * invoke object, normally on the thread that owns it, and only when workerMain returns without
 * stopThread having been called. waitForTerminate(true) keeps pumping that invoke object while
 * waiting, so a worker blocked in a synchronous invoke can finish before the join.
 */
using System;
using System.Threading;

namespace IXRIRIO.PureBaseTools
{
    public abstract class CMyWorkerThread
    {
        public delegate void SelfTerminateDelegate(object sender, EventArgs args);


        //ApartmentState.STA or ApartmentState.MTA
        ApartmentState m_Apartment = ApartmentState.MTA;
        volatile bool m_bRunning = false;
        protected volatile IInvokeObject m_IInvokeObject = null;
        volatile Thread m_thread = null;
        protected volatile bool m_bTerminate;
        protected int m_nThreadNr;
        static int m_nAbsoluteThreadCount = 0;
        static object m_AbsoluteThreadCountLock = new object();

        public CMyWorkerThread()
        {
            m_IInvokeObject = null;
            lock (m_AbsoluteThreadCountLock)
            {
                m_nThreadNr = m_nAbsoluteThreadCount;
                m_nAbsoluteThreadCount++;
            }

        }

        public CMyWorkerThread(IInvokeObject a_InvokeObject)
        {
            m_IInvokeObject = a_InvokeObject;
            lock (m_AbsoluteThreadCountLock)
            {
                m_nThreadNr = m_nAbsoluteThreadCount;
                m_nAbsoluteThreadCount++;
            }
        }

        public CMyWorkerThread(CMyWorkerThread a_parentThread)
        {
            // A child thread reports through the same invoke object as its parent.
            m_IInvokeObject = a_parentThread.m_IInvokeObject;
            lock (m_AbsoluteThreadCountLock)
            {
                m_nThreadNr = m_nAbsoluteThreadCount;
                m_nAbsoluteThreadCount++;
            }

        }

        private event SelfTerminateDelegate m_OnThreadSelfTerminateEventHandler = null;
        public void addOnThreadSelfTerminate(SelfTerminateDelegate a_handler)
        {
            m_OnThreadSelfTerminateEventHandler += a_handler;
        }

        public void removeOnThreadSelfTerminate(SelfTerminateDelegate a_handler)
        {
            m_OnThreadSelfTerminateEventHandler -= a_handler;
        }

        
        public virtual void startThread()
        {
            m_thread = new Thread(this.threadProc);
            m_thread.SetApartmentState(m_Apartment);
            m_thread.Name = this.getThreadName();
            m_bTerminate = false;
            // Set before Start so that isRunning and the pumping loop in waitForTerminate(true)
            // see the thread as running even before threadProc begins.
            m_bRunning = true;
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
            // Read once into a local because threadProc may set m_thread to null at the same time
            // after a self-termination.
            Thread thread = m_thread;
            if (thread == null)
                return;

            thread.Join();
            m_thread = null;
        }
        
        public virtual void waitForTerminate(bool a_bDoEvents)
        {
            if (a_bDoEvents && m_IInvokeObject != null)
            {
                if (m_thread == null)
                    return;
                // Pumps every 20 ms until threadProc clears m_bRunning, then falls through to the
                // join below.
                while (m_bRunning)
                {
                    m_IInvokeObject.pumpInvokes();
                    System.Threading.Thread.Sleep(20);
                }
            }
            this.waitForTerminate();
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

            // Only a run that ended without stopThread is reported. m_thread is cleared first, so
            // inside the handlers isRunning is false and waitForTerminate returns at once.
            if (!m_bTerminate)
            {
                m_thread = null;
                if (m_IInvokeObject != null)
                {
                    try
                    {
                        // Handlers get this worker and EventArgs.Empty. With no invoke object they
                        // are not called, and any exception from the call is discarded.
                        m_IInvokeObject.invoke(m_OnThreadSelfTerminateEventHandler, this, System.EventArgs.Empty);
                    }
                    catch
                    {
                    }
                }
            }
        }

        //---------------------
        // protected functions
        //---------------------

        protected void sleep(int a_nMS)
        {
            // Sleeps in 50 ms steps and stops early once m_bTerminate is set. The total rounds up
            // to a whole step: e.g. sleep(120) checks at 0, 50, 100 and 150 ms and returns after
            // about 150 ms.
            CPerformanceCounter performanceCounter = new CPerformanceCounter();
            performanceCounter.start();
            while (performanceCounter.endms() < a_nMS)
            {
                if (m_bTerminate)
                    break;
                System.Threading.Thread.Sleep(50);
            }
        }
        //---------------------
        // abstract functions
        //---------------------

        protected abstract int workerMain();
    }
}
