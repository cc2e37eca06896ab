using System;
using System.Threading;

using IXRIRIO.PureBaseTools;

namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// A worker thread of its own (e.g. an STA thread for COM objects) that runs the delegates handed to it one
    /// after the other; as <see cref="IInvokeObject"/> it lets other code run calls on that thread.
    /// </summary>
    public class CAsyncInvokeActionQueue : IInvokeObject, IAsyncActionQueue, IDisposable
    {
        /// <summary>While the message loop is stimulated, the thread is woken this often (ms).</summary>
        const int MESSAGE_LOOP_STIMULATION_PERIOD = 50;

        readonly CAsyncActionQueueThread m_queueThread = new CAsyncActionQueueThread();
        readonly object m_lock = new object();
        int m_nMessageLoopStimulationRequests;
        Timer m_messageLoopStimulationTimer;
        bool m_bIsDisposed;

        public CAsyncInvokeActionQueue(string a_strName, ApartmentState a_apartmentState)
        {
            name = a_strName;
            m_queueThread.name = a_strName;
            m_queueThread.apartment = a_apartmentState;
            m_queueThread.startThread();
        }

        public string name { get; private set; }

        /// <summary>false: actions handed over from now on are not run (they complete as cancelled).</summary>
        public bool isQueuingEnabled
        {
            get { return m_queueThread.isQueuingEnabled; }
            set { m_queueThread.isQueuingEnabled = value; }
        }

        #region IAsyncActionQueue

        public IAsyncActionResult enqueueAction(Delegate a_action)
        {
            return m_queueThread.enqueueAction(a_action);
        }

        public IAsyncActionResult enqueueAction(Delegate a_action, params object[] a_args)
        {
            return m_queueThread.enqueueAction(a_action, a_args);
        }

        public void enqueueTerminationAction()
        {
            m_queueThread.enqueueThreadTerminationAction();
        }

        #endregion

        #region IInvokeObject

        /// <summary>true unless the caller is the queue's own thread.</summary>
        public bool isInvokeRequired
        {
            get { return Thread.CurrentThread.ManagedThreadId != m_queueThread.managedThreadId; }
        }

        public object invoke(Delegate a_method)
        {
            return invoke(a_method, null);
        }

        /// <summary>Runs the delegate on the queue's thread and waits for it; its exception is thrown here.</summary>
        public object invoke(Delegate a_method, params object[] a_args)
        {
            if (!isInvokeRequired)
                return a_method.DynamicInvoke(a_args);

            IAsyncActionResult result = m_queueThread.enqueueAction(a_method, a_args);
            result.AsyncWaitHandle.WaitOne();
            if (result.IsFailed)
                throw new InvalidOperationException(result.ErrorMessage);
            return result.AsyncState;
        }

        public void beginInvoke(Delegate a_method)
        {
            m_queueThread.enqueueAction(a_method);
        }

        public void beginInvoke(Delegate a_method, params object[] a_args)
        {
            m_queueThread.enqueueAction(a_method, a_args);
        }

        /// <summary>Nothing to pump: the queue's thread runs the calls itself.</summary>
        public void pumpInvokes()
        {
        }

        #endregion

        #region Message loop stimulation

        /// <summary>
        /// Wakes the queue's thread periodically until as many <see cref="releaseMessageLoopStimulation"/> calls have
        /// been made, so that an STA thread keeps pumping its (COM) messages while it would otherwise sleep.
        /// </summary>
        public void requestMessageLoopStimulation()
        {
            lock (m_lock)
            {
                m_nMessageLoopStimulationRequests++;
                if (m_messageLoopStimulationTimer == null)
                {
                    m_messageLoopStimulationTimer = new Timer(state => m_queueThread.enqueueAction(new Action(() => { })),
                        null, MESSAGE_LOOP_STIMULATION_PERIOD, MESSAGE_LOOP_STIMULATION_PERIOD);
                }
            }
        }

        public void releaseMessageLoopStimulation()
        {
            lock (m_lock)
            {
                if (m_nMessageLoopStimulationRequests > 0)
                    m_nMessageLoopStimulationRequests--;
                if (m_nMessageLoopStimulationRequests == 0 && m_messageLoopStimulationTimer != null)
                {
                    m_messageLoopStimulationTimer.Dispose();
                    m_messageLoopStimulationTimer = null;
                }
            }
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            Dispose(EAsyncActionQueueDisposeModes.DisposeWhenQueueIsEmpty);
        }

        /// <summary>
        /// Ends the queue's thread after the queued actions (…WhenQueueIsEmpty) or after the running one, dropping the
        /// rest (…AfterCurrentAction). The "Silently" modes return at once; the others wait for the thread to end.
        /// </summary>
        public void Dispose(EAsyncActionQueueDisposeModes a_disposeMode)
        {
            lock (m_lock)
            {
                if (m_bIsDisposed)
                    return;
                m_bIsDisposed = true;
                m_nMessageLoopStimulationRequests = 0;
                if (m_messageLoopStimulationTimer != null)
                {
                    m_messageLoopStimulationTimer.Dispose();
                    m_messageLoopStimulationTimer = null;
                }
            }

            if (a_disposeMode == EAsyncActionQueueDisposeModes.DisposeAfterCurrentAction ||
                a_disposeMode == EAsyncActionQueueDisposeModes.DisposeSilentlyAfterCurrentAction)
                m_queueThread.clearQueue();

            m_queueThread.enqueueThreadTerminationAction();

            if ((a_disposeMode == EAsyncActionQueueDisposeModes.DisposeWhenQueueIsEmpty ||
                 a_disposeMode == EAsyncActionQueueDisposeModes.DisposeAfterCurrentAction) && isInvokeRequired)
                m_queueThread.waitForTerminate();
        }

        #endregion
    }
}
