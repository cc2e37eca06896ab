using System;
using System.Linq;
using System.Threading;
using IXRIRIO.Common.Collections;
using Xunit;

namespace IXRIRIO.Common.Tests
{
    public class CollectionsTests
    {
        [Fact]
        public void OrderedDictionaryKeepsTheOrderOfAddingAfterARemoveAndANewKeySetByIndexer()
        {
            var dict = new COrderedDictionary<string, int>();
            dict.Add("a", 1);
            dict.Add("b", 2);
            dict.Add("c", 3);
            dict.Remove("a");
            dict.Add("d", 4);
            dict["e"] = 5;
            dict["b"] = 20;

            Assert.Equal(new[] { "b", "c", "d", "e" }, dict.Select(pair => pair.Key));
            Assert.Equal(new[] { 20, 3, 4, 5 }, dict.Values);
            Assert.Equal(3, dict.indexOfKey("e"));
        }

        [Fact]
        public void DisposeAfterTheCurrentActionCompletesTheDroppedActionsAsCancelled()
        {
            var queue = new CAsyncInvokeActionQueue("test", ApartmentState.MTA);
            var running = new ManualResetEvent(false);
            var release = new ManualResetEvent(false);
            queue.enqueueAction(new Action(() => { running.Set(); release.WaitOne(); }));
            Assert.True(running.WaitOne(5000));
            IAsyncActionResult pending = queue.enqueueAction(new Action(() => { }));

            queue.Dispose(EAsyncActionQueueDisposeModes.DisposeSilentlyAfterCurrentAction);
            release.Set();

            Assert.True(pending.AsyncWaitHandle.WaitOne(5000), "a waiter on a dropped action blocks");
            Assert.True(pending.IsCancelled);
        }
    }
}
