using System;
using System.Collections.Generic;
using System.Threading;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Raises events one after the other, in the order they were queued, on a worker thread of its own, so that
    /// the code raising them is not held up by their handlers. An event with
    /// <see cref="EAsyncEventQueuingModes.CancelAllPreviousEventsWithSameId"/> cancels the not yet raised events of its id.
    /// </summary>
    public class CAsyncEventQueue : IDisposable
    {
        readonly CAsyncActionQueueThread m_queueThread = new CAsyncActionQueueThread();
        readonly object m_lock = new object();
        readonly List<KeyValuePair<string, IAsyncActionResult>> m_pendingEvents = new List<KeyValuePair<string, IAsyncActionResult>>();
        bool m_bIsDisposed;

        public CAsyncEventQueue(string a_strName)
        {
            name = a_strName;
            m_queueThread.name = a_strName;
            m_queueThread.startThread();
        }

        public string name { get; private set; }

        /// <summary>false: events queued from now on are dropped.</summary>
        public bool isQueuingEnabled
        {
            get { return m_queueThread.isQueuingEnabled; }
            set { m_queueThread.isQueuingEnabled = value; }
        }

        public void enqueueEvent(IAsyncEvent a_event)
        {
            if (a_event == null)
                return;

            lock (m_lock)
            {
                m_pendingEvents.RemoveAll(item => item.Value.IsCompleted);

                if (a_event.queuingMode == EAsyncEventQueuingModes.CancelAllPreviousEventsWithSameId)
                {
                    foreach (KeyValuePair<string, IAsyncActionResult> item in m_pendingEvents)
                    {
                        if (item.Key == a_event.id)
                            item.Value.IsCancelled = true;
                    }
                }

                IAsyncActionResult result = m_queueThread.enqueueAction(new Action(() => raise(a_event)));
                if (!result.IsCompleted)
                    m_pendingEvents.Add(new KeyValuePair<string, IAsyncActionResult>(a_event.id, result));
            }
        }

        /// <summary>Raises <paramref name="a_eventHandler"/>(sender, event args) on the queue's thread.</summary>
        public void enqueueEvent<TEventArgs>(object a_sender, EventHandler<TEventArgs> a_eventHandler, TEventArgs a_eventArgs, string a_strId)
            where TEventArgs : EventArgs
        {
            if (a_eventHandler == null)
                return;
            enqueueEvent(new CHandlerEvent(a_strId, () => a_eventHandler(a_sender, a_eventArgs)));
        }

        /// <summary>Raises <paramref name="a_eventHandler"/>(sender, event args) on the queue's thread.</summary>
        public void enqueueEvent(object a_sender, EventHandler a_eventHandler, EventArgs a_eventArgs, string a_strId)
        {
            if (a_eventHandler == null)
                return;
            enqueueEvent(new CHandlerEvent(a_strId, () => a_eventHandler(a_sender, a_eventArgs)));
        }

        /// <summary>The queue's thread ends after the events queued so far.</summary>
        public void enqueueTerminationEvent()
        {
            m_queueThread.enqueueThreadTerminationAction();
        }

        /// <summary>Blocks until the worker has taken every queued event.</summary>
        public void waitForEmptyQueue()
        {
            m_queueThread.waitForEmptyQueue();
        }

        /// <summary>Raises the events still queued, then ends the queue's thread.</summary>
        public void Dispose()
        {
            lock (m_lock)
            {
                if (m_bIsDisposed)
                    return;
                m_bIsDisposed = true;
            }
            m_queueThread.enqueueThreadTerminationAction();
            // From an event handler (the queue's own thread) the thread cannot wait for itself.
            if (Thread.CurrentThread.ManagedThreadId != m_queueThread.managedThreadId)
                m_queueThread.waitForTerminate();
        }

        static void raise(IAsyncEvent a_event)
        {
            CTracer.traceMethodBegin("CAsyncEventQueue.raise", a_event.id);
            try
            {
                a_event.raise();
            }
            finally
            {
                CTracer.traceMethodEnd("CAsyncEventQueue.raise", a_event.id);
            }
        }

        sealed class CHandlerEvent : IAsyncEvent
        {
            readonly Action m_raise;

            public CHandlerEvent(string a_strId, Action a_raise)
            {
                id = a_strId;
                m_raise = a_raise;
            }

            public string id { get; private set; }

            public EAsyncEventQueuingModes queuingMode
            {
                get { return EAsyncEventQueuingModes.Default; }
            }

            public void raise()
            {
                m_raise();
            }
        }
    }
}
