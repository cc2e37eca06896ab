/*
 * Carries a system tag and, when raise runs, passes it to the sink's
 * OnPreparedToReleaseCommunication handler, tracing before and after the call.
 */
using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    public class CDtmEventsOnPreparedToReleaseCommunication : CDtmEventsBase
    {
        private string m_strSystemTag = string.Empty;

        public CDtmEventsOnPreparedToReleaseCommunication(IDtmEvents a_dtmEvents, string a_strSystemTag)
            : base(a_dtmEvents)
        {
            m_strSystemTag = a_strSystemTag;
        }

        public override string id
        {
            get { return "CDtmEventsOnPreparedToReleaseCommunication"; }
        }

        public override void raise()
        {
            CTracer.traceMethodBegin(this.id, this.m_strSystemTag);

            // No try/finally wraps this call, so if the sink throws, the end trace is not written
            // and the exception leaves raise.
            this.dtmEvents.OnPreparedToReleaseCommunication(this.m_strSystemTag);

            CTracer.traceMethodEnd(this.id);
        }
    }
}
