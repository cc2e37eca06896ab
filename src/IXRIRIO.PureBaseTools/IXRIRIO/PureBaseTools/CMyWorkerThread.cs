/*
 * Background-thread base like CMyBaseWorkerThread, extended with an IInvokeObject through which
 * the owner is told when workerMain returns on its own rather than after stopThread. In that case
 * the thread reference is cleared so the owner can start it again, and the self-terminate handlers
 * are called through the invoke object. waitForTerminate can keep pumping that invoke object while
 * it waits, and sleep returns early once termination is requested.
 */
using System.Threading;


namespace IXRIRIO.PureBaseTools;

public abstract class CMyWorkerThread
{
    public delegate void SelfTerminateDelegate(object sender, EventArgs args);

    private ApartmentState m_Apartment = ApartmentState.MTA;

    private static int m_nAbsoluteThreadCount = 0;
    private static readonly object m_AbsoluteThreadCountLock = new();

    private volatile bool m_bRunning;
    protected volatile bool m_bTerminate;
    private volatile Thread m_thread;
    protected int m_nThreadNr; // worker thread nr id
    /// <summary>
    /// May be null; then self-termination is not reported and waitForTerminate(true) does not pump.
    /// </summary>
    protected volatile IInvokeObject m_IInvokeObject; // object, that holds the invoke-methods

    protected abstract int workerMain();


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

    private event SelfTerminateDelegate m_OnThreadSelfTerminateEventHandler;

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
        m_thread = new Thread(threadProc);
        if (CPlatformDetection.IsWindows && !CPlatformDetection.IsUwp)
            m_thread.SetApartmentState(m_Apartment);

        m_thread.Name = getThreadName();

        m_bTerminate = false;
        // Set here as well as in threadProc, so isRunning is true immediately after start.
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
        return GetType().FullName;
    }

    public virtual void waitForTerminate()
    {
        // Copied to a local because threadProc may set m_thread to null when the worker ends by
        // itself.
        var thread = m_thread;
        if (thread == null)
            return;

        thread.Join();
        m_thread = null;
    }

    public virtual void waitForTerminate(bool a_bDoEvents)
    {
        if (a_bDoEvents && (m_IInvokeObject != null))
        {
            if (m_thread == null)
                return;

            // Runs queued invokes every 20 ms while the worker is still running, so a worker
            // waiting on an invoke to this thread can finish before the join.
            while (m_bRunning)
            {
                m_IInvokeObject.pumpInvokes();
                Thread.Sleep(20);
            }
        }

        waitForTerminate();
    }

    public bool isTerminating => m_bTerminate;

    public virtual bool isRunning
    {
        get
        {
            if (m_thread == null)
                return false;

            return m_bRunning;
        }
    }

    public ApartmentState apartment
    {
        get => m_Apartment;
        set => m_Apartment = value;
    }

    private void threadProc()
    {
        var nResult = -1;

        m_bRunning = true;
        nResult = workerMain();
        m_bRunning = false;

        // not terminated from outside - the thread has ended by itself
        if ((m_bTerminate == false))
        {
            // Cleared so isRunning reports false and startThread can create a new thread.
            m_thread = null; // set thread to null - if we have to restart the thread (e.g. network-failure)

            if (m_IInvokeObject != null)
            {
                try
                {
                    // Exceptions from the handlers or from the invoke itself are swallowed, so
                    // they do not escape the worker thread.
                    m_IInvokeObject.invoke(m_OnThreadSelfTerminateEventHandler, [this, EventArgs.Empty]);
                }
                catch
                {
                }
            }
        }
    }

    protected void sleep(int a_nMS)
    {
        var sleepCounter = new CPerformanceCounter();
        sleepCounter.start();

        // Polls every 50 ms, so the call returns up to about 50 ms after stopThread rather than at
        // once, and may overshoot a_nMS by about the same amount.
        while (sleepCounter.endms() < a_nMS && m_bTerminate == false)
        {
            Thread.Sleep(50);
        }
    }
}
