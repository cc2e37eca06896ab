using System;
using System.Globalization;
using System.Text;
using System.Threading;

namespace IXRIRIO.Common.Diagnostics
{
    /// <summary>
    /// The tracer's log line format, written by <see cref="CLogFileTraceListener"/> and read back by
    /// <see cref="CTracerLogFile"/>: fields separated by tabs — time stamp, thread id, method, message type, text.
    /// The text may span several lines; the last line of a message ends with <see cref="END_OF_MESSAGE"/>.
    /// </summary>
    public class CTracerMessageBuilder
    {
        public const string TIME_STAMP_FORMAT = "yyyy-MM-dd HH:mm:ss.fff";
        public const string END_OF_MESSAGE = " <<";
        const char SEPARATOR = '\t';
        const string HEADER = "Time\tThread\tMethod\tType\tText";

        StringBuilder m_pendingLines;

        /// <summary>The first line of every log file.</summary>
        public static string getTracerHeader()
        {
            return HEADER;
        }

        /// <summary>The text a tracer message hands to the trace listeners (type, tab, text).</summary>
        internal static string buildMessageText(ETracerMessageTypes a_type, string a_strText)
        {
            return a_type.ToString() + SEPARATOR + (a_strText ?? string.Empty);
        }

        /// <summary>The log line(s) of one message of the trace listeners.</summary>
        public static string buildTracerMessageString(string a_strCategory, string a_strMessage)
        {
            string strMessage = a_strMessage ?? string.Empty;
            // Messages written by other code than CTracer carry no type.
            if (strMessage.IndexOf(SEPARATOR) < 0 || !Enum.TryParse(strMessage.Substring(0, strMessage.IndexOf(SEPARATOR)), out ETracerMessageTypes type))
                strMessage = ETracerMessageTypes.None.ToString() + SEPARATOR + strMessage;

            return DateTime.Now.ToString(TIME_STAMP_FORMAT, CultureInfo.InvariantCulture) + SEPARATOR
                + Thread.CurrentThread.ManagedThreadId.ToString(CultureInfo.InvariantCulture) + SEPARATOR
                + (a_strCategory ?? string.Empty) + SEPARATOR
                + strMessage + END_OF_MESSAGE;
        }

        /// <summary>
        /// Takes the next line of a log file; returns the message it completes, or null (header line, or a message
        /// that goes on in the next line).
        /// </summary>
        public CTracerMessage processLogLine(string a_strLine)
        {
            if (m_pendingLines == null)
            {
                if (a_strLine == HEADER)
                    return null;
                m_pendingLines = new StringBuilder(a_strLine);
            }
            else
            {
                m_pendingLines.Append(Environment.NewLine).Append(a_strLine);
            }

            if (!a_strLine.EndsWith(END_OF_MESSAGE, StringComparison.Ordinal))
                return null;

            string strMessage = m_pendingLines.ToString();
            m_pendingLines = null;
            strMessage = strMessage.Substring(0, strMessage.Length - END_OF_MESSAGE.Length);

            string[] fields = strMessage.Split(new[] { SEPARATOR }, 5);
            if (fields.Length < 5)
                return new CTracerMessage { text = strMessage, messageType = ETracerMessageTypes.None };

            CTracerMessage message = new CTracerMessage { method = fields[2], text = fields[4] };
            DateTime timeStamp;
            if (DateTime.TryParseExact(fields[0], TIME_STAMP_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out timeStamp))
                message.timeStamp = timeStamp;
            int nThreadId;
            if (int.TryParse(fields[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out nThreadId))
                message.threadId = nThreadId;
            ETracerMessageTypes messageType;
            if (Enum.TryParse(fields[3], out messageType))
                message.messageType = messageType;
            return message;
        }
    }
}
