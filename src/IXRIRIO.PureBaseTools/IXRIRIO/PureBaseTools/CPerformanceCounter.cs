/*
 * Measures elapsed time in milliseconds, microseconds and nanoseconds using one Stopwatch shared
 * by the whole process. The static methods give the time since that stopwatch started. An instance
 * records a start tick in start and reports the time elapsed since then through endms, endus and
 * endns.
 */
using System.Diagnostics;

namespace IXRIRIO.PureBaseTools;

/// <summary>
///  class CPerformanceCounter
///  für Zeiterfassung
/// </summary>
public class CPerformanceCounter
{
    /// <summary>
    /// Stopwatch ticks per millisecond, microsecond and nanosecond; with a frequency of 10,000,000
    /// ticks per second these are 10000, 10 and 0.01.
    /// </summary>
    private static double m_fFrequencyMS;
    private static double m_fFrequencyUS;
    private static double m_fFrequencyNS;
    private static Stopwatch m_stopWatch;

    private long m_nEndMSOffset;
    private long m_nEndUSOffset;
    private long m_nEndNSOffset;
    private long m_nStart;

    static CPerformanceCounter()
    {
        m_stopWatch = new Stopwatch();
        m_stopWatch.Start();

        m_fFrequencyMS = Stopwatch.Frequency / 1000.0;
        m_fFrequencyUS = Stopwatch.Frequency / 1000000.0;
        m_fFrequencyNS = Stopwatch.Frequency / 1000000000.0;

        // Spins until at least one millisecond has passed, so getAbsoluteMS never returns 0
        // afterwards.
        while (getAbsoluteMS() <= 0)
        {
        }
    }

    public static long getAbsoluteMS()
    {
        var n = (long)(m_stopWatch.ElapsedTicks / m_fFrequencyMS);
        return n;
    }

    public static long getAbsoluteUS()
    {
        var n = (long)(m_stopWatch.ElapsedTicks / m_fFrequencyUS);
        return n;
    }

    public static long getAbsoluteNS()
    {
        var n = (long)(m_stopWatch.ElapsedTicks / m_fFrequencyNS);
        return n;
    }


    /// <summary>
    /// Calibrates by timing each end method right after a fresh start; that measured call overhead
    /// becomes an offset subtracted from later readings. The end methods measure from the most
    /// recent start, so start must be called first.
    /// </summary>
    public void start()
    {
        m_nEndMSOffset = 0;
        m_nEndUSOffset = 0;
        m_nEndNSOffset = 0;

        m_nStart = m_stopWatch.ElapsedTicks;
        m_nEndMSOffset = endms();

        m_nStart = m_stopWatch.ElapsedTicks;
        m_nEndUSOffset = endus();

        m_nStart = m_stopWatch.ElapsedTicks;
        m_nEndNSOffset = endns();

        m_nStart = m_stopWatch.ElapsedTicks;
    }

    public long endms()
    {
        var t = m_stopWatch.ElapsedTicks;
        // The tick difference is scaled and truncated before the offset is subtracted; for
        // example, 25000 ticks at 10000 ticks per ms give 2 ms minus the offset.
        var n = (long)((t - m_nStart) / m_fFrequencyMS) - m_nEndMSOffset;

        return n;
    }

    public long endus()
    {
        var t = m_stopWatch.ElapsedTicks;
        var n = (long)((t - m_nStart) / m_fFrequencyUS) - m_nEndUSOffset;

        return n;
    }

    public long endns()
    {
        var t = m_stopWatch.ElapsedTicks;
        var n = (long)((t - m_nStart) / m_fFrequencyNS) - m_nEndNSOffset;

        return n;
    }
}
