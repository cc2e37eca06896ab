/*
 * Queues event callbacks for ordered delivery through a wrapped CAsyncCommandsProcessingQueue.
 * Every queueEvent overload ends in queueEvent(CBaseEvent). That overload first applies any per-id
 * delay and async setting from the dictionary given to setEventsConfig, then hands the event to
 * the command queue. The id, invokeObject and guid properties and Dispose forward to that queue.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.FLoad2BaseLib.Collections
{
  [DebuggerDisplay("ID: {id}, Guid: {guid}")]
  public class CAsyncEventsProcessingQueue : IDisposable
  {
    public Guid guid
    {
      get
      {
        return m_eventsQueue.guid;
      }
    }

    public string id
    {
      get
      {
        return m_eventsQueue.id;
      }
      set
      {
        m_eventsQueue.id = value;
      }
    }

    public IInvokeObject invokeObject
    {
      get
      {
        return m_eventsQueue.invokeObject;
      }
      set
      {
        m_eventsQueue.invokeObject = value;
      }
    }

    public void Dispose()
    {
      m_eventsQueue.Dispose();
    }

    public void queueEvent(CBaseEvent a_event)
    {
      lock (m_eventsConfigLock)
      {
        // Config is looked up by the event's id; with no dictionary or no entry, the event keeps
        // its own settings. An isAsync of false makes the command queue run the event on the
        // caller's thread.
        if (m_eventsConfig != null && m_eventsConfig.ContainsKey(a_event.id))
        {
          a_event.asyncDelay = m_eventsConfig[a_event.id].asyncDelay;
          a_event.isAsync = m_eventsConfig[a_event.id].isAsync;
        }
      }

      m_eventsQueue.queueCommand(a_event);
    }

    public void queueEvent(Action<object, EventArgs> a_eventHandler, object a_sender, String a_strId)
    {
      queueEvent(a_eventHandler, a_sender, EventArgs.Empty, a_strId);
    }

    public void queueEvent<SenderType>(Action<SenderType, EventArgs> a_eventHandler, SenderType a_sender, String a_strId)
    {
      queueEvent(a_eventHandler, a_sender, EventArgs.Empty, a_strId);
    }

    public void queueEvent<EventArgsType>(Action<object, EventArgsType> a_eventHandler, object a_sender, EventArgsType a_eventArgs, String a_strId)
    {
      queueEvent<object, EventArgsType>(a_eventHandler, a_sender, a_eventArgs, a_strId);
    }

    public void queueEvent<SenderType, EventArgsType>(Action<SenderType, EventArgsType> a_eventHandler, SenderType a_sender, EventArgsType a_eventArgs, String a_strId)
    {
      if (a_eventHandler == null)
      {
        // A null handler is dropped without queuing anything.
        return;
      }

      queueEvent(new CAsyncEvent<SenderType, EventArgsType>(a_eventHandler, a_sender, a_eventArgs, a_strId));
    }

    public void stopEventQueuing()
    {
      // Disabled first so that events arriving while draining are refused, then blocks until the
      // queue is empty.
      m_eventsQueue.isQueuingEnabled = false;
      m_eventsQueue.waitForEmptyQueue();
    }

    public void setEventsConfig(Dictionary<string, TEventsConfig> a_eventsConfig)
    {
      lock (m_eventsConfigLock)
      {
        // The dictionary is kept by reference, so later changes to it affect lookups.
        m_eventsConfig = a_eventsConfig;
      }
    }

    private object m_eventsConfigLock = new object();
    Dictionary<String, TEventsConfig> m_eventsConfig;
    CAsyncCommandsProcessingQueue m_eventsQueue = new CAsyncCommandsProcessingQueue() { id = "CAsyncEventsProcessingQueue" };
  }
}
