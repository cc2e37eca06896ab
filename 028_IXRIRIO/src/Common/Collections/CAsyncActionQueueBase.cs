using System;
using System.Diagnostics;
using System.Threading;
using IXRIRIO.Common.Collections;

namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides a base class for asynchronous action queues.
    /// </summary>
    /// <typeparam name="AsyncActionQueueThreadType">The type of the async action queue thread type.</typeparam>
    public abstract class CAsyncActionQueueBase<AsyncActionQueueThreadType> : IAsyncActionQueue, IDisposable where AsyncActionQueueThreadType : CAsyncActionQueueThreadBase, new()
    {
        #region Properties

        /// <summary>
        /// Gets the actionQueueThread.
        /// </summary>
        /// <value>The actionQueueThread.</value>
        protected AsyncActionQueueThreadType actionQueueThread
        {
            get;
            private set;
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
                return actionQueueThread.isQueuingEnabled;
            }
            set
            {
                actionQueueThread.isQueuingEnabled = value;
            }
        }
        #endregion
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="CAsyncActionQueueBase&lt;AsyncActionQueueThreadType&gt;"/> class.
        /// </summary>
        [DebuggerStepThrough]
        public CAsyncActionQueueBase()
            : this(string.Empty, ApartmentState.MTA)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CAsyncActionQueueBase&lt;AsyncActionQueueThreadType&gt;"/> class.
        /// </summary>
        /// <param name="a_strThreadName">Name of the thread.</param>
        [DebuggerStepThrough]
        public CAsyncActionQueueBase(string a_strThreadName)
            : this(a_strThreadName, ApartmentState.MTA)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CAsyncActionQueueBase&lt;AsyncActionQueueThreadType&gt;"/> class.
        /// </summary>
        /// <param name="a_apartmentState">State of the thread apartment.</param>
        [DebuggerStepThrough]
        public CAsyncActionQueueBase(ApartmentState a_apartmentState)
            : this(string.Empty, a_apartmentState)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CAsyncActionQueueBase&lt;AsyncActionQueueThreadType&gt;"/> class.
        /// </summary>
        /// <param name="a_strThreadName">Name of the thread.</param>
        /// <param name="a_apartmentState">State of the thread apartment.</param>
        public CAsyncActionQueueBase(string a_strThreadName, ApartmentState a_apartmentState)
        {
            // The local shadows the property; the thread is fully configured before being stored
            // and started, as name and apartment must be set before it starts.
            AsyncActionQueueThreadType actionQueueThread = new AsyncActionQueueThreadType();
            actionQueueThread.apartment = a_apartmentState;
            actionQueueThread.name = a_strThreadName;

            this.actionQueueThread = actionQueueThread;
            actionQueueThread.startThread();
        }
        #endregion
        #region Methods implementing the IAsyncActionQueue interface

        /// <summary>
        /// Enqueues the specified action.
        /// </summary>
        /// <param name="a_action">The action.</param>
        /// <returns>An <see cref="IAsyncActionResult"/> object.</returns>
        [DebuggerStepThrough]
        public IAsyncActionResult enqueueAction(Delegate a_action)
        {
            return actionQueueThread.enqueueAction(a_action, null);
        }

        /// <summary>
        /// Enqueues the specified action.
        /// </summary>
        /// <param name="a_action">The action.</param>
        /// <param name="a_args">The arguments.</param>
        /// <returns>An <see cref="IAsyncActionResult"/> object.</returns>
        [DebuggerStepThrough]
        public IAsyncActionResult enqueueAction(Delegate a_action, params object[] a_args)
        {
            return actionQueueThread.enqueueAction(a_action, a_args);
        }
        #endregion
        #region Dispose methods

        /// <summary>
        /// Disposes the action queue.
        /// </summary>
        [DebuggerStepThrough]
        public void Dispose()
        {
            // The default mode drains the queue and blocks until the thread has ended.
            Dispose(EAsyncActionQueueDisposeModes.DisposeWhenQueueIsEmpty);
        }

        /// <summary>
        /// Disposes the action queue
        /// </summary>
        /// <param name="a_disposeMode">The dispose mode.</param>
        public void Dispose(EAsyncActionQueueDisposeModes a_disposeMode)
        {
            // Queuing is disabled first so actions enqueued during shutdown are cancelled instead
            // of being left unprocessed.
            actionQueueThread.isQueuingEnabled = false;
            actionQueueThread.stopThread();

            // Both "after current action" modes drop the pending actions; their result handles are
            // completed as cancelled and signalled.
            if (a_disposeMode == EAsyncActionQueueDisposeModes.DisposeAfterCurrentAction ||
                a_disposeMode == EAsyncActionQueueDisposeModes.DisposeSilentlyAfterCurrentAction)
            {
                actionQueueThread.clearQueue();
            }

            // Silent modes return without waiting, so the thread may still be running after
            // Dispose returns.
            if (a_disposeMode == EAsyncActionQueueDisposeModes.DisposeSilentlyAfterCurrentAction ||
                a_disposeMode == EAsyncActionQueueDisposeModes.DisposeSilentlyWhenQueueIsEmpty)
            {
                return;
            }

            waitForTerminatedQueueThread();
        }

        /// <summary>
        /// Waits for the queue thread to terminate.
        /// </summary>
        protected virtual void waitForTerminatedQueueThread()
        {
            actionQueueThread.waitForTerminate();
        }
        #endregion
    }
}
