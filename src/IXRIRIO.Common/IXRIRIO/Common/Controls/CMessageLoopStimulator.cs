using System.Windows.Threading;

namespace IXRIRIO.Common.Controls
{
    /// <summary>
    /// Lets the message loop of the calling (UI) thread process what is pending while the thread waits in a loop of
    /// its own, so that the user interface stays alive.
    /// </summary>
    public class CMessageLoopStimulator
    {
        /// <summary>Processes the pending messages of the calling thread's dispatcher (none: nothing to do).</summary>
        public void doEvents()
        {
            Dispatcher dispatcher = Dispatcher.FromThread(System.Threading.Thread.CurrentThread);
            if (dispatcher == null || dispatcher.HasShutdownStarted)
                return;

            DispatcherFrame frame = new DispatcherFrame();
            dispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(a_frame =>
            {
                ((DispatcherFrame)a_frame).Continue = false;
                return null;
            }), frame);
            Dispatcher.PushFrame(frame);
        }
    }
}
