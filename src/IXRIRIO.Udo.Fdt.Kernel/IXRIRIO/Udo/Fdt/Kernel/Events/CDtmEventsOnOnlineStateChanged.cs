using System;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    /// <summary>
    /// Summary description for CDtmEventsOnOnlineStateChanged.
    /// </summary>
    internal class CDtmEventsOnOnlineStateChanged : CDtmEventsBase
    {
        #region members

        /// <summary>
        /// The online state after notification.
        /// </summary>
        private bool m_bIsOnline;

        /// <summary>
        /// Holds the system tag of the DTM we are notifying.
        /// </summary>
        private string m_strSystemTag;

        #endregion members

        /// <summary>
        /// Initializes a new instance of the CDtmEventsOnOnlineStateChanged class, allowing the object
        /// to be initialized right from the start. One still needs to register an
        /// event sink for OnXxx events.
        /// </summary>
        /// <param name="a_dtmEvents">The sink for event notifications from the Device Type Manager.</param>
        /// <param name="a_strSystemTag">Holds the System Tag of the DTM sending the event.</param>
        /// <param name="a_bIsOnline">The online state after notification.</param>
        internal CDtmEventsOnOnlineStateChanged(IDtmEvents a_dtmEvents, string a_strSystemTag, bool a_bIsOnline)
            : base(a_dtmEvents)
        {
            m_strSystemTag = a_strSystemTag;
            m_bIsOnline = a_bIsOnline;
        }

        /// <summary>
        /// Readonly property. Allows to determine the ID of the event queuing
        /// object.
        /// </summary>
        public override string id
        {
            get { return "CDtmEventsOnOnlineStateChanged"; }
        }

        /// <summary>
        /// Only the system tag is traced; the online state is passed to the sink but does not
        /// appear in the trace.
        /// </summary>
        public override void raise()
        {
            CTracer.traceMethodBegin(id, this.m_strSystemTag);

            // The online state was captured when the event was created, so it may no longer match
            // the device's state at delivery.
            this.dtmEvents.OnOnlineStateChanged(this.m_strSystemTag, this.m_bIsOnline);

            CTracer.traceMethodEnd(id);
        }
    } // class CDtmEventsOnOnlineStateChanged
} // namespace IXRIRIO.Udo.Fdt.Kernel.Events
