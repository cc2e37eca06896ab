using System;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    /// <summary>
    /// Summary description for CDtmEventsOnErrorMessage.
    /// </summary>
    internal class CDtmEventsOnErrorMessage : CDtmEventsBase
    {
        #region members

        /// <summary>
        /// Holds the error message.
        /// </summary>
        private string m_strErrorMessage = string.Empty;

        /// <summary>
        /// Holds the system tag of the DTM we are notifying.
        /// </summary>
        private string m_strSystemTag = string.Empty;

        #endregion members

        /// <summary>
        /// Initializes a new instance of the CDtmEventsOnErrorMessage class, allowing the object
        /// to be initialized right from the start. One still needs to register an
        /// event sink for OnXxx events.
        /// </summary>
        /// <param name="a_dtmEvents">The sink for event notifications from the Device Type Manager.</param>
        /// <param name="a_strSystemTag">Holds the System Tag of the DTM sending the event.</param>
        /// <param name="a_strErrorMessage">The error message to be passed to the event.</param>
        internal CDtmEventsOnErrorMessage(IDtmEvents a_dtmEvents, string a_strSystemTag, string a_strErrorMessage)
            : base(a_dtmEvents)
        {
            m_strSystemTag = a_strSystemTag;
            m_strErrorMessage = a_strErrorMessage;
        }

        /// <summary>
        /// Readonly property. Allows to determine the ID of the event queuing
        /// object.
        /// </summary>
        public override string id
        {
            get { return "CDtmEventsOnErrorMessage"; }
        }

        /// <summary>
        /// Readonly property. Allows to determine the queuing mode of the event queuing
        /// object.
        /// </summary>
        public override EAsyncEventQueuingModes queuingMode
        {
            // Uses EnqueueWhileEmpty rather than the base default, unlike most of the other events
            // here.
            get { return EAsyncEventQueuingModes.CancelAllPreviousEventsWithSameId; }
        }

        /// <summary>
        /// Both the system tag and the full error message are traced before the sink is called.
        /// </summary>
        public override void raise()
        {
            CTracer.traceMethodBegin(id, this.m_strSystemTag, this.m_strErrorMessage);

            this.dtmEvents.OnErrorMessage(this.m_strSystemTag, this.m_strErrorMessage);

            CTracer.traceMethodEnd(id);
        }

    } // class CDtmEventsOnErrorMessage
} // namespace IXRIRIO.Udo.Fdt.Kernel.Events
