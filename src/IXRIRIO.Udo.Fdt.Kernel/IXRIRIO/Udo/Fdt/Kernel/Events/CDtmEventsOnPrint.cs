using System;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    /// <summary>
    /// Summary description for CDtmEventsOnPrint.
    /// </summary>
    internal class CDtmEventsOnPrint : CDtmEventsBase
    {
        #region members

        /// <summary>
        /// Holds the portion of the function call that determines whether the
        /// document is to share physically with the parameter set, stored on a
        /// remote host or on the same host.
        /// </summary>
        private string m_strFunctionCall;

        /// <summary>
        /// Holds the system tag of the DTM we are notifying.
        /// </summary>
        private string m_strSystemTag;

        #endregion members

        /// <summary>
        /// Initializes a new instance of the CDtmEventsOnPrint class, allowing the object
        /// to be initialized right from the start. One still needs to register an
        /// event sink for OnXxx events.
        /// </summary>
        /// <param name="a_dtmEvents">The sink for event notifications from the Device Type Manager.</param>
        /// <param name="a_strSystemTag">The system Tag of the sending DTM.</param>
        /// <param name="a_strFunctionCall">Used for differentation, whether the document is to share with the parameter set, local or on a remote host.</param>
        internal CDtmEventsOnPrint(IDtmEvents a_dtmEvents, string a_strSystemTag, string a_strFunctionCall)
            : base(a_dtmEvents)
        {
            m_strSystemTag = a_strSystemTag;
            m_strFunctionCall = a_strFunctionCall;
        }

        /// <summary>
        /// Readonly property. Allows to determine the ID of the event queuing
        /// object.
        /// </summary>
        public override string id
        {
            get { return "CDtmEventsOnPrint"; }
        }

        /// <summary>
        /// Called when the queued event is delivered, which is later than the point where this
        /// object was built.
        /// </summary>
        public override void raise()
        {
            // The function call string is traced together with the system tag, so each print
            // request can be told apart in the trace.
            CTracer.traceMethodBegin(id, this.m_strSystemTag, this.m_strFunctionCall);

            // Forwards the tag and function call unchanged to the host sink.
            this.dtmEvents.OnPrint(this.m_strSystemTag, this.m_strFunctionCall);

            CTracer.traceMethodEnd(id);
        }

    } // class CDtmEventsOnPrint
} // namespace IXRIRIO.Udo.Fdt.Kernel.Events
