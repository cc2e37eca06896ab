using System;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    /// <summary>
    /// Summary description for CDtmEventsOnUploadFinished.
    /// </summary>
    internal class CDtmEventsOnUploadFinished : CDtmEventsBase
    {
        #region members

        /// <summary>
        /// Contains the success status of the process.
        /// </summary>
        private bool m_bSuccess;

        /// <summary>
        /// Invocation identifier.
        /// </summary>
        private string m_strInvokeId;

        #endregion members

        /// <summary>
        /// Initializes a new instance of the CDtmEventsOnUploadFinished class, allowing the object
        /// to be initialized right from the start. One still needs to register an
        /// event sink for OnXxx events.
        /// </summary>
        /// <param name="a_dtmEvents">The sink for event notifications from the Device Type Manager.</param>
        /// <param name="a_strInvokeId">The invocation identifier of the session to notify.</param>
        /// <param name="a_bSuccess">Upload success code.</param>
        internal CDtmEventsOnUploadFinished(IDtmEvents a_dtmEvents, string a_strInvokeId, bool a_bSuccess)
            : base(a_dtmEvents)
        {
            m_strInvokeId = a_strInvokeId;
            m_bSuccess = a_bSuccess;
        }

        /// <summary>
        /// Readonly property. Allows to determine the ID of the event queuing
        /// object.
        /// </summary>
        public override string id
        {
            get { return "CDtmEventsOnUploadFinished"; }
        }

        /// <summary>
        /// The invoke id matches this notification to the upload request that started it.
        /// </summary>
        public override void raise()
        {
            CTracer.traceMethodBegin(id, this.m_strInvokeId, this.m_bSuccess);

            // The success flag was captured when the event was built and is passed on unchanged.
            this.dtmEvents.OnUploadFinished(this.m_strInvokeId, this.m_bSuccess);

            CTracer.traceMethodEnd(id);
        }
    } // class CDtmEventsOnUploadFinished
} // namespace IXRIRIO.Udo.Fdt.Kernel.Events
