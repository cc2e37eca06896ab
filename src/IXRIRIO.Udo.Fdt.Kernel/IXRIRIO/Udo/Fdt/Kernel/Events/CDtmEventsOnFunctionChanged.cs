using System;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    /// <summary>
    /// Summary description for CDtmEventsOnFunctionChanged.
    /// </summary>
    internal class CDtmEventsOnFunctionChanged : CDtmEventsBase
    {
        #region members

        /// <summary>
        /// Holds the system tag of the DTM we are notifying.
        /// </summary>
        private string m_strSystemTag = string.Empty;

        #endregion members

        /// <summary>
        /// Initializes a new instance of the CDtmEventsOnFunctionChanged class, allowing the object
        /// to be initialized right from the start. One still needs to register an
        /// event sink for OnXxx events.
        /// </summary>
        /// <param name="a_dtmEvents">The sink for event notifications from the Device Type Manager.</param>
        /// <param name="a_strSystemTag">The system Tag of the sending DTM.</param>
        internal CDtmEventsOnFunctionChanged(IDtmEvents a_dtmEvents, string a_strSystemTag)
            : base(a_dtmEvents)
        {
            m_strSystemTag = a_strSystemTag;
        }

        /// <summary>
        /// Readonly property. Allows to determine the ID of the event queuing
        /// object.
        /// </summary>
        public override string id
        {
            get { return "CDtmEventsOnFunctionChanged"; }
        }

        /// <summary>
        /// Readonly property. Allows to determine the queuing mode of the event queuing
        /// object.
        /// </summary>
        public override EAsyncEventQueuingModes queuingMode
        {
            // AlwaysEnqueue is used so that each function change is queued and none is dropped or
            // merged.
            get { return EAsyncEventQueuingModes.Default; }
        }

        /// <summary>
        /// Only the system tag is sent, so the receiver has to query what changed.
        /// </summary>
        public override void raise()
        {
            CTracer.traceMethodBegin(id, this.m_strSystemTag);

            this.dtmEvents.OnFunctionChanged(this.m_strSystemTag);

            CTracer.traceMethodEnd(id);
        }
    } // class CDtmEventsOnFunctionChanged
} // namespace IXRIRIO.Udo.Fdt.Kernel.Events
