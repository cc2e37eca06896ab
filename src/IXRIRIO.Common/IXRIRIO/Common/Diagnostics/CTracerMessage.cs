using System;

namespace IXRIRIO.Common.Diagnostics
{
    /// <summary>
    /// One message of a tracer log file (see <see cref="CTracerMessageBuilder"/> for the line format).
    /// </summary>
    public class CTracerMessage
    {
        public DateTime timeStamp { get; internal set; }

        public int threadId { get; internal set; }

        /// <summary>The tracing method (the trace category).</summary>
        public string method { get; internal set; }

        public ETracerMessageTypes messageType { get; internal set; }

        public string text { get; internal set; }

        public override string ToString()
        {
            return timeStamp.ToString(CTracerMessageBuilder.TIME_STAMP_FORMAT) + " [" + threadId + "] " + messageType + " " + method + ": " + text;
        }
    }
}
