namespace IXRIRIO.GenericSCM2
{
    /// <summary>
    /// This is the null logging that does nothing.
    /// </summary>
    public class CNullLogging : ILogging
    {
        /// <summary>
        /// Discards the given log line without storing anything.
        /// </summary>
        public void addLogLine(string a_strSource, string a_strMessage, int a_nPriority)
        {
        }
    }
}
