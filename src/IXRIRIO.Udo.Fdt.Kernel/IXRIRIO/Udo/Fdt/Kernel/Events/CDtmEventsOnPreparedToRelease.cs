/*
 * Holds a system tag and, when raise is called, forwards it to the sink's OnPreparedToRelease
 * handler between a begin and an end trace entry.
 */
using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    public class CDtmEventsOnPreparedToRelease : CDtmEventsBase
    {
        private string m_strSystemTag = string.Empty;

        /// <summary>
        /// The sink is handed to the base class, and raise reads it back through dtmEvents.
        /// </summary>
        public CDtmEventsOnPreparedToRelease(IDtmEvents a_dtmEvents, string a_strSystemTag)
            : base(a_dtmEvents)
        {
            m_strSystemTag = a_strSystemTag;
        }

        public override string id
        {
            get { return "CDtmEventsOnPreparedToRelease"; }
        }

        public override void raise()
        {
            CTracer.traceMethodBegin(this.id, this.m_strSystemTag);

            this.dtmEvents.OnPreparedToRelease(this.m_strSystemTag);

            CTracer.traceMethodEnd(this.id);
        }
    }
}
