using System;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    /// <summary>
    /// Summary description for CDtmEventsOnParameterChanged.
    /// </summary>
    internal class CDtmEventsOnParameterChanged : CDtmEventsBase
    {
        #region members

        /// <summary>
        /// Holds the system tag of the DTM we are notifying.
        /// </summary>
        private string m_strSystemTag;

        /// <summary>
        /// The parameter that has changed.
        /// </summary>
        private string m_strParameter;

        #endregion members

        /// <summary>
        /// Initializes a new instance of the CDtmEventsOnParameterChanged class, allowing the object
        /// to be initialized right from the start. One still needs to register an
        /// event sink for OnXxx events.
        /// </summary>
        /// <param name="a_dtmEvents">The sink for event notifications from the Device Type Manager.</param>
        /// <param name="a_strSystemTag">Holds the system Tag of the sending DTM.</param>
        /// <param name="a_strParameter">The parameter that has changed.</param>
        internal CDtmEventsOnParameterChanged(IDtmEvents a_dtmEvents, string a_strSystemTag, string a_strParameter)
            : base(a_dtmEvents)
        {
            m_strSystemTag = a_strSystemTag;
            m_strParameter = a_strParameter;
        }

        /// <summary>
        /// Readonly property. Allows to determine the ID of the event queuing
        /// object.
        /// </summary>
        public override string id
        {
            get { return "CDtmEventsOnParameterChanged"; }
        }

        /// <summary>
        /// Only the system tag is traced; the changed parameter name is not written to the trace.
        /// </summary>
        public override void raise()
        {
            CTracer.traceMethodBegin(id, this.m_strSystemTag);

            // The parameter string is passed to the sink unchanged.
            this.dtmEvents.OnParameterChanged(this.m_strSystemTag, this.m_strParameter);

            CTracer.traceMethodEnd(id);
        }
    } // class CDtmEventsOnParameterChanged
} // namespace IXRIRIO.Udo.Fdt.Kernel.Events
