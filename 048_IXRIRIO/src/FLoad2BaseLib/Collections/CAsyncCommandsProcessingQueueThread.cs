/*
 * Runs queued commands one at a time, in queue order, on a single worker thread. queueCommand
 * enqueues under m_myLock and signals an auto-reset event. workerMain waits on that event when
 * idle, dequeues under the same lock, sleeps for the command's asyncDelay and then calls
 * process(). When a default command is given, the worker never waits: it re-enqueues the default
 * whenever the queue is empty, so it repeats as idle work, and it is flagged cancelled as soon as
 * real work arrives. stopThread blocks new commands, cancels the running one, empties the queue
 * and wakes the worker.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.FLoad2BaseLib.Collections
{
  [DebuggerDisplay("ID: {parentQueueId}, Guid: {parentGuid}")]
  internal class CAsyncCommandsProcessingQueueThread : CMyWorkerThread
  {
    internal IInvokeObject invokeObject
    {
      get
      {
        return m_IInvokeObject;
      }
      set
      {
        m_IInvokeObject = value;
      }
    }

    /// <summary>
    /// Upper bound checked by queueCommand; zero or less means no limit.
    /// </summary>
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
      get
      {
        return m_strParentQueueId;
      }
      set
      {
        m_strParentQueueId = value;
      }
    }

    internal int queuedCommandsCount
    {
      get
      {
        return m_commandsQueue.Count;
      }
    }

    internal CAsyncCommandsProcessingQueueThread(Guid a_guid) : this(a_guid, null)
    {
    }

    internal CAsyncCommandsProcessingQueueThread(Guid a_guid, IAsyncProcessingQueueCommand a_defaultCommand)
    {
      this.parentGuid = a_guid;
      m_defaultCommand = a_defaultCommand;
    }

    protected override int workerMain()
    {
      while (!m_bTerminate)
      {
        if (m_commandsQueue.Count < 1)
        {
          if (m_defaultCommand != null)
          {
            lock (m_myLock)
            {
              // Rechecked under the lock so that a command queued in the meantime runs before the
              // default command is added.
              if (m_commandsQueue.Count < 1)
              {
                m_commandsQueue.Enqueue(m_defaultCommand);
              }
            }
          }
          else
          {
            // Blocks until queueCommand or stopThread calls Set. An auto-reset event left signaled
            // releases the next wait at once, so a Set made before this wait is not lost.
            m_waitForTaskAutoResetEvent.WaitOne();
          }
        }

        IAsyncProcessingQueueCommand nextCommand = null;
        lock (m_myLock)
        {
          if (m_commandsQueue.Count > 0)
          {
            nextCommand = m_commandsQueue.Dequeue();
          }
        }

        // Null after a wake-up from stopThread with an empty queue; the loop then rechecks the
        // terminate flag.
        if (nextCommand != null)
        {
          m_currentCommand = nextCommand;

          if (m_currentCommand.asyncDelay > 0)
          {
            Thread.Sleep(m_currentCommand.asyncDelay);
          }

          m_currentCommand.process();

          // Ends the loop after this command has run, so commands queued behind it are not
          // processed.
          if (m_currentCommand is CSelfTerminatingEvent)
          {
            m_bTerminate = true;
          }
        }
      }

      return 0;
    }

    public override void stopThread()
    {
      lock (m_myLock)
      {
        // Set first so that queueCommand refuses new commands before the queue is cleared.
        m_bIsThreadStopping = true;
      }

      if (m_currentCommand != null)
      {
        m_currentCommand.isCancelled = true;
      }

      lock (m_myLock)
      {
        m_commandsQueue.Clear();
      }

      base.stopThread();

      // set the ResetEvent so that the watch function returns if this is the active one after the commands queue was cleared
      m_waitForTaskAutoResetEvent.Set();
    }

    internal bool queueCommand(IAsyncProcessingQueueCommand a_command)
    {
      if (a_command == null)
      {
        throw new ArgumentNullException("The command may not be null!");
      }

      lock (m_myLock)
      {
        if (m_bIsThreadStopping)
        {
          return false;
        }

        // With maxCommandsCount 3, a queue holding 3 still accepts (growing to 4) and a queue
        // holding 4 refuses, so up to one more than the limit can wait.
        if (maxCommandsCount > 0 && m_commandsQueue.Count > maxCommandsCount)
        {
          return false;
        }

        m_commandsQueue.Enqueue(a_command);

        // Lets a running pass of the default command see that real work is waiting.
        if (m_defaultCommand != null)
        {
          m_defaultCommand.isCancelled = true;
        }
      }

      m_waitForTaskAutoResetEvent.Set();

      return true;
    }

    internal void waitForEmptyQueue()
    {
      // Polls every 100 ms without the lock. It returns once the last command is dequeued, which
      // can be while that command is still inside process().
      while (m_commandsQueue.Count > 0)
      {
        Thread.Sleep(100);
      }
    }


    private Queue<IAsyncProcessingQueueCommand> m_commandsQueue = new Queue<IAsyncProcessingQueueCommand>();
    private object m_myLock = new object();
    private volatile AutoResetEvent m_waitForTaskAutoResetEvent = new AutoResetEvent(false);
    private bool m_bIsThreadStopping = false;
    private IAsyncProcessingQueueCommand m_currentCommand = null;
    private IAsyncProcessingQueueCommand m_defaultCommand = null;
    private volatile string m_strParentQueueId;
  }
}
