using System;
using System.Threading;
using IXRIRIO.PureBaseTools;
using Xunit;

namespace IXRIRIO.Base.Tests
{
    public class WorkerThreadTests
    {
        [Fact]
        public void PerformanceCounterAdvancesWithSleep()
        {
            double start = CPerformanceCounter.getAbsoluteMS();
            using (var sleeper = new CMMSleep())
                sleeper.sleep(20);
            Assert.True(CPerformanceCounter.getAbsoluteMS() - start >= 15);
        }

        [Fact]
        public void DispatchRunsTheRestOfTheBatchAfterACallbackThrows()
        {
            var dispatcher = new CDispatcher();
            bool secondRan = false;
            dispatcher.post(s => { throw new InvalidOperationException("first"); }, null);
            dispatcher.post(s => secondRan = true, null);

            Assert.Throws<InvalidOperationException>(() => dispatcher.dispatch());
            Assert.True(secondRan);
        }

        [Fact]
        public void WaitingWithPumpingRightAfterTheStartRunsTheWorkersInvoke()
        {
            var invoker = new CSyncronisationContextInvokeWrapper(new CDispatcherSynchronisationContext(new CDispatcher()));
            var worker = new CInvokingWorker(invoker);
            var waiting = new Thread(() =>
            {
                worker.startThread();
                worker.waitForTerminate(true);
            });
            waiting.IsBackground = true;
            waiting.Start();

            bool bEnded = waiting.Join(5000);
            if (!bEnded)
            {
                // Releases the worker so that it does not outlive the test.
                invoker.pumpInvokes();
            }
            Assert.True(bEnded, "waitForTerminate(true) did not run the worker's invoke");
            Assert.True(worker.invoked);
        }

        /// <summary>
        /// A worker that calls back into the thread waiting for it.
        /// </summary>
        private class CInvokingWorker : CMyWorkerThread
        {
            public CInvokingWorker(IInvokeObject a_invokeObject) : base(a_invokeObject) { }

            public volatile bool invoked;

            protected override int workerMain()
            {
                m_IInvokeObject.invoke(new Action(() => invoked = true));
                // Ends as if stopped, so no self-terminate event is invoked.
                m_bTerminate = true;
                return 0;
            }
        }
    }
}
