/*
 * Runs queued commands one at a time, in FIFO order, on a worker thread. queueCommand enqueues
 * under m_myLock and signals an AutoResetEvent. workerMain dequeues under the same lock, sleeps
 * for the command's asyncDelay, then calls process with no lock held. If the queue is empty, an
 * optional default command is enqueued again so it runs over and over; with no default command the
 * worker blocks on the event. stopThread refuses new commands, cancels the current one, clears the
 * queue and wakes the worker.
 */
namespace IXRIRIO.LittleTools.Collections
{
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Threading;

    using IXRIRIO.PureBaseTools;

    [DebuggerDisplay("ID: {parentQueueId}, Guid: {parentGuid}")]
    internal class CAsyncCommandsProcessingQueueThread : CMyWorkerThread
    {
        #region Fields

        /// <summary>
        /// Shared by producer threads and the worker; every access except queuedCommandsCount and
        /// waitForEmptyQueue happens under m_myLock.
        /// </summary>
        private Queue<IAsyncProcessingQueueCommand> m_commandsQueue
            = new Queue<IAsyncProcessingQueueCommand>();

        // The possibly running command, i.e. the command that was pulled from the queue
        private IAsyncProcessingQueueCommand m_currentCommand;

        // The default command to run if no other commands are in the queue
        private IAsyncProcessingQueueCommand m_defaultCommand;

        /// <summary>
        /// Set by stopThread and never cleared, so once it is set queueCommand refuses every
        /// command.
        /// </summary>
        private bool m_bIsThreadStopping;

        // The lock of this queue instance
        private Object m_myLock = new Object();

        private volatile string m_strParentQueueId;

        /// <summary>
        /// Auto-reset: a Set made while the worker is not waiting stays signalled, so a command
        /// queued between the empty check and WaitOne is not missed.
        /// </summary>
        private volatile AutoResetEvent m_waitForTaskAutoResetEvent = new AutoResetEvent(false);

        #endregion

        #region Properties

        internal IInvokeObject invokeObject
        {
            get { return m_IInvokeObject; }
            set { m_IInvokeObject = value; }
        }
        
        // If the maxCommandsCount is set, the event queue will refuse adding
        // new command if there are already maxCommandsCount in the queue...
        // If maxCommandsCount < 1, there is no limit on the count of queued commands...
        internal int maxCommandsCount 
        { 
            get; 
            set; 
        }

        internal Guid parentGuid
        {
            get;
            private set;
        }

        internal string parentQueueId
        {
            get { return m_strParentQueueId; }
            set { m_strParentQueueId = value; }
        }

        internal int queuedCommandsCount
        {
            get { return m_commandsQueue.Count; }
        }

        #endregion

        internal CAsyncCommandsProcessingQueueThread( Guid a_guid )
            : this( a_guid, null )
        {
        }

        internal CAsyncCommandsProcessingQueueThread( Guid a_guid, 
            IAsyncProcessingQueueCommand a_defaultCommand )
        {
            parentGuid = a_guid;
            m_defaultCommand = a_defaultCommand;
        }
        
        protected override int workerMain()
        {
            while ( !m_bTerminate )
            {
                bool bWaitForTask = false;
                bool bHasCommand = false;

                lock ( m_myLock )
                {
                    // Refilling with the default command each time the queue runs dry means that,
                    // when one is set, the worker never blocks.
                    if ( m_commandsQueue.Count < 1 )
                    {
                        if ( m_defaultCommand != null )
                        {
                            m_commandsQueue.Enqueue( m_defaultCommand );
                        }
                        else
                        {
                            bWaitForTask = true;
                        }
                    }
                }

                if ( bWaitForTask )
                {
                    // Can wake with nothing queued, for example after stopThread cleared the
                    // queue; the check below then finds no command and the loop re-tests
                    // m_bTerminate.
                    m_waitForTaskAutoResetEvent.WaitOne();
                }

                lock ( m_myLock )
                {
                    if ( m_commandsQueue.Count > 0 )
                    {
                        // Stays set after the command finishes, so stopThread may mark a command
                        // that has already been processed as cancelled.
                        m_currentCommand = m_commandsQueue.Dequeue();
                        bHasCommand = true;
                    }
                }

                if ( bHasCommand )
                {
                    
                    if ( m_currentCommand.asyncDelay > 0 )
                    {
                        // Milliseconds; zero or less means no delay. No lock is held, so new
                        // commands can be queued meanwhile.
                        Thread.Sleep( m_currentCommand.asyncDelay );
                    }

                    m_currentCommand.process();

                    // All done...
                    if ( m_currentCommand is CSelfTerminatingEvent )
                    {
                        // Commands still in the queue are not run once a CSelfTerminatingEvent has
                        // been processed.
                        m_bTerminate = true;
                    }
                }
            }
           
            return 0;
        }

        public override void stopThread()
        {
            lock ( m_myLock )
            {
                // Set under the lock before the Clear, so no command can enter the queue after it
                // has been emptied.
                m_bIsThreadStopping = true;
            }

            if ( m_currentCommand != null )
            {
                // Try to stop the running command directly...
                m_currentCommand.isCancelled = true;
            }

            lock ( m_myLock )
            {
                m_commandsQueue.Clear();
            }

            base.stopThread();

            // Without this, a worker blocked in WaitOne on an empty queue would never get back to
            // its loop test.
            m_waitForTaskAutoResetEvent.Set();
        }

        internal bool queueCommand( IAsyncProcessingQueueCommand a_command )
        {
            if ( a_command == null )
            {
                throw new ArgumentNullException( "The command may not be null!" );
            }
       
            lock ( m_myLock )
            {
                if ( m_bIsThreadStopping )
                {
                    return false;
                }

                // A value below 1 means no limit. For example, with 2 and two commands waiting, a
                // third call returns false and nothing is queued.
                if ( maxCommandsCount > 0 && 
                    m_commandsQueue.Count >= maxCommandsCount )
                {
                    return false;
                }

                m_commandsQueue.Enqueue( a_command );

                if ( m_defaultCommand != null )
                {
                    // Make sure we'll be processing the newly queued stuff...
                    m_defaultCommand.isCancelled = true;
                }
            }

            m_waitForTaskAutoResetEvent.Set();

            return true;
        }

        internal void waitForEmptyQueue()
        {
            // Polls every 100 ms without locking and returns once the last command is dequeued,
            // which may still be running.
            while ( m_commandsQueue.Count > 0 )
            {
                Thread.Sleep( 100 );
            }
        }
    }
}
