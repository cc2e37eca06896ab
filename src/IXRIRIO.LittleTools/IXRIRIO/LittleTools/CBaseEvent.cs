using System;

using IXRIRIO.Common.Diagnostics;

// CBaseEvent, CSelfTerminatingEvent and CProgressChangedEventArgs, taken out of Library.F-LoadLib.Common.cs unchanged:
// they are the half of IXRIRIO.LittleTools that part 027 lacks, and are built in that assembly.
namespace IXRIRIO.LittleTools
{
    #region class CBaseEvent

    /// <summary>
    /// Base for commands placed on the asynchronous processing queue; every event starts out
    /// asynchronous.
    /// </summary>
    public abstract class CBaseEvent : IAsyncProcessingQueueCommand
    {
        #region construction

        public CBaseEvent() => isAsync = true;

        #endregion

        #region methods

        /// <summary>
        /// Any exception thrown by raise is traced and swallowed, so one failing handler cannot
        /// stop the queue from processing later events.
        /// </summary>
        public void process()
        {
            try
            {
                raise();
            }
            catch (Exception ex)
            {
                // ensure, that exceptions won't leave the event processing queue
                CTracer.traceException(id, ex);
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Delay before processing; TEventsConfig rejects negative values, but this setter does not
        /// check.
        /// </summary>
        public int asyncDelay { get; set; }

        public bool isAsync { get; set; }

        public bool isCancelled { get; set; }

        public abstract string id { get; }
        #endregion

        #region protected methods

        protected abstract void raise();
        #endregion
    }

    #endregion

	#region CSelfTerminatingEvent

	/// <summary>
	/// Does nothing but trace its id and async settings when processed.
	/// </summary>
	public class CSelfTerminatingEvent : CBaseEvent
	{
		#region properties

		public override string id => "CSelfTerminatingEvent";
		#endregion

		#region protected methods

		protected override void raise() => CTracer.traceInfo(id, isAsync.ToString(), asyncDelay.ToString());
		#endregion
	}

	#endregion

	#region CProgressChangedEventArgs

	public class CProgressChangedEventArgs : EventArgs
	{
		#region properties

		public string actionText { get; private set; }

		public bool isError { get; private set; }

		public int progress { get; private set; }

		#endregion

		#region construction

		public CProgressChangedEventArgs(int a_nProgress, string a_strActionText)
		{
			progress = a_nProgress;
			actionText = a_strActionText;
		}
		public CProgressChangedEventArgs(int a_nProgress, string a_strActionText, bool a_bIsError)
			: this(a_nProgress, a_strActionText) => isError = a_bIsError;
		#endregion
	}

	#endregion
}
