namespace IXRIRIO.GenericSCM2
{
    /// <summary>
    /// IXRIRIO supplies a single instance of a class implementing this interface
    /// to any add-ons, that is intended to store the log output of the add-on.
    /// </summary>
    public interface ILogging
    {
        /// <summary>
        /// Add one line of log output with given message and priority, associating
        /// it with the given source (add-on).
        /// </summary>
        /// <param name="a_strSource">
        /// Source of the message. This string should contain the add-ons name.
        /// </param>
        /// <param name="a_strMessage">
        /// Message string this method shall construct a log line from.
        /// </param>
        /// <param name="a_nPriority">
        /// Priority used for this log line. Actual log output may then have thresholds.
        /// </param>
        void addLogLine(string a_strSource, string a_strMessage, int a_nPriority);
    }
}
