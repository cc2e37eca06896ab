/*
 * Runs device functions on a worker thread that can be paused at a safe point between runs.
 * workerMain loops: it waits in safePoint while running is not allowed, runs the current function,
 * and then clears it (single-shot mode) or sleeps 100 ms and repeats it (cyclic mode). Other
 * threads hand over work with startDeviceFunctionAsync, pause or resume with allowRunning, and
 * stop with stopThread, which also flags the running function as cancelled. Running starts out
 * disallowed, so nothing runs until allowRunning(true) is called.
 */
using System;
using System.Threading;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreSCS;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2SeggerLib.DeviceFunctions;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    internal class CDeviceFunctionThread : CMyBaseWorkerThread
    {
        /// <summary>
        /// In cyclic mode the same function is rerun every 100 ms until stopped; otherwise each
        /// function runs once.
        /// </summary>
        public CDeviceFunctionThread(bool a_bCyclicThread)
        {
            m_bCyclicThread = a_bCyclicThread;
        }

        /// <summary>
        /// The base stop is requested first; the running function is then only flagged, and it
        /// notices the flag at its next poll.
        /// </summary>
        public override void stopThread()
        {
            base.stopThread();

            if (currentDeviceFunction != null)
            {
                // mark device function to cancel running
                currentDeviceFunction.isCancelled = true;
            }
        }

        protected override Int32 workerMain()
        {

            // m_bTerminate comes from the base worker class; it is checked both here and right
            // after safePoint, because a stop can arrive while the thread waits there.
            while (m_bTerminate == false)
            {
                // enter safe point 
                safePoint();
                // if terminating, leave thread
                if (m_bTerminate == true)
                {
                    break;
                }

                // Read once into a local so that the run and the later clearing act on the same
                // function.
                CBaseDeviceFunction deviceFunction = currentDeviceFunction;
                if (deviceFunction != null)
                {
                    deviceFunction.run();
                }

                if (!m_bCyclicThread)
                {
                    if (deviceFunction != null)
                    {
                        // Clearing after the run is what lets startDeviceFunctionAsync accept the
                        // next function, because it refuses while one is set.
                        currentDeviceFunction = null;
                    }
                }
                else
                {
                    Thread.Sleep(100);  
                }
            }
            return (0);
        }

        /// <summary>
        /// Calls that do not change the state return at once. When pausing, the caller blocks until
        /// the worker reports it is in safePoint or the thread terminates. A function that is
        /// running is allowed to finish first, because the worker only reaches safePoint between
        /// runs.
        /// </summary>
        public void allowRunning(Boolean a_bAllowRunning)
        {
            if (a_bAllowRunning == m_bAllowRunning)
            {
                return;
            }

            lock (m_myLock)
            {
                m_bAllowRunning = a_bAllowRunning;
            }

            // trigger event
            m_triggerAllowRunningEvent.Set();

            //  block until we are in safePoint
            if (m_bAllowRunning == false)
            {
                while (m_bInSafePosition == false && m_bTerminate == false)
                {
                    // The 100 ms timeout lets the loop notice termination even if the
                    // safe-position event is never set.
                    m_triggerSafePositionEvent.WaitOne(100, false);
                };
            };
        }

        /// <summary>
        /// Marks the worker as parked and loops while running is disallowed. Each pass signals the
        /// safe position to a waiting allowRunning(false) and then waits up to 100 ms for the allow
        /// event, so terminating also frees the worker.
        /// </summary>
        protected void safePoint()
        {
            m_bInSafePosition = true;
            // if not allowed, wait until signalled
            while (true)
            {
                lock (m_myLock)
                {
                    if (m_bAllowRunning == true || m_bTerminate == true)
                    {
                        m_bInSafePosition = false;
                        break;
                    }
                }

                // signal safe position
                m_triggerSafePositionEvent.Set();

                // wait for allow event to become signalled
                m_triggerAllowRunningEvent.WaitOne(100, false);
            }
        }

        //------------------------------------------------------------------------------------------------
        // device function handling

        internal void startDeviceFunctionAsync(CBaseDeviceFunction a_deviceFunction)
        {
            // Only one function can be pending or running at a time; a second start throws instead
            // of queueing.
            if(currentDeviceFunction != null)
            {
                CTracer.traceError("CDeviceFunctionThread.startDeviceFunctionAsync", "There is already a device function running! Current device function: " + currentDeviceFunction.name + " New device function: " + a_deviceFunction.name);
                throw new InvalidOperationException("There is already a device function running!");
            }
            currentDeviceFunction = a_deviceFunction;
        }

        public CBaseDeviceFunction currentDeviceFunction { get; private set; }

        public bool hasWork
        {
            get
            {
                lock (m_myLock)
                {
                    return currentDeviceFunction != null;
                }
            }
        }

        //------------------------------------------------------------------------------------------------
        // attributes

        private volatile Boolean m_bAllowRunning = false;
        /// <summary>
        /// Auto-reset events: each Set wakes one waiter; the 100 ms timed waits cover a signal that
        /// arrives between checks.
        /// </summary>
        readonly private AutoResetEvent m_triggerAllowRunningEvent = new AutoResetEvent(false);
        readonly private AutoResetEvent m_triggerSafePositionEvent = new AutoResetEvent(false);
        private Boolean m_bCyclicThread = false;
        private volatile Boolean m_bInSafePosition = false;
        private object m_myLock = new object();
    }
}
