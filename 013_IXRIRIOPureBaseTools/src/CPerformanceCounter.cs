using System;
using System.Runtime.InteropServices;

namespace IXRIRIO.PureBaseTools
{
    /// <summary>
    /// Measures elapsed time from start() in ms, us or ns; without a high-resolution counter,
    /// Environment.TickCount counted as 1000 per second is used.
    /// </summary>
    public class CPerformanceCounter
    {
        //DLL Imports 

        /// <summary>
        /// Retrieves the current value of the performance counter, which is a high resolution (&lt;1us) time stamp that can be used for time-interval measurements.
        /// </summary>
        /// <param name="lpPerformanceCount">
        /// A pointer to a variable that receives the current performance-counter value, in counts.
        /// </param>
        /// <returns>
        /// If the installed hardware supports a high-resolution performance counter, the return value is nonzero.
        /// To get extended error information, call GetLastError.
        /// </returns>
        [DllImport("Kernel32.dll")]
        public static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        
        /// <summary>
        /// Retrieves the frequency of the performance counter, in counts per second. 
        /// The frequency is fixed at system boot and is consistent across all processors.
        /// </summary>
        /// <param name="lpFrequency">
        /// A pointer to a variable that receives the current performance-counter frequency , in counts per second.
        /// </param>
        /// <returns>
        /// If the installed hardware supports a high-resolution performance counter, the return value is nonzero. 
        /// To get extended error information, call GetLastError.
        /// </returns>
        [DllImport("Kernel32.dll")]
        public static extern bool QueryPerformanceFrequency(out long lpFrequency);

        static bool m_bPerformanceCounter = true;
        static double m_fFrequencyMS;
        static double m_fFrequencyUS;
        static double m_fFrequencyNS;
        long m_nEndMSOffset;
        long m_nEndUSOffset;
        long m_nEndNSOffset;
        long m_nStart;

        public static bool isRealPerformanceCounter
        {
            get { return m_bPerformanceCounter; }
        }

        // static constructor called only once
        static CPerformanceCounter()
        {
            long frequency;
            m_bPerformanceCounter = true;
            if (QueryPerformanceFrequency(out frequency) == false)
            {
                //the system doesnt have a high performance timer.
                //we have to fake it with a wrongly implemented low res timer
                m_bPerformanceCounter = false;
                // TickCount counts milliseconds, so 1000 per second makes the conversions below
                // still come out right.
                frequency = 1000;
            }
            // Example: at a frequency of 10,000,000 per second, MS is 10,000, US is 10 and NS is
            // 0.01 counts per unit.
            m_fFrequencyMS = frequency / 1000.0;
            m_fFrequencyUS = frequency / 1000000.0;
            m_fFrequencyNS = frequency / 1000000000.0;
        }

        public static long getAbsoluteMS()
        {
            // Wall-clock time, not the performance counter, so it jumps when the system clock is
            // changed.
            return DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
        }

        public static long getAbsoluteUS()
        {
            return DateTime.UtcNow.Ticks / 10;
        }

        /// <summary>
        /// Returns the Windows high performance time in in nanoseconds
        /// </summary>
        /// <returns>High performance timer in ns</returns>
        public static long getAbsoluteNS()
        {
            long lTimeSpanCount;
            if (m_bPerformanceCounter)
            {
                QueryPerformanceCounter(out lTimeSpanCount);
            }
            else
            {
                //because of the wrong low res fake implementation, we do a masking here
                //use a uint (on purpose) so it wraps again after 1193 hours.
                uint nTmp = (uint)Environment.TickCount;
                lTimeSpanCount = nTmp;
            }
            // Example: 25,000,000 counts at 10 MHz divided by 0.01 gives 2,500,000,000 ns.
            // Dividing by a double loses ns precision at large values.
            return (long)(lTimeSpanCount / m_fFrequencyNS);
        }

        public CPerformanceCounter()
        {

        }

        /// <summary>
        /// Initializes the performance counter and resets the start time
        /// </summary>
        public void start()
        {
            // Offsets are set to zero first so the calibration reads below give raw values.
            m_nEndMSOffset = 0;
            m_nEndUSOffset = 0;
            m_nEndNSOffset = 0;

            // start() and the fields always use QueryPerformanceCounter, even when endms uses
            // TickCount, so in that case the two do not share a time base.
            QueryPerformanceCounter(out m_nStart);

            //we have to measure the time needed to call this function.
            //otherwise our first call to endms() may get out of sync.
            m_nEndMSOffset = endms();
            QueryPerformanceCounter(out m_nStart);
            m_nEndUSOffset = endus();
            QueryPerformanceCounter(out m_nStart);
            m_nEndNSOffset = endns();
            // The final read sets the real start point after all three calibrations.
            QueryPerformanceCounter(out m_nStart);
        }

        /// <summary>
        /// Returns the number of milliseconds since the time when start() was called.
        /// if not performance counter is avaiable it does a wrong conversion.
        /// </summary>
        /// <returns>ms since start() was used</returns>
        public long endms()
        {
            long lTimeSpanCount;
            if (m_bPerformanceCounter)
            {
                QueryPerformanceCounter(out lTimeSpanCount);
            }
            else
            {
                //because of the wrong low res fake implementation, we do a masking here
                //use a uint (on purpose) so it wraps again after 1193 hours.
                uint nTmp = (uint)Environment.TickCount;
                lTimeSpanCount = nTmp;
            }
            // Results can be slightly negative right after start(), because the offset is taken
            // away.
            return (long)((lTimeSpanCount - m_nStart) / m_fFrequencyMS) - m_nEndMSOffset;
        }

        /// <summary>
        /// Returns the number of microseconds since the time when start() was called.
        /// if not performance counter is avaiable it does a wrong conversion.
        /// </summary>
        /// <returns>us since start() was used</returns>
        public long endus()
        {
            long lTimeSpanCount;
            if (m_bPerformanceCounter)
            {
                QueryPerformanceCounter(out lTimeSpanCount);
            }
            else
            {
                //because of the wrong low res fake implementation, we do a masking here
                //use a uint (on purpose) so it wraps again after 1193 hours.
                uint nTmp = (uint)Environment.TickCount;
                lTimeSpanCount = nTmp;
            }
            return (long)((lTimeSpanCount - m_nStart) / m_fFrequencyUS) - m_nEndUSOffset;
        }

        /// <summary>
        /// Returns the number of nanoseconds since the time when start() was called.
        /// if not performance counter is avaiable it does a wrong conversion.
        /// </summary>
        /// <returns>ns since start() was used</returns>
        public long endns()
        {
            long lTimeSpanCount;
            if (m_bPerformanceCounter)
            {
                QueryPerformanceCounter(out lTimeSpanCount);
            }
            else
            {
                //because of the wrong low res fake implementation, we do a masking here
                //use a uint (on purpose) so it wraps again after 1193 hours.
                uint nTmp = (uint)Environment.TickCount;
                lTimeSpanCount = nTmp;
            }
            return (long)((lTimeSpanCount - m_nStart) / m_fFrequencyNS) - m_nEndNSOffset;
        }
    }
}
