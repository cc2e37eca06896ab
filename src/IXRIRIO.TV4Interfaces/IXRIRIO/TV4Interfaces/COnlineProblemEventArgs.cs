using System;

namespace IXRIRIO.TV4Interfaces
{
	/// <summary>
	/// Defines the event arguments for background events.
	/// </summary>
	public class COnlineProblemEventArgs : EventArgs
	{
		/// <summary>
		/// Different types of problems when online.
		/// </summary>
		public enum OnlineModeProblemType
		{
			/// <summary>
			/// Raised when the connection to the server is lost while online.
			/// </summary>
			SERVER_CONNECTION_LOST,

			/// <summary>
			/// Raised when the device does not answer in time.
			/// </summary>
			DEVICE_TIMEOUT,

			/// <summary>
			/// The device reported an status error
			/// </summary>
			STATUS_ERROR
		}
		
		/// <summary>
		/// Constructor declaring the event type.
		/// </summary>
		public COnlineProblemEventArgs(OnlineModeProblemType a_onlineModeProblem)
		{
			// The problem type is fixed at construction; the setter is private, so it never
			// changes afterwards.
			onlineModeProblem = a_onlineModeProblem;
		}
		
		/// <summary>
		/// Gets the event type.
		/// </summary>
		public OnlineModeProblemType onlineModeProblem { get; private set; }

		/// <summary>
		/// Returns a string representation of this object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Gives for example "onlineModeProblem=DEVICE_TIMEOUT".
			return "onlineModeProblem=" + onlineModeProblem.ToString();
		}
	}
}
