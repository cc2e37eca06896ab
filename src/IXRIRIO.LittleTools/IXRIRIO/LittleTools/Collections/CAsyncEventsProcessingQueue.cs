/*
 * Queues events for asynchronous handling as commands on an inner CAsyncCommandsProcessingQueue,
 * which supplies the id, guid and invokeObject exposed here. Before an event is queued, an
 * optional dictionary keyed by event id can override its asyncDelay and isAsync. Each generic
 * queueEvent overload wraps a handler, sender, arguments and id into a CAsyncEvent and passes it
 * to the CBaseEvent overload.
 */
namespace IXRIRIO.LittleTools.Collections
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using IXRIRIO.PureBaseTools;

    [DebuggerDisplay("ID: {id}, Guid: {guid}")]
    public class CAsyncEventsProcessingQueue : IDisposable
    {
        #region Fields

        private CAsyncCommandsProcessingQueue m_eventsQueue = new CAsyncCommandsProcessingQueue() 
                                                   { id = "CAsyncEventsProcessingQueue" };
        /// <summary>
        /// Null means no overrides. The caller's dictionary is kept by reference and swapped whole
        /// under m_eventsConfigLock.
        /// </summary>
        private Dictionary<string, TEventsConfig> m_eventsConfig;
        private Object m_eventsConfigLock = new Object();

        #endregion

        #region Properties
        public Guid guid
        {
            get { return m_eventsQueue.guid; }
        }

        public string id
        {
            get { return m_eventsQueue.id; }
            set { m_eventsQueue.id = value; }
        }

        public IInvokeObject invokeObject
        {
            get { return m_eventsQueue.invokeObject; }
            set { m_eventsQueue.invokeObject = value; }
        }

        #endregion

        public void Dispose()
        {
            m_eventsQueue.Dispose();
        }

        public void queueEvent( CBaseEvent a_event )
        {
            lock ( m_eventsConfigLock )
            {
                // Ids with no entry keep their own values. For example, an entry "save" with
                // asyncDelay 500 gives every event with id "save" a 500 delay.
                if ( m_eventsConfig != null && m_eventsConfig.ContainsKey( a_event.id ) )
                {
                    a_event.asyncDelay = m_eventsConfig[a_event.id].asyncDelay;
                    a_event.isAsync = m_eventsConfig[a_event.id].isAsync;
                }
            }

            m_eventsQueue.queueCommand( a_event );
        }

        public void queueEvent( AsyncEventHandler<Object, EventArgs> a_eventHandler, 
                                Object a_sender, string a_strId )
        {
            // Defaults the arguments to EventArgs.Empty and the sender type to Object.
            queueEvent<Object, EventArgs>( a_eventHandler, a_sender, EventArgs.Empty, a_strId );
        }

        public void queueEvent<SenderType>( AsyncEventHandler<SenderType, EventArgs> a_eventHandler, 
                                            SenderType a_sender, string a_strId )
        {
            queueEvent<SenderType, EventArgs>( a_eventHandler, a_sender, EventArgs.Empty, a_strId );
        }

        public void queueEvent<EventArgsType>( AsyncEventHandler<Object, EventArgsType> a_eventHandler, 
                                               Object a_sender, EventArgsType a_eventArgs,
                                               string a_strId )
        {
            queueEvent<Object, EventArgsType>( a_eventHandler, a_sender, a_eventArgs, a_strId );
        }

        public void queueEvent<SenderType, EventArgsType>( AsyncEventHandler<SenderType, EventArgsType> a_eventHandler, 
                                                           SenderType a_sender, EventArgsType a_eventArgs,
                                                           string a_strId )
        {
            // A null handler queues nothing and raises no error.
            if ( a_eventHandler == null )
            {
                return;
            }
            
            queueEvent( new CAsyncEvent<SenderType, EventArgsType>( a_eventHandler.Invoke, 
                                        a_sender, a_eventArgs, a_strId) );
        }

        public void stopEventQueuing()
        {
            // Queuing is switched off before the blocking wait until the queue is empty.
            m_eventsQueue.isQueuingEnabled = false;
            m_eventsQueue.waitForEmptyQueue();
        }

        public void setEventsConfig( Dictionary<string, TEventsConfig> a_eventsConfig )
        {
            lock ( m_eventsConfigLock )
            {
                m_eventsConfig = a_eventsConfig;
            }
        }
    }
}
