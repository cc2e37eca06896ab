/*
 * Holds an invocation identifier and, when raise is called, traces the call and passes that
 * identifier to the sink's OnApplicationClosed handler.
 */
using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    public class CDtmEventsOnApplicationClosed : CDtmEventsBase
    {
        private string m_strInvokeId = string.Empty;

        public CDtmEventsOnApplicationClosed(IDtmEvents a_dtmEvents, string a_strInvokeId)
            : base(a_dtmEvents)
        {
            m_strInvokeId = a_strInvokeId;
        }

        /// <summary>
        /// The id is a fixed string, the same for every instance, naming this event type.
        /// </summary>
        public override string id
        {
            get { return "CDtmEventsOnApplicationClosed"; }
        }

        public override void raise()
        {
            CTracer.traceMethodBegin(this.id, this.m_strInvokeId);

            this.dtmEvents.OnApplicationClosed(this.m_strInvokeId);

            CTracer.traceMethodEnd(this.id);
        }
    }
}
