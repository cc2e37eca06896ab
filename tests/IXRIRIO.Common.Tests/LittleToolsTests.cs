using System;
using System.Collections.Generic;
using System.Threading;
using IXRIRIO.LittleTools;
using IXRIRIO.LittleTools.Collections;
using Xunit;

namespace IXRIRIO.Common.Tests
{
    public class LittleToolsTests
    {
        [Fact]
        public void EventsQueueRaisesEventsInOrderOnItsOwnThread()
        {
            var raised = new List<string>();
            var threads = new List<int>();
            var done = new ManualResetEvent(false);
            using (var queue = new CAsyncEventsProcessingQueue())
            {
                AsyncEventHandler<object, EventArgs> handler = (sender, e) =>
                {
                    lock (raised) { raised.Add((string)sender); threads.Add(Thread.CurrentThread.ManagedThreadId); }
                    if ((string)sender == "3") done.Set();
                };
                queue.queueEvent(handler, "1", "e1");
                queue.queueEvent(handler, "2", "e2");
                queue.queueEvent(handler, "3", "e3");

                Assert.True(done.WaitOne(5000));
            }

            Assert.Equal(new[] { "1", "2", "3" }, raised);
            Assert.DoesNotContain(Thread.CurrentThread.ManagedThreadId, threads);
        }
    }
}
