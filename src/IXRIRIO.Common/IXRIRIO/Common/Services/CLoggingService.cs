using System;

namespace IXRIRIO.Common.Services
{
    /// <summary>
    /// Immutable event data that carries one log message.
    /// </summary>
    public class CLogMessageEventArgs : EventArgs
    {
        #region construction

        public CLogMessageEventArgs(string a_logMessage)
        {
            logMessage = a_logMessage;
        }

        #endregion Construction construction

        #region properties

        public string logMessage
        {
            get;
        }

        #endregion Construction properties
    }

    /// <summary>
    /// This is the default inmplemtation of a logging service. The point is that logging information is 
    /// sent via event to the UI. To enable the code to run in a console applications, this implemataion 
    /// not containing any logoic.
    /// </summary>
    public class CLoggingService : ILoggingService
    {
        #region constants, fields

        /// <summary>
        /// This event can be called by the main logging API to clear the logging. This is mor e used for application logging.
        /// </summary>
        public event EventHandler Clear;

        /// <summary>
        /// TThis event can be called by the main logging API to sent log data to the UI. This is more used for application 
        /// logging.
        /// </summary>
        public event EventHandler<CLogMessageEventArgs> LogMessageReceived;

        #endregion Fields constants, fields

        #region methods

        /// <summary>
        /// This function clears the log history and prepares the log function for further logging.
        /// This function is called by the main logging API and calls an event. 
        /// </summary>
        public void clear()
        {
            // With no subscribers, for example in a console application, nothing happens. Handlers
            // run synchronously on the caller's thread.
            Clear?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// This function logs the given message and is called by the main logging API.
        /// The function calls an event to update a data grid.
        /// </summary>
        /// <param name="a_logMessage">The message that should be logged.</param>
        public void log(string a_logMessage)
        {
            // The message is passed on unchanged; a null message reaches the handlers as null.
            LogMessageReceived?.Invoke(this, new CLogMessageEventArgs(a_logMessage));
        }

        /// <summary>
        /// This function is called by the main logging API and sends the given log message followed by a line 
        /// break to the log function. The function calls an event to update a data grid.
        /// </summary>
        /// <param name="a_logMessage">The message that should be logged.</param>
        public void logLine(string a_logMessage)
        {
            // Environment.NewLine is appended, which is "\r\n" on Windows. A null message results
            // in just the line break.
            LogMessageReceived?.Invoke(this, new CLogMessageEventArgs(a_logMessage + Environment.NewLine));
        }

        #endregion methods
    }
}
