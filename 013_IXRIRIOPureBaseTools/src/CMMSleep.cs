/*
 * Sleeps for a given number of microseconds more precisely than a plain thread sleep. The
 * constructor raises the Windows multimedia timer resolution to the device minimum, and Dispose
 * lowers it again with the same value, so an instance should be disposed once its sleeps are done.
 * sleepUs waits on a one-shot timer event for most of the time and busy-spins on a performance
 * counter for the rest.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace IXRIRIO.PureBaseTools
{
    public class CMMSleep : IDisposable
    {
        [DllImport("winmm.dll")]
        private static extern uint timeGetDevCaps(out TIMECAPS ptc, uint cbtc);

        [DllImport("winmm.dll")]
        private static extern uint timeBeginPeriod(uint uPeriod);

        [DllImport("winmm.dll")]
        private static extern uint timeEndPeriod(uint uPeriod);

        [DllImport("winmm.dll")]
        private static extern uint timeGetTime();

        [DllImport("winmm.dll")]
        private static extern uint timeSetEvent(uint uDelay, uint uResolution, System.Runtime.InteropServices.SafeHandle lpHandle, IntPtr dwUser, uint fuEvent);

        [DllImport("winmm.dll")]
        private static extern uint timeKillEvent(uint uTimerID);

        static uint TIME_ONESHOT = 0;
        static uint TIME_CALLBACK_EVENT_SET = 0x0010;

        private struct TIMECAPS
        {
            public uint wPeriodMin;
            public uint wPeriodMax;
        }

        public CMMSleep()
        {
            TIMECAPS tc;
            tc = new TIMECAPS();
            timeGetDevCaps(out tc, (uint)System.Runtime.InteropServices.Marshal.SizeOf(tc));
            timeBeginPeriod(tc.wPeriodMin);
        }

        public void sleepUs(long a_nUs)
        {
            CPerformanceCounter perfCounter = new CPerformanceCounter();
            perfCounter.start();
            AutoResetEvent autoresetstruct = new AutoResetEvent(false);
            TIMECAPS tc;
            tc = new TIMECAPS();
            timeGetDevCaps(out tc, (uint)System.Runtime.InteropServices.Marshal.SizeOf(tc));
            // Whole milliseconds only; the sub-millisecond remainder is left to the spin loop.
            uint ms = (uint)(a_nUs / 1000);
            if (ms > tc.wPeriodMin)
            {
                // Fires one minimum period short of the target, so the final stretch is spun
                // rather than overshot; e.g. 5500 us with a 1 ms minimum waits on a 4 ms timer,
                // then spins up to 5500 us. Requests of no more than the minimum period skip the
                // timer and only spin.
                uint timerID = timeSetEvent(ms - tc.wPeriodMin, tc.wPeriodMin, autoresetstruct.SafeWaitHandle, IntPtr.Zero, TIME_ONESHOT | TIME_CALLBACK_EVENT_SET);
                autoresetstruct.WaitOne();
                timeKillEvent(timerID);
            }
            while (perfCounter.endus() < a_nUs)
            {
            }
        }

        public void Dispose()
        {
            TIMECAPS tc;
            tc = new TIMECAPS();
            timeGetDevCaps(out tc, (uint)System.Runtime.InteropServices.Marshal.SizeOf(tc));
            timeEndPeriod(tc.wPeriodMin);
        }
    }
}
