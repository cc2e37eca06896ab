namespace IXRIRIO.Common.Collections
{
    using System.Collections.Generic;
    using System.Threading;
    using IXRIRIO.Common.Diagnostics;
    using IXRIRIO.PureBaseTools;


    /**
     * \ingroup IXRIRIO_Common_Async
     */
    public class CAsyncActionQueueThread : CMyWorkerThread
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets a flag indicating whether queuing is enabled.
        /// </summary>
        /// <remarks>When queuing is disabled all asynchronous process actions are cancelled!</remarks>
        public bool isQueuingEnabled { get; set; } = true;

        /// <summary>
        /// Gets the managed thread id.
        /// </summary>
        /// <remarks>
        ///	<para>Returns -1 if thread has not been started yet.</para>
        /// </remarks>
        public int managedThreadId { get; private set; } = -1;

        #endregion Public Properties


        #region Constructors & Destructors

        /// <summary>
        /// No setup is needed here; the queue and its wake-up event are created with the field
        /// initializers, so the thread can be started straight after construction.
        /// </summary>
        public CAsyncActionQueueThread()
        {
        }

        #endregion Constructors & Destructors


        #region Protected Properties

        /// <summary>
        /// Gets the number of queued actions.
        /// </summary>
        protected int actionQueueCount { get { return m_actionQueue.Count; } }

        /// <summary>
        /// Gets the auto reset event.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can be used to enqueue an action from an external source to notify the queue thread that there are new actions enqueued.
        /// </para>
        /// </remarks>
        protected AutoResetEvent autoResetEvent { get { return m_autoResetEvent; } }

        #endregion Protected Properties



        #region Internal Properties

        /// <summary>
        /// Gets or sets the thread name.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Can be set explicitly after instantializing this object. If not set explicitly 
        /// getThreadName() returns the name given by the base class. 
        /// </para>
        /// </remarks>
        internal string name { get; set; }

        #endregion



        #region Public Methods

        /// <summary>
        /// Gets the thread name.
        /// </summary>
        /// <returns>Thread name.</returns>
        /// <remarks>
        /// <para>
        /// Returns an explicitly given thread name. If no thread name has been set takes and returns the thread name 
        /// given by the base class. 
        /// </para>
        /// </remarks>
        public override string getThreadName()
        {
            // The base name is read lazily on the first call and then cached in name. A name
            // assigned later still takes precedence over it.
            if (string.IsNullOrEmpty(this.name))
            {
                this.name = base.getThreadName();
            }

            return this.name;
        }

        /// <summary>
        /// Stops thread.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Sets auto reset event to ensure that base class worker main is able to wait for 
        /// stopping event while having an enqueued thread termination action.
        /// </para>
        /// </remarks>
        public override void stopThread()
        {
            // The base call runs first, and then the event is set. This order wakes a worker
            // blocked in WaitOne so that it can see isTerminating and leave its loop.
            base.stopThread();
            this.m_autoResetEvent.Set();
        }

        /// <summary>
        /// Worker main.
        /// </summary>
        /// <returns>0 when the thread has finished.</returns>
        protected override int workerMain()
        {
            // The id is recorded on the worker thread itself, so it stays -1 until workerMain
            // actually runs.
            this.managedThreadId = Thread.CurrentThread.ManagedThreadId;

            // The outer loop drains every queued action before it sleeps. One wake-up can
            // therefore process several enqueued actions.
            while (!this.isTerminating)
            {
                while (this.actionQueueCount > 0)
                {
                    CAsyncAction action = this.dequeueAction();

                    // The queue may have been cleared by another thread since the count was read.
                    if (action == null)
                    {
                        break;
                    }

                    // A termination marker ends the thread at once, without executing it. Actions
                    // queued behind the marker stay in the queue and are never run.
                    if (action is CThreadTerminationAction)
                    {
                        return 0;
                    }

                    // execute catches every exception from the delegate, so one failing action
                    // does not stop the worker.
                    action.execute();
                }

                // AutoResetEvent resets itself after releasing this wait. Each Set called while
                // the worker is draining leaves the event signalled, so the next wait returns
                // immediately and the loop re-checks the queue.
                this.autoResetEvent.WaitOne();
            }

            return 0;
        }

        /// <summary>
        /// Pending actions are dropped and completed as cancelled, so callers waiting on their
        /// AsyncWaitHandle are released.
        /// </summary>
        internal void clearQueue()
        {
            lock (this.m_actionQueue)
            {
                foreach (CAsyncAction action in this.m_actionQueue)
                {
                    action.handleDisabledQueuing();
                }
                this.m_actionQueue.Clear();
            }
        }

        #endregion Public Methods



        #region Protected Methods

        /// <summary>
        /// Dequeues the next action.
        /// </summary>
        /// <returns>Action object.</returns>
        protected CAsyncAction dequeueAction()
        {
            lock (this.m_actionQueue)
            {
                return this.m_actionQueue.Count > 0 ? this.m_actionQueue.Dequeue() : null;
            }
        }

        #endregion Protected Methods



        #region Enqueuing

        /// <summary>
        /// Enqueues action with no arguments.
        /// </summary>
        /// <param name="a_action">Action delegate.</param>
        /// <returns>Async action result.</returns>
        [System.Diagnostics.DebuggerStepThrough]
        public IAsyncActionResult enqueueAction(System.Delegate a_action)
        {
            // The arguments are null here, so DynamicInvoke gets no arguments. This suits only
            // parameterless delegates.
            return this.enqueueAction(a_action, null);
        }

        /// <summary>
        /// Enqueues action with arguments.
        /// </summary>
        /// <param name="a_action">Action delegate.</param>
        /// <param name="a_args">Action arguments.</param>
        /// <returns>Async action result object.</returns>
        /// <remarks>
        ///	<para>Arguments are passed as array. This means all arguments should be packed into a single array object.</para>
        /// </remarks>
        public IAsyncActionResult enqueueAction(System.Delegate a_action, object[] a_args)
        {
            CAsyncAction action = new CAsyncAction(a_action, a_args);

            // When queuing is disabled, the action is still returned, already completed and
            // cancelled. Callers can wait on it without blocking.
            if (!this.isQueuingEnabled)
            {
                action.handleDisabledQueuing();

                CTracer.traceWarning("CAsyncActionQueueThreadBase.enqueueAction", "Queuing is currently disabled. Enqueuing of asynchronous action cancelled!");
            }
            else
            {
                lock (this.m_actionQueue)
                {
                    this.m_actionQueue.Enqueue(action);
                }
                // The event is signalled after the enqueue so that the worker never wakes to find
                // the action missing.
                this.m_autoResetEvent.Set();
            }

            return action;
        }

        /// <summary>
        /// Enqueues a thread termination action. 
        /// </summary>
        public void enqueueThreadTerminationAction()
        {
            // The marker is queued behind any pending actions, so those actions run before the
            // thread ends.
            lock (this.m_actionQueue)
            {
                this.m_actionQueue.Enqueue(new CThreadTerminationAction());
            }
            this.m_autoResetEvent.Set();
        }

        #endregion Enqueuing



        #region Utility Functions

        /// <summary>
        /// This polls every 20 ms and blocks the calling thread. It returns once the last action
        /// has been dequeued, which can be before that action has finished executing.
        /// </summary>
        public void waitForEmptyQueue()
        {
            while (this.m_actionQueue.Count > 0)
            {
                Thread.Sleep(20);
            }
        }

        #endregion Utility Functions



        #region Private Attributes

        private Queue<CAsyncAction> m_actionQueue = new Queue<CAsyncAction>();
        private AutoResetEvent m_autoResetEvent = new AutoResetEvent(false);

        #endregion Private Attributes



        #region Helper Classes

        /// <summary>
        /// Represents an action that can be queued.
        /// </summary>
        protected class CAsyncAction : IAsyncActionResult
        {
            #region Constructors & Destructors

            /// <summary>
            /// Creates a new action object.
            /// </summary>
            /// <param name="a_action">Action delegate.</param>
            /// <param name="a_arguments">Action arguments.</param>
            public CAsyncAction(System.Delegate a_action, params object[] a_arguments)
            {
                // With params, a null array passed by enqueueAction(delegate) stays null rather
                // than becoming an empty array.
                m_action = a_action;
                m_arguments = a_arguments;
            }

            #endregion Constructors & Destructors



            #region Implementation of IAsyncActionResult Members

            /// <summary>
            /// Is action completed.
            /// </summary>
            public bool IsCompleted { get; private set; }

            /// <summary>
            /// Gets a handle that can be used to wait for action handling to complete.
            /// </summary>
            public System.Threading.WaitHandle AsyncWaitHandle { get { return this.m_manualResetEvent; } }

            /// <summary>
            /// Gets action execution result.
            /// </summary>
            public object AsyncState { get; private set; }

            /// <summary>
            /// Not supported; always throws a NotSupportedException.
            /// </summary>
            public bool CompletedSynchronously { get { throw new System.NotSupportedException(); } }

            /// <summary>
            /// Gets the error message in case the action has been executed and failed.
            /// </summary>
            public string ErrorMessage { get; internal set; }

            /// <summary>
            /// Gets or sets a flag indicating whether the action has been cancelled.
            /// </summary>
            /// <remarks>
            /// <para>
            /// This property can be used to cancel pending actions in the background processing thread queue from
            /// an outside thread. The action is not removed from the queue but it is not executed once it is dequeued by
            /// the background processing thread.
            /// </para>
            /// </remarks>
            public bool IsCancelled { get; set; }

            /// <summary>
            /// Gets a flag indicating whether the action has been executed.
            /// </summary>
            /// <remarks>
            /// <para>
            /// Actions can be cancelled (see IsCancelled) or they can fail while being executed. Use this flag to
            /// determine whether the action has really been executed or IsCancelled and IsFailed to check for the latter options.
            /// </para>
            /// </remarks>
            public bool IsExecuted { get; private set; }

            /// <summary>
            /// Gets a flag indicating whether the action could not be executed due to some error.
            /// </summary>
            /// <remarks>
            /// <para>
            /// Use this flag and ErrorMessage to determine whether an error occurred while executing the action. Asynchronous 
            /// actions should never throw exceptions. Therefore all exceptions are caught while executing the action.
            /// </para>
            /// </remarks>
            public bool IsFailed { get { return !string.IsNullOrEmpty(this.ErrorMessage); } }

            #endregion

            #region Public Methods

            /// <summary>
            /// Executes this action.
            /// </summary>
            public void execute()
            {
                // The completion flag and the wait handle are set after the try/catch. Waiters are
                // therefore released whether the action succeeds, fails or is cancelled.
                try
                {
                    if (!this.IsCancelled)
                    {
                        // DynamicInvoke spreads the array across the delegate's parameters. For
                        // example, new object[] { 1, "a" } suits a delegate taking (int, string).
                        // The return value, or null for void delegates, becomes AsyncState.
                        this.AsyncState = this.m_action.DynamicInvoke(this.m_arguments);
                        this.IsExecuted = true;
                    }
                }
                catch (System.Exception exception)
                {
                    // Asynchronous handlers should never throw exceptions!
                    CTracer.traceException("CAsyncAction.execute", exception);
                    // A failure is recorded only through ErrorMessage. IsFailed is true only when
                    // that message is non-empty, so an exception with an empty message would count
                    // as not failed.
                    this.ErrorMessage = exception.Message;
                }

                this.IsCompleted = true;
                this.m_manualResetEvent.Set();
            }

            #endregion Public Methods

            #region Internal Methods

            /// <summary>
            /// Handles disabled queuing of this action.
            /// </summary>
            internal void handleDisabledQueuing()
            {
                // A cancelled action reports IsCompleted but never IsExecuted. Callers distinguish
                // the two outcomes by checking both flags.
                this.IsCancelled = true;
                this.IsCompleted = true;
                this.m_manualResetEvent.Set();
            }

            #endregion Internal Methods



            #region Private Attributes

            private System.Delegate m_action;
            private object[] m_arguments;
            private ManualResetEvent m_manualResetEvent = new ManualResetEvent(false);

            #endregion Private Attributes
        }

        /// <summary>
        /// Represents a worker thread termination action that can be queued.
        /// </summary>
        private class CThreadTerminationAction : CAsyncAction
        {
            /// <summary>
            /// The termination marker carries no delegate and is never executed. The worker only
            /// checks its type.
            /// </summary>
            public CThreadTerminationAction() : base(null, null)
            {
            }
        }

        #endregion Helper Classes
    }
}
