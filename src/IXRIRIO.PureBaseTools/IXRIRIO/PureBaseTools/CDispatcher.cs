/*
 * Queue of callbacks that other threads hand to one dispatching thread. post enqueues and returns,
 * send enqueues and blocks until the callback has run, and dispatch, called by the owning thread,
 * runs everything queued so far in order. waitForDispatch lets that thread sleep until the queue
 * goes from empty to non-empty. The queue list also serves as the lock for all of these.
 */
using System.Runtime.ExceptionServices;
using System.Threading;

namespace IXRIRIO.PureBaseTools;

public class CDispatcher
{
    /// <summary>
    /// One queued call; waitEvent is set after the callback runs so a send caller can resume, and
    /// posts leave it unused.
    /// </summary>
    private class CInvokeInfo
    {
        public CInvokeInfo(SendOrPostCallback a_callback, object a_state)
        {
            callback = a_callback;
            state = a_state;
        }

        public SendOrPostCallback callback { get; }
        public object state { get; }
        public AutoResetEvent waitEvent { get; } = new(false);
    }

    private ManualResetEvent m_dispatchEvent = new(false);
    private List<CInvokeInfo> m_queue = new();

    public void dispatch()
    {
        CInvokeInfo[] queue;
        lock (m_queue)
        {
            // Takes a snapshot and clears it under the lock, so callbacks queued while this batch
            // runs wait for the next dispatch.
            queue = m_queue.ToArray();
            m_queue.Clear();

            // Reset together with the clear, so waitForDispatch blocks again until the next item
            // arrives.
            m_dispatchEvent.Reset();
        }

        ExceptionDispatchInfo error = null;
        foreach (var invokeInfo in queue)
        {
            try
            {
                invokeInfo.callback(invokeInfo.state);
            }
            catch (Exception ex)
            {
                error ??= ExceptionDispatchInfo.Capture(ex);
            }
            finally
            {
                // If a callback throws, the rest of this batch still runs and every send caller
                // wakes; the first exception is rethrown afterwards.
                invokeInfo.waitEvent.Set();
            }
        }

        // Rethrows with the original stack trace preserved.
        error?.Throw();
    }

    public bool isDispatcherEmpty
    {
        get
        {
            lock (m_queue)
            {
                return m_queue.Count == 0;
            }
        }
    }

    public void waitForDispatch()
    {
        m_dispatchEvent.WaitOne();
    }


    public void send(SendOrPostCallback a_callback, object a_state)
    {
        var invokeInfo = new CInvokeInfo(a_callback, a_state);
        lock (m_queue)
        {
            m_queue.Add(invokeInfo);

            // Only the first item added to an empty queue signals; later items find the event
            // already set.
            if (m_queue.Count == 1)
                m_dispatchEvent.Set();
        }

        invokeInfo.waitEvent.WaitOne();
    }

    public void post(SendOrPostCallback a_callback, object a_state)
    {
        var invokeInfo = new CInvokeInfo(a_callback, a_state);
        lock (m_queue)
        {
            m_queue.Add(invokeInfo);

            if (m_queue.Count == 1)
                m_dispatchEvent.Set();
        }
    }
}
