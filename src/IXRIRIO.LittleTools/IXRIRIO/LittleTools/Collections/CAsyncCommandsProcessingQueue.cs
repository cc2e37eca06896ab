/*
 * Front end for the worker thread that runs commands in order. The constructor creates and starts
 * the thread at once, and id, invokeObject and the count properties forward to it. queueCommand
 * sends async commands to the thread and runs the others on the caller's thread after the queue
 * drains. Dispose refuses further commands, stops the thread and waits for it to end.
 */
using System;
using System.Diagnostics;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.LittleTools.Collections
{
  [DebuggerDisplay("ID: {id}, Guid: {guid}")]
  public class CAsyncCommandsProcessingQueue : IDisposable
  {
    public Guid guid { get; }

    public string id
    {
      get
      {
        return m_queueThread.parentQueueId;
      }
      set
      {
        m_queueThread.parentQueueId = value;
      }
    }

    public IInvokeObject invokeObject
    {
      get
      {
        return m_queueThread.invokeObject;
      }
      set
      {
        m_queueThread.invokeObject = value;
      }
    }

    public bool isQueuingEnabled
    {
      get;
      set;
    }

    public int maxCommandsCount
    {
      get
      {
        return m_queueThread.maxCommandsCount;
      }
      set
      {
        m_queueThread.maxCommandsCount = value;
      }
    }

    public int queuedCommandsCount
    {
      get
      {
        return m_queueThread.queuedCommandsCount;
      }
    }


    public CAsyncCommandsProcessingQueue() : this(Guid.NewGuid())
    {
    }

    public CAsyncCommandsProcessingQueue(Guid a_guid) : this(a_guid, null)
    {
    }

    public CAsyncCommandsProcessingQueue(IAsyncProcessingQueueCommand a_defaultCommand) : this(Guid.NewGuid(), a_defaultCommand)
    {
    }

    public CAsyncCommandsProcessingQueue(Guid a_guid, IAsyncProcessingQueueCommand a_defaultCommand)
    {
      this.guid = a_guid;

      isQueuingEnabled = true;
      m_queueThread = new CAsyncCommandsProcessingQueueThread(a_guid, a_defaultCommand);
      m_queueThread.startThread();

      id = "CAsyncCommandsProcessingQueue";
    }

    public void Dispose()
    {
      CTracer.traceMethodBegin("CAsyncCommandsProcessingQueue.Dispose");

      try
      {
        isQueuingEnabled = false;

        m_queueThread.stopThread();
        m_queueThread.waitForTerminate(m_queueThread.invokeObject != null);
      }
      finally
      {
        CTracer.traceMethodEnd("CAsyncCommandsProcessingQueue.Dispose");
      }
    }

    public bool queueCommand(IAsyncProcessingQueueCommand a_command)
    {
      // Once isQueuingEnabled is false, the command is neither queued nor run.
      if (!isQueuingEnabled)
      {
        return false;
      }

      if (!a_command.isAsync)
      {
        // Waiting for the queue to empty keeps a synchronous command behind earlier queued ones,
        // though the last dequeued command may still be running when process() is called here.
        m_queueThread.waitForEmptyQueue();
        a_command.process();
      }
      else
      {
        CTracer.traceInfo(id, "Queuing command \"" + a_command.id + "\"; Items in Queue: " + m_queueThread.queuedCommandsCount.ToString());
        // The thread can still refuse the command when it is stopping or past maxCommandsCount,
        // and that false is passed back.
        return m_queueThread.queueCommand(a_command);
      }

      return true;
    }

    public void waitForEmptyQueue()
    {
      m_queueThread.waitForEmptyQueue();
    }


    private CAsyncCommandsProcessingQueueThread m_queueThread;
  }
}
