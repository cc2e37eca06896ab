namespace IXRIRIO.GenericSCM2
{
  /// <summary>
  /// The null-logging implementation
  /// </summary>
  public class CNullLogging : ILogging
  {
    /// <summary>
    /// Discards every line regardless of source or priority, so it can stand in wherever an
    /// ILogging is required.
    /// </summary>
    public void addLogLine(string a_strSource, string a_strMessage, int a_nPriority)
    {
      // log nothing
    }
  }
}
