/*
 * Base for a background thread whose body is workerMain, with a process-wide running number for
 * each instance. startThread creates a fresh thread. stopThread only raises m_bTerminate, which
 * workerMain must poll in order to return. waitForTerminate joins and forgets the thread, so
 * startThread can be called again.
 */
using System.Threading;


namespace IXRIRIO.PureBaseTools;

public abstract class CMyBaseWorkerThread
{
    private ApartmentState m_Apartment = ApartmentState.MTA;

    /// <summary>
    /// Shared by all instances; the lock keeps numbers unique when objects are created on several
    /// threads.
    /// </summary>
    private static int m_nAbsoluteThreadCount = 0;
    private static readonly object m_AbsoluteThreadCountLock = new();

    private volatile bool m_bRunning;
    protected volatile bool m_bTerminate;
    private volatile Thread m_thread;
    protected int m_nThreadNr; // worker thread nr id

    protected abstract int workerMain();


    public CMyBaseWorkerThread()
    {
        lock (m_AbsoluteThreadCountLock)
        {
            m_nThreadNr = m_nAbsoluteThreadCount;
            m_nAbsoluteThreadCount++;
        }
    }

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
        m_thread = new Thread(threadProc);
        // The apartment state is applied only on Windows outside UWP, and only if apartment was
        // set before startThread.
        if (CPlatformDetection.IsWindows && !CPlatformDetection.IsUwp)
            m_thread.SetApartmentState(m_Apartment);

        m_thread.Name = getThreadName();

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
        return GetType().FullName;
    }

    public virtual void waitForTerminate()
    {
        if (m_thread == null)
            return;

        m_thread.Join();
        m_thread = null;
    }

    public bool isTerminating => m_bTerminate;

    public virtual bool isRunning
    {
        get
        {
            if (m_thread == null)
                return false;

            // m_bRunning is set only once threadProc runs, so right after startThread this can
            // still be false.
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
    }
}
