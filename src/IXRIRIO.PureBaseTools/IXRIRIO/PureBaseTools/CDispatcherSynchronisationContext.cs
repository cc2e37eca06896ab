/*
 * SynchronizationContext that routes Send and Post to a CDispatcher, so work captured by this
 * context runs on whichever thread calls pumpInvokes. Copies share the same dispatcher, and two
 * contexts are equal exactly when they wrap the same dispatcher instance.
 */
using System.Threading;

namespace IXRIRIO.PureBaseTools
{
    public class CDispatcherSynchronisationContext : SynchronizationContext
    {
        CDispatcher m_dispatcher;

        public CDispatcherSynchronisationContext(CDispatcher a_dispatcher)
        {
            m_dispatcher = a_dispatcher;
        }

        public override SynchronizationContext CreateCopy()
        {
            return new CDispatcherSynchronisationContext(m_dispatcher);
        }

        public override bool Equals(object obj)
        {
            if (obj is CDispatcherSynchronisationContext == false)
                return false;

            return ((CDispatcherSynchronisationContext) obj).m_dispatcher == m_dispatcher;
        }

        public override int GetHashCode()
        {
            return m_dispatcher.GetHashCode();
        }

        public override void Send(SendOrPostCallback a_callback, object a_state)
        {
            // Blocks the caller until the dispatching thread has run the callback.
            m_dispatcher.send(a_callback, a_state);
        }

        public override void Post(SendOrPostCallback a_callback, object a_state)
        {
            m_dispatcher.post(a_callback, a_state);
        }

        internal void pumpInvokes()
        {
            // Runs the queued callbacks on the current thread.
            m_dispatcher.dispatch();
        }
    }
}
