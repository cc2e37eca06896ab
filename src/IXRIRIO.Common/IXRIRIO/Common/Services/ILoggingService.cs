namespace IXRIRIO.Common.Services
{
    /// <summary>
    /// Interface for IXRIRIO logging service.
    /// </summary>
    public interface ILoggingService
    {
        /// <summary>
        /// This removes all logged text.
        /// </summary>
        void clear();
        /// <summary>
        /// This appends text without a line break. logLine ends the entry with one.
        /// </summary>
        void log(string a_logMessage);
        void logLine(string a_logMessage);
    }
}
