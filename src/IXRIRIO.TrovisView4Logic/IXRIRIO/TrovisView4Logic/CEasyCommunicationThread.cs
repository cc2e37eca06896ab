/*
 * Runs device reads, writes and connection checks one at a time on a dedicated worker thread,
 * which takes commands from a locked queue. Callers enqueue a command and set an event. The async
 * methods return at once and get their results through the command's callback. The sync variants
 * poll every 20 ms, pumping invokes, until the worker sets a shared done flag from a callback, an
 * abort or its error path. Aborts clear the queue and set a flag that the worker checks between
 * steps and clears once it stops, which also releases sync waiters. A command failure empties the
 * queue and, unless aborting, raises the error event with the command's item and message.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System;
    using System.Collections;
    using System.Threading;

    using IXRIRIO.BaseInterfacesAndTypes;
    using IXRIRIO.PureBaseTools;

    using IXRIRIO.TV4Interfaces;

    /// <summary>
    /// Carries the failed command's item and error text to the error event raised by the worker.
    /// </summary>
    public class CErrorEventArg : EventArgs, IErrorEventArg
    {
        private string m_strError;
        private string m_strItem;

        internal CErrorEventArg(string a_strItem, string a_strError)
        {
            this.m_strItem = a_strItem;
            this.m_strError = a_strError;
        }

        public string error
        {
            get
            {
                return this.m_strError;
            }
        }

        public string item
        {
            get
            {
                return this.m_strItem;
            }
        }
    }

    internal class CEasyCommunicationThread : CMyWorkerThread
    {
        /// <summary>
        /// Pending commands; every access is under lock(this), since callers and the worker both
        /// touch it.
        /// </summary>
        private Queue m_CommandQueue = new Queue();
        /// <summary>
        /// Set after each enqueue to wake the worker early; without it the worker still wakes every
        /// 50 ms.
        /// </summary>
        private AutoResetEvent m_QueuedEvent = new AutoResetEvent(false);
        private ISdcBaseGUI m_SdcBaseGUI;
        /// <summary>
        /// Set by the abort methods and cleared only by the worker, once it has dropped the queued
        /// and current work. abortAll blocks until it is cleared.
        /// </summary>
        private volatile bool m_bAbortAll;

        /// <summary>
        /// Minimum milliseconds between the end of one read and the start of the next; 0 means
        /// reads never wait.
        /// </summary>
        private volatile int m_nReadCommandDistance;

        /// <summary>
        /// Pumped during sync waits when no invoke object has been set.
        /// </summary>
        private IInvokeObject m_defaultInvokeObject;

        private ErrorEventHandler m_ErrorEvent;

        private string m_strLanguage = "eng";

        /// <summary>
        /// Shared completion flag for the sync methods. It is set by the sync callbacks, by every
        /// abort handling step and by the error path.
        /// </summary>
        private volatile bool m_bSyncDone;

        /// <summary>
        /// Filled by readItemSyncCallback; it stays null when the read fails or is aborted.
        /// </summary>
        private volatile string m_strReadSyncResult;
        /// <summary>
        /// Set only by the worker's error path; writeItemSyncWithMessageQueue returns its negation.
        /// </summary>
        private volatile bool m_bSyncError;

        /// <summary>
        /// Time the last read finished; compared with m_nReadCommandDistance before the next read.
        /// </summary>
        private DateTime m_lastReadCommand = DateTime.Now;

        internal CEasyCommunicationThread(ISdcBaseGUI a_SdcBaseGUI, string a_strLanguage, IInvokeObject a_defaultInvokeObject)
        {
            this.m_SdcBaseGUI = a_SdcBaseGUI;
            this.m_strLanguage = a_strLanguage;
            // Requests a single-threaded apartment for the worker through the base's apartment
            // setting.
            this.apartment = ApartmentState.STA;
            this.m_defaultInvokeObject = a_defaultInvokeObject;
        }

        public override string getThreadName()
        {
            return "CEasyCommunicationThread";
        }

        public void setErrorEventHandler(ErrorEventHandler a_ErrorEventHandler)
        {
            this.m_ErrorEvent = a_ErrorEventHandler;
        }

        public void setInvokeObject(IInvokeObject a_InvokeObject)
        {
            // Callbacks and the error event are marshalled through this object. Commands capture
            // it when they are created, so a later change does not affect commands already queued.
            this.m_IInvokeObject = a_InvokeObject;
        }

        protected override Int32 workerMain()
        {
            // Each pass handles a pending abort, waits for a command, then dequeues, executes and
            // reports it.
            while (!this.m_bTerminate)
            {
                // An abort raised while idle is completed here: the queue and flag are cleared and
                // sync waiters are released.
                if (this.m_bAbortAll)
                {
                    lock (this)
                    {
                        this.m_CommandQueue.Clear();
                    }
                    this.m_bAbortAll = false;
                    this.m_bSyncDone = true;
                    continue;
                }

                while (!this.m_bTerminate)
                {
                    // Waits at most 50 ms, so termination and aborts are noticed even when nothing
                    // is enqueued.
                    this.m_QueuedEvent.WaitOne(50, false);
                    lock (this)
                    {
                        // An abort seen while waiting is completed under the queue lock, so
                        // nothing enqueued before this check survives it.
                        if (this.m_bAbortAll)
                        {
                            this.m_CommandQueue.Clear();
                            this.m_bAbortAll = false;
                            this.m_bSyncDone = true;
                        }

                        // The wait ends only when at least one command is queued.
                        if (this.m_CommandQueue.Count > 0)
                        {
                            break;
                        }
                    }
                }

                if (this.m_bTerminate)
                {
                    break;
                }

                CEasyCommunicationCommand command;
                lock (this)
                {
                    command = (CEasyCommunicationCommand)this.m_CommandQueue.Dequeue();
                }

                // An abort that arrived since the wait drops this command without running it.
                if (this.m_bAbortAll)
                {
                    this.m_bAbortAll = false;
                    this.m_bSyncDone = true;
                    continue;
                }

                try
                {
                    if (command is CReadItemCommand)
                    {
                        // Example: with a distance of 200 ms and the last read 120 ms ago, the
                        // loop sleeps in 20 ms steps about four times before the read runs.
                        while ((DateTime.Now - this.m_lastReadCommand).TotalMilliseconds < this.m_nReadCommandDistance)
                        {
                            Thread.Sleep(20);

                            // An abort during the wait releases waiters and drops the dequeued
                            // read.
                            if (this.m_bAbortAll)
                            {
                                this.m_bAbortAll = false;
                                this.m_bSyncDone = true;
                                command = null;
                                break;
                            }
                        }

                        if (command == null)
                        {
                            continue;
                        }
                    }

                    // A terminate request skips execution here and then reporting below.
                    if (!this.m_bTerminate)
                    {
                        command.executeCommand(this.m_SdcBaseGUI);
                    }

                    // The spacing clock starts when a read finishes, not when it starts.
                    if (command is CReadItemCommand)
                    {
                        this.m_lastReadCommand = DateTime.Now;
                    }

                    // An abort during execution discards the result, so no callback runs.
                    if (this.m_bAbortAll)
                    {
                        this.m_bAbortAll = false;
                        this.m_bSyncDone = true;
                        continue;
                    }

                    if (!this.m_bTerminate)
                    {
                        // reportResults throws when the command recorded an error, so failures
                        // also reach the catch block below by this route.
                        command.reportResults();
                    }

                    // An abort raised while the callback ran also clears whatever is still queued.
                    if (this.m_bAbortAll)
                    {
                        lock (this)
                        {
                            this.m_CommandQueue.Clear();
                        }
                        this.m_bAbortAll = false;
                        this.m_bSyncDone = true;
                    }
                }
                catch (Exception)
                {
                    // A failure drops every queued command, not only the failing one.
                    lock (this)
                    {
                        this.m_CommandQueue.Clear();
                    }
                    // During an abort the failure is not reported; sync waiters are released with
                    // the error flag set.
                    if (this.m_bAbortAll)
                    {
                        lock (this)
                        {
                            this.m_CommandQueue.Clear();
                        }
                        this.m_bAbortAll = false;
                        this.m_bSyncError = true;
                        this.m_bSyncDone = true;
                    }
                    else
                    {
                        // The error event goes through the invoke object when one is set;
                        // otherwise it is called directly on the worker thread.
                        if (this.m_ErrorEvent != null && !this.m_bTerminate)
                        {
                            if (this.m_IInvokeObject != null)
                            {
                                this.m_IInvokeObject.invoke(this.m_ErrorEvent, new object[] { this, new CErrorEventArg(command.getErrorItem(), command.getErrorText()) });
                            }
                            else
                            {
                                this.m_ErrorEvent(this, new CErrorEventArg(command.getErrorItem(), command.getErrorText()));
                            }
                        }
                        // Waiters are released with the error flag set, so a sync read returns
                        // null and a sync write returns false.
                        this.m_bSyncError = true;
                        this.m_bSyncDone = true;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Enqueues a read whose value goes to a_readCommand. On failure that callback is not
        /// called and the error event is raised instead.
        /// </summary>
        public void readItemAsync(string a_strItem, ReadResultEventHandler a_readCommand)
        {
            var command = new CReadItemCommand(a_strItem, this.m_strLanguage);
            command.readResult = a_readCommand;
            command.invokeObject = this.m_IInvokeObject;
            lock (this)
            {
                this.m_CommandQueue.Enqueue(command);
            }
            this.m_QueuedEvent.Set();
        }

        /// <summary>
        /// Blocks until readItemSyncCallback, the error path or an abort sets the done flag.
        /// Meanwhile it calls pumpInvokes every 20 ms on the set invoke object, or on the default
        /// one. It returns null after a failure or an abort.
        /// </summary>
        internal string readItemSyncWithMessageQueue(string a_strItem)
        {
            var command = new CReadItemCommand(a_strItem, this.m_strLanguage);
            command.readResult = this.readItemSyncCallback;
            command.invokeObject = this.m_IInvokeObject;
            // Flags are reset before enqueueing, so a done flag left over from earlier work cannot
            // end this wait early.
            this.m_bSyncDone = false;
            this.m_strReadSyncResult = null;
            this.m_bSyncError = false;
            lock (this)
            {
                this.m_CommandQueue.Enqueue(command);
            }
            this.m_QueuedEvent.Set();

            while (!this.m_bSyncDone)
            {
                if (this.m_IInvokeObject != null)
                {
                    this.m_IInvokeObject.pumpInvokes();
                }
                else
                {
                    this.m_defaultInvokeObject.pumpInvokes();
                }

                Thread.Sleep(20);
            }

            return this.m_strReadSyncResult;
        }

        /// <summary>
        /// The value is stored before done is set, because the waiting caller reads it as soon as
        /// it sees done.
        /// </summary>
        private void readItemSyncCallback(object e, IReadItemEventArg a_args)
        {
            this.m_strReadSyncResult = a_args.Value;
            this.m_bSyncDone = true;
        }

        /// <summary>
        /// Enqueues a write; on success a_writeCommand receives only the item name.
        /// </summary>
        public void writeItemAsync(string a_strItem, string a_strData, WriteResultEventHandler a_writeCommand)
        {
            var command = new CWriteItemCommand(a_strItem, a_strData, this.m_strLanguage);
            command.writeResult = a_writeCommand;
            command.invokeObject = this.m_IInvokeObject;
            lock (this)
            {
                this.m_CommandQueue.Enqueue(command);
            }
            this.m_QueuedEvent.Set();
        }

        /// <summary>
        /// Blocks on the command's own done flag, and also stops waiting when the worker sets the
        /// shared done flag after an abort or a failure that clears the queue.
        /// </summary>
        public bool isDeviceConnected()
        {
            var command = new CIsDeviceConnectedCommand();
            this.m_bSyncDone = false;
            lock (this)
            {
                this.m_CommandQueue.Enqueue(command);
            }
            this.m_QueuedEvent.Set();
            while (!command.done && !this.m_bSyncDone)
            {
                if (this.m_IInvokeObject != null)
                {
                    this.m_IInvokeObject.pumpInvokes();
                }
                else
                {
                    this.m_defaultInvokeObject.pumpInvokes();
                }

                Thread.Sleep(20);
            }

            // If an abort drops the command before it runs, result keeps its default and false is
            // returned.
            return command.result;
        }

        /// <summary>
        /// Returns false only when the worker's error path ran; an abort that drops the command
        /// before it runs still returns true.
        /// </summary>
        public bool writeItemSyncWithMessageQueue(string a_strItem, string a_strData)
        {
            var command = new CWriteItemCommand(a_strItem, a_strData, this.m_strLanguage);
            command.writeResult = this.writeItemSyncCallback;
            command.invokeObject = this.m_IInvokeObject;
            this.m_bSyncDone = false;
            this.m_bSyncError = false;
            lock (this)
            {
                this.m_CommandQueue.Enqueue(command);
            }
            this.m_QueuedEvent.Set();

            while (!this.m_bSyncDone)
            {
                if (this.m_IInvokeObject != null)
                {
                    this.m_IInvokeObject.pumpInvokes();
                }
                else
                {
                    this.m_defaultInvokeObject.pumpInvokes();
                }

                Thread.Sleep(20);
            }

            return !this.m_bSyncError;
        }

        private void writeItemSyncCallback(object e, IWriteItemEventArg a_args)
        {
            this.m_bSyncDone = true;
        }

        /// <summary>
        /// Clears the queue, then blocks until the worker clears m_bAbortAll, pumping the set
        /// invoke object, if any, every 20 ms. A command already executing runs to its end; only
        /// its result is dropped.
        /// </summary>
        public void abortAll()
        {
            lock (this)
            {
                this.m_CommandQueue.Clear();
            }

            this.m_bAbortAll = true;

            while (this.m_bAbortAll)
            {
                if (this.m_IInvokeObject != null)
                {
                    this.m_IInvokeObject.pumpInvokes();
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Same request without waiting for the worker to act on it.
        /// </summary>
        public void abortAllAsync()
        {
            lock (this)
            {
                this.m_CommandQueue.Clear();
            }

            this.m_bAbortAll = true;
        }

        /// <summary>
        /// Milliseconds; read and written without the lock because the field is volatile.
        /// </summary>
        public int readCommandDistance
        {
            get
            {
                return this.m_nReadCommandDistance;
            }
            set
            {
                this.m_nReadCommandDistance = value;
            }
        }
    }
}
