/*
 * Holds a handler together with a sender and event arguments fixed at construction, so the event
 * can be raised later with exactly these values. raise calls the handler and traces its start and
 * end under the given id.
 */
using System;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.LittleTools
{
    // CAsyncEvent
    internal class CAsyncEvent<SenderType, EventArgsType> : CBaseEvent
    {
        #region fields

        private EventArgsType m_eventArgs;

        private Action<SenderType, EventArgsType> m_eventHandler;

        private SenderType m_sender;

        private string m_strId;

        #endregion

        #region properties

        public override string id
        {
            get { return m_strId; }
        }

        #endregion

        #region constructors

        public CAsyncEvent(Action<SenderType, EventArgsType> a_eventHandler, SenderType a_sender, EventArgsType a_eventArgs, string a_strId)
        {
            m_eventHandler = a_eventHandler;
            m_sender = a_sender;
            m_eventArgs = a_eventArgs;
            m_strId = a_strId;
        }

        #endregion

        #region methods

        protected override void raise()
        {
            // With no handler, raising does nothing and writes no trace.
            if (m_eventHandler == null)
            {
                return;
            }

            CTracer.traceMethodBegin("CAsyncEvent.process", "Raising asynchronous Event \"" + m_strId + "\" ...");
            try
            {
                m_eventHandler(m_sender, m_eventArgs);
            }
            finally
            {
                // Written in finally, so the end trace appears even if the handler throws; the
                // exception itself is not caught here.
                CTracer.traceMethodEnd("CAsyncEvent.process", "Asynchronous Event \"" + m_strId + "\" raised");
            }
        }

        #endregion
    }
}
