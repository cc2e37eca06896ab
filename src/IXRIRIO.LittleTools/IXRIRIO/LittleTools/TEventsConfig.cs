/*
 * Describes whether an event is raised asynchronously and after what delay; the constructor throws
 * ArgumentOutOfRangeException for a negative delay.
 */
namespace IXRIRIO.LittleTools
{
	/// <summary>
	/// Specifies settings which markup an event
	/// </summary>
	public struct TEventsConfig
	{
		public TEventsConfig(bool a_bIsAsync, int a_nAsyncDelay)
				: this()
		{
			if (a_nAsyncDelay < 0)
				throw new System.ArgumentOutOfRangeException("The asynchronous delay may not be negative!");

			isAsync = a_bIsAsync;
			asyncDelay = a_nAsyncDelay;
		}
		public int asyncDelay { get; set; }
		public bool isAsync { get; set; }
  }
}
