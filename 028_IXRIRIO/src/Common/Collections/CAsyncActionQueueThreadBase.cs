using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides a base class for asynchronous action queue threads.
    /// </summary>
    public abstract class CAsyncActionQueueThreadBase : CMyWorkerThread
    {
        #region Nested classes

        /// <summary>
        /// An asynchronous action.
        /// </summary>
        protected class CAsyncAction : IAsyncActionResult, IAsyncResult
        {
            #region Fields

            /// <summary>
            /// Contains the delegate to execute.
            /// </summary>
            private Delegate m_action;

            /// <summary>
            /// Contains the arguments of the action.
            /// </summary>
            private object[] m_arguments;

            /// <summary>
            /// Signalises whether this instance has been cancelled.
            /// </summary>
            private bool m_isCancelled;

            /// <summary>
            /// A manual reset event that is used for signalisation.
            /// </summary>
            private ManualResetEvent m_manualResetEvent = new ManualResetEvent(false);
            #endregion
            #region Properties

            /// <summary>
            /// Gets the flag indicating whether this instance has been completed.
            /// </summary>
            /// <value>
            /// 	<c>true</c> if this instance is completed; otherwise, <c>false</c>.
            /// </value>
            public bool IsCompleted
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets a WaitHandle that is used to wait for an asynchronous operation to complete.
            /// </summary>
            public WaitHandle AsyncWaitHandle
            {
                get
                {
                    return m_manualResetEvent;
                }
            }

            /// <summary>
            /// Gets a user-defined object that qualifies or contains information about an asynchronous operation.
            /// </summary>
            public object AsyncState
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets a value that indicates whether the asynchronous operation completed synchronously.
            /// </summary>
            public bool CompletedSynchronously
            {
                get
                {
                    // Always throws; callers must not read this member.
                    throw new NotSupportedException();
                }
            }

            /// <summary>
            /// Gets the error message.
            /// </summary>
            /// <value>The error message.</value>
            public string ErrorMessage
            {
                get;
                internal set;
            }

            /// <summary>
            /// Gets a flag indicating whether this instance has been cancelled.
            /// </summary>
            /// <value><c>true</c> if this instance is cancelled; otherwise, <c>false</c>.</value>
            public bool IsCancelled
            {
                get
                {
                    return m_isCancelled;
                }
                internal set
                {
                    m_isCancelled = value;
                    // A cancelled action counts as completed and releases waiters at once;
                    // clearing the flag does not reset completion.
                    if (m_isCancelled)
                    {
                        IsCompleted = true;
                        m_manualResetEvent.Set();
                    }
                }
            }

            /// <summary>
            /// Gets a flag indicating whether the action completed with failure.
            /// </summary>
            /// <value><c>true</c> if this instance is failed; otherwise, <c>false</c>.</value>
            public bool IsFailed
            {
                get
                {
                    // An exception with an empty message leaves the action looking successful.
                    return !string.IsNullOrEmpty(ErrorMessage);
                }
            }
            #endregion
            #region Construction

            /// <summary>
            /// Initializes a new instance of the <see cref="CAsyncAction" /> class.
            /// </summary>
            /// <param name="a_action">The action.</param>
            /// <param name="a_arguments">The arguments.</param>
            public CAsyncAction(Delegate a_action, params object[] a_arguments)
            {
                m_action = a_action;
                m_arguments = a_arguments;
            }
            #endregion
            #region Methods implementing the async callback

            /// <summary>
            /// Executes this instance.
            /// </summary>
            public void execute()
            {
                try
                {
                    // DynamicInvoke wraps exceptions from the delegate in
                    // TargetInvocationException, so ErrorMessage holds that wrapper's message. The
                    // return value is kept as the result.
                    AsyncState = m_action.DynamicInvoke(m_arguments);
                }
                catch (Exception exc)
                {
                    CTracer.traceException("CAsyncAction.execute", exc);

                    ErrorMessage = exc.Message;
                }

                // Completion is set after the result or error so waiters see them once the event
                // is signalled.
                IsCompleted = true;
                m_manualResetEvent.Set();
            }
            #endregion
        }
        #endregion
        #region Fields

        /// <summary>
        /// Contains the queue of actions.
        /// </summary>
        private Queue<CAsyncAction> m_actionQueue = new Queue<CAsyncAction>();

        /// <summary>
        /// Signals that an action has been enqueued or that the thread shall stop.
        /// </summary>
        private AutoResetEvent m_autoResetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Specifies whether queueing of new actions is enabled.
        /// </summary>
        private bool m_bIsQueuingEnbaled = true;
        #endregion
        #region Properties

        /// <summary>
        /// Gets the number of actions within the action queue.
        /// </summary>
        /// <value>The action queue count.</value>
        protected int actionQueueCount
        {
            get
            {
                lock (m_actionQueue)
                {
                    return m_actionQueue.Count;
                }
            }
        }

        /// <summary>
        /// Gets the auto reset event.
        /// </summary>
        /// <value>The auto reset event.</value>
        protected AutoResetEvent autoResetEvent
        {
            get
            {
                return m_autoResetEvent;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether queuing is enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if queuing is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool isQueuingEnabled
        {
            get
            {
                return m_bIsQueuingEnbaled;
            }
            set
            {
                m_bIsQueuingEnbaled = value;
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string name
        { 
            get; 
            set;
        }
        #endregion
        #region Overrides of CMyWorkerThread

        /// <summary>
        /// Gets the name of the thread used for debugging purposes.
        /// </summary>
        /// <returns>A string containing the name of this thread.</returns>
        public override string getThreadName()
        {
            if (string.IsNullOrEmpty(name))
            {
                // Falls back to the base name once and caches it, so later calls return the same
                // name.
                name = base.getThreadName();
            }
            return name;
        }

        /// <summary>
        /// Stops the thread.
        /// </summary>
        public override void stopThread()
        {
            base.stopThread();

            // Wakes a thread blocked on the event so it can observe the stop request without a new
            // action.
            m_autoResetEvent.Set();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Clears the queue.
        /// </summary>
        internal void clearQueue()
        {
            // Cleared actions are completed as cancelled, which releases their waiters.
            lock (m_actionQueue)
            {
                foreach (CAsyncAction action in m_actionQueue)
                {
                    action.IsCancelled = true;
                }
                m_actionQueue.Clear();
            }
        }

        /// <summary>
        /// Dequeues an action from the queue of actions.
        /// </summary>
        /// <returns>A <see cref="CAsyncAction" /> object.</returns>
        protected CAsyncAction dequeueAction()
        {
            // Throws InvalidOperationException when the queue is empty, so callers must check
            // actionQueueCount first.
            lock (m_actionQueue)
            {
                return m_actionQueue.Dequeue();
            }
        }

        /// <summary>
        /// Enqueues the specified action.
        /// </summary>
        /// <param name="a_action">The action.</param>
        /// <returns>An <see cref="IAsyncActionResult"/> object.</returns>
        [DebuggerStepThrough]
        public IAsyncActionResult enqueueAction(Delegate a_action)
        {
            return enqueueAction(a_action, null);
        }

        /// <summary>
        /// Enqueues the specified action.
        /// </summary>
        /// <param name="a_action">The action.</param>
        /// <param name="a_args">The arguments.</param>
        /// <returns>An <see cref="IAsyncActionResult"/> object.</returns>
        public IAsyncActionResult enqueueAction(Delegate a_action, object[] a_args)
        {
            CAsyncAction action = new CAsyncAction(a_action, a_args);

            // When disabled, the action is returned already cancelled and completed, never queued.
            if (!m_bIsQueuingEnbaled)
            {
                action.IsCancelled = true;
                CTracer.traceWarning("CAsyncActionQueueThreadBase.enqueueAction", "Queuing is currently disabled. Enqueuing of asynchronous action cancelled!");
            }
            else
            {
                // The queue is locked while enqueuing; the event wakes the worker, and several
                // enqueues before it runs collapse into one signal.
                lock (m_actionQueue)
                {
                    m_actionQueue.Enqueue(action);
                }
                m_autoResetEvent.Set();
            }

            return action;
        }
        #endregion
    }
}
