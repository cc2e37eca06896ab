using System;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
    /// <summary>
    /// Summary description for CDtmEventsOnDownloadFinished.
    /// </summary>
    internal class CDtmEventsOnDownloadFinished : CDtmEventsBase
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
        /// Initializes a new instance of the CDtmEventsOnDownloadFinished class, allowing the object
        /// to be initialized right from the start. One still needs to register an
        /// event sink for OnXxx events.
        /// </summary>
        /// <param name="a_dtmEvents">The sink for event notifications from the Device Type Manager.</param>
        /// <param name="a_strInvokeId">The invocation identifier of the session to notify.</param>
        /// <param name="a_bSuccess">Download success code.</param>
        internal CDtmEventsOnDownloadFinished(IDtmEvents a_dtmEvents, string a_strInvokeId, bool a_bSuccess)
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
            get { return "CDtmEventsOnDownloadFinished"; }
        }

        /// <summary>
        /// The invoke id matches this notification to the download request that started it.
        /// </summary>
        public override void raise()
        {
            CTracer.traceMethodBegin(id, this.m_strInvokeId, this.m_bSuccess);

            // The success flag was captured when the event was built and is passed on unchanged.
            this.dtmEvents.OnDownloadFinished(this.m_strInvokeId, this.m_bSuccess);

            CTracer.traceMethodEnd(id);
        }
    } // class CDtmEventsOnDownloadFinished
} // namespace IXRIRIO.Udo.Fdt.Kernel.Events
