/*
 * Measures wall-clock time from construction using DateTime.Now, either since the start or since
 * the previous query. Every call to getIntermediateTimeSpan stores the current time as the last
 * intermediate point, whichever mode is asked for. So a start-relative query also moves the
 * baseline for the next last-relative query.
 */
using System;
using System.Diagnostics;

namespace IXRIRIO
{
    namespace Common
    {
        public sealed class CStopWatch
        {
            public enum IntermediateTimeSpanModes
            {
                RelativeToStartDateTime,  // Takes the current datettime and subtract the start datetime.
                RelativeToLastIntermediateDateTime // Takes the current datetime and subtract the datetime of the last intermediate timespan query.
            }

            public CStopWatch()
            {
                m_startDateTime = DateTime.Now;
                m_lastIntermediateDateTime = m_startDateTime;
            }

            [DebuggerStepThrough]
            public TimeSpan getIntermediateTimeSpan()
            {
                return getIntermediateTimeSpan(IntermediateTimeSpanModes.RelativeToStartDateTime);
            }


            public TimeSpan getIntermediateTimeSpan(IntermediateTimeSpanModes a_intermediateTimeSpanMode)
            {
                DateTime currentDateTime = DateTime.Now;


                TimeSpan timeSpan = TimeSpan.MinValue;

                if (a_intermediateTimeSpanMode == IntermediateTimeSpanModes.RelativeToStartDateTime)
                {
                    timeSpan = currentDateTime - m_startDateTime;
                }
                else
                {
                    timeSpan = currentDateTime - m_lastIntermediateDateTime;
                }

                // Updated in both modes. Example: started at 0 s, a start-relative query at 5 s
                // returns 5 s, and a following last-relative query at 7 s returns 2 s.
                m_lastIntermediateDateTime = currentDateTime;

                return timeSpan;
            }



            // members
            DateTime m_lastIntermediateDateTime = DateTime.MinValue;

            DateTime m_startDateTime = DateTime.MinValue;
        }
    }
}
