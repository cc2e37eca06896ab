using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// Debounces bursts of requests (typing in a search box, tree refreshes): each call waits a_iDelayMs;
    /// only a call that no newer call of the same call site has superseded meanwhile hands its value on.
    /// </summary>
    public static class Debouncer
    {
        private static readonly Dictionary<string, long> s_latest = new Dictionary<string, long>();
        private static long s_counter;

        public static async Task DelayProcessing(string a_strValue, Action<string> a_onLatest, int a_iDelayMs,
            [CallerFilePath] string a_strFile = "", [CallerLineNumber] int a_iLine = 0)
        {
            string key = a_strFile + ":" + a_iLine;
            long token;
            lock (s_latest)
            {
                token = ++s_counter;
                s_latest[key] = token;
            }
            await Task.Delay(a_iDelayMs);
            lock (s_latest)
            {
                if (s_latest[key] != token) return;
            }
            a_onLatest(a_strValue);
        }
    }

    /// <summary>Awaits a wait handle without blocking a thread.</summary>
    public static class AsyncWait
    {
        /// <summary>True when the handle was signalled, false on timeout (a_iTimeoutMs -1: none); cancelling throws.</summary>
        public static async Task<bool> WaitOneAsync(WaitHandle a_handle, int a_iTimeoutMs, CancellationToken a_token)
        {
            var tcs = new TaskCompletionSource<bool>();
            RegisteredWaitHandle registration = ThreadPool.RegisterWaitForSingleObject(a_handle,
                (state, timedOut) => ((TaskCompletionSource<bool>)state).TrySetResult(!timedOut), tcs, a_iTimeoutMs, true);
            try
            {
                using (a_token.Register(() => tcs.TrySetCanceled()))
                {
                    return await tcs.Task.ConfigureAwait(false);
                }
            }
            finally
            {
                registration.Unregister(null);
            }
        }
    }
}
