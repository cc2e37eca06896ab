using System.Text;

namespace IXRIRIO.Common.Services
{
    /// <summary>
    /// The <see cref="CLogInStringBuilderService"/> class implements the <see cref="ILoggingService"/> interface
    /// and prints all log information in a string.
    /// </summary>
    public partial class CLogInStringBuilderService : ILoggingService
    {
        private StringBuilder m_stringBuilder = new StringBuilder();

        public StringBuilder stringBuilder
        {
            get
            {
                return m_stringBuilder;
            }
        }

        /// <summary>
        /// This function logs the given message and is called by the main logging API. 
        /// </summary>
        /// <param name="a_logMessage">The message that should be logged.</param>
        public void log(string a_logMessage)
        {
            m_stringBuilder.Append(a_logMessage);
        }

        /// <summary>
        /// This function logs the given message followed by a line break and is called by the main logging API. 
        /// </summary>
        /// <param name="a_logMessage">The message that should be logged.</param>
        public void logLine(string a_logMessage)
        {
            m_stringBuilder.AppendLine(timestampPrefix + a_logMessage);
        }

        /// <summary>
        /// This function clears the log history and prepares the log function for further logging. This 
        /// function is called by the main logging API.
        /// </summary>
        public void clear()
        {
            m_stringBuilder = new StringBuilder();
        }        
    }
}
