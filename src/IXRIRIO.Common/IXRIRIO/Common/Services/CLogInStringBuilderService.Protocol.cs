using System;

namespace IXRIRIO.Common.Services
{
    /// <summary>
    /// The members the LorraVia export protocol (036) uses: a time stamp before each logged line, empty lines and
    /// separator lines.
    /// </summary>
    public partial class CLogInStringBuilderService
    {
        /// <summary>When set, each logged line starts with the time ("yyyy-MM-dd HH:mm:ss.fff ").</summary>
        public bool isTimestampPrefixEnabled { get; set; }

        private string timestampPrefix
        {
            get { return isTimestampPrefixEnabled ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") : string.Empty; }
        }

        public void logEmptyLine()
        {
            m_stringBuilder.AppendLine();
        }

        public void logSeparator()
        {
            m_stringBuilder.AppendLine(new string('-', 100));
        }
    }
}
