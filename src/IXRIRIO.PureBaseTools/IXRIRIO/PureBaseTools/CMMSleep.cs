/*
 * Sleeps for a given number of micro- or milliseconds more precisely than Thread.Sleep alone. On
 * Windows outside UWP, it raises the system timer resolution to the device minimum for the
 * object's lifetime and lets a one-shot multimedia timer wake it shortly before the target. On
 * other platforms it uses Thread.Sleep for all but about 4 ms. In both cases it then spins on a
 * CPerformanceCounter until the full time has passed. Because the constructor and Dispose form a
 * timeBeginPeriod/timeEndPeriod pair, each instance needs to be disposed to undo the raised
 * resolution.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace IXRIRIO.PureBaseTools;

public class CMMSleep : IDisposable
{
    /// <summary>
    /// With TIME_CALLBACK_EVENT_SET, timeSetEvent signals the event handle passed to it instead of
    /// calling a callback; TIME_ONESHOT makes it fire only once.
    /// </summary>
    private static UInt32 TIME_ONESHOT = 0;
    private static UInt32 TIME_CALLBACK_EVENT_SET = 0x10;

    private struct TIMECAPS
    {
        public UInt32 wPeriodMin;
        public UInt32 wPeriodMax;
    }

    [DllImport("winmm.dll")]
    private static extern UInt32 timeGetDevCaps(out TIMECAPS ptc, UInt32 cbtc);

    [DllImport("winmm.dll")]
    private static extern UInt32 timeBeginPeriod(UInt32 uPeriod);

    [DllImport("winmm.dll")]
    private static extern UInt32 timeEndPeriod(UInt32 uPeriod);

    [DllImport("winmm.dll")]
    private static extern UInt32 timeGetTime();

    [DllImport("winmm.dll")]
    private static extern UInt32 timeSetEvent(UInt32 uDelay, UInt32 uResolution, SafeHandle lpHandle, IntPtr dwUser, UInt32 fuEvent);

    [DllImport("winmm.dll")]
    private static extern UInt32 timeKillEvent(UInt32 uTimerID);

    public CMMSleep()
    {
        if (CPlatformDetection.IsWindows && !CPlatformDetection.IsUwp)
        {
            TIMECAPS caps = new TIMECAPS();
            timeGetDevCaps(out caps, (UInt32)Marshal.SizeOf(caps));

            timeBeginPeriod((UInt32)caps.wPeriodMin);
        }
        else
        {
            // On other platforms, we don't need winmm functions
        }
    }

    /// <summary>
    /// Coarse wait that sleeps 4 ms less than requested; for example, 20000 µs gives
    /// Thread.Sleep(16). Requests under 5 ms skip sleeping entirely, and the spin in sleepUs covers
    /// whatever remains.
    /// </summary>
    private void sleepWithWait(Int64 a_nUs)
    {
        Int64 nMs = a_nUs / 1000;
        if (nMs < 5)
            return;

        Thread.Sleep(((int)nMs) - 4);
    }

    public void sleep(Int32 a_nMs)
    {
        // The long literal keeps large millisecond values from overflowing Int32 when scaled to
        // microseconds.
        sleepUs(a_nMs * 1000L);
    }

    public void sleepUs(Int64 a_nUs)
    {
        if (a_nUs < 0)
            return;

        // Started before any waiting, so the final spin measures from the call itself, timer setup
        // included.
        var pc = new CPerformanceCounter();
        pc.start();

        if (CPlatformDetection.IsWindows && !CPlatformDetection.IsUwp)
        {
            var e = new AutoResetEvent(false);

            TIMECAPS caps = new TIMECAPS();
            timeGetDevCaps(out caps, (UInt32)Marshal.SizeOf(caps));

            UInt32 nPeriod = (UInt32)(a_nUs / 1000);
            // Example: 10000 µs with a minimum period of 1 ms schedules the event at 9 ms with 1
            // ms resolution, and the spin fills the last millisecond. Requests no longer than the
            // minimum period skip the timer and are spun entirely.
            if (nPeriod > caps.wPeriodMin)
            {
                UInt32 nEventHandle = timeSetEvent(
                    nPeriod - caps.wPeriodMin, (UInt32)caps.wPeriodMin,
                    e.SafeWaitHandle,
                    IntPtr.Zero,
                    TIME_ONESHOT | TIME_CALLBACK_EVENT_SET);

                // A zero timer ID means timeSetEvent failed, so the method falls back to
                // Thread.Sleep.
                if (nEventHandle == 0)
                {
                    sleepWithWait(a_nUs);

                }
                else
                {
                    e.WaitOne();
                    timeKillEvent(nEventHandle);
                }


            }


        }
        else
        {
            // Non-Windows platform - use simple sleep
            sleepWithWait(a_nUs);
        }

        // Busy-waits on the CPU until the measured time reaches the request; this loop sets the
        // final accuracy.
        while (pc.endus() < a_nUs)
        {
        }
    }

    public void Dispose()
    {
        if (CPlatformDetection.IsWindows && !CPlatformDetection.IsUwp)
        {
            TIMECAPS caps = new TIMECAPS();
            timeGetDevCaps(out caps, (UInt32)Marshal.SizeOf(caps));

            timeEndPeriod((UInt32)caps.wPeriodMin);
        }
        else
        {
            // On other platforms, we don't need winmm functions
        }
    }
}
