using System;
using System.Diagnostics;

namespace IXRIRIO.Common
{
  /// <summary>Simple helper class for taking timing measurements.</summary>
  public sealed class CStopWatch
  {
    #region Types
    /// <summary>Time span modes.</summary>
    public enum IntermediateTimeSpanModes
    {
      RelativeToStartDateTime,
      RelativeToLastIntermediateDateTime
    }
    #endregion

    #region Public Methods
    /// <summary>Gets a time span.</summary>
    /// <returns>The intermediate time span that is measured from the last call of this method or from start (when construction).</returns>
    [DebuggerStepThrough]
    public TimeSpan getIntermediateTimeSpan()
    {
      return getIntermediateTimeSpan(IntermediateTimeSpanModes.RelativeToLastIntermediateDateTime);
    }

    /// <summary>Gets a time span.</summary>
    /// <param name="a_intermediateTimeSpanMode">Determines how intermediate time spans shall be calculated/measured.</param>
    /// <returns>The intermediate time span that is measured from the last call of this method or from start (when construction).</returns>
    public TimeSpan getIntermediateTimeSpan(IntermediateTimeSpanModes a_intermediateTimeSpanMode)
    {
      var currentDateTime = DateTime.Now;
      var timeSpan = TimeSpan.MinValue;
      // Both modes advance the last-intermediate mark, so a start-relative call also resets the
      // base for the next relative call.
      if (a_intermediateTimeSpanMode == IntermediateTimeSpanModes.RelativeToStartDateTime)
        timeSpan = (currentDateTime - m_startDateTime);
      else
        timeSpan = (currentDateTime - m_lastIntermediateDateTime);

      m_lastIntermediateDateTime = currentDateTime;

      return timeSpan;
    }
    #endregion

    #region Construction
    public CStopWatch()
    {
      m_startDateTime = DateTime.Now;
      m_lastIntermediateDateTime = m_startDateTime;
    }
    #endregion
    #region Other
    #region Private Fields
    private DateTime m_lastIntermediateDateTime = DateTime.MinValue;
    private DateTime m_startDateTime = DateTime.MinValue;
    #endregion
    #endregion
  }
}
