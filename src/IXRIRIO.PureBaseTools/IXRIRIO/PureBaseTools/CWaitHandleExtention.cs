/*
 * Waits on a WaitHandle without message pumping. On Windows outside UWP it calls kernel32
 * WaitForSingleObject directly; elsewhere it falls back to WaitHandle.WaitOne.
 */
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace IXRIRIO.PureBaseTools
{
	public static class CWaitHandleExtention
	{
		[System.Runtime.InteropServices.DllImport("kernel32", SetLastError = true, ExactSpelling = true)]
		public static extern int WaitForSingleObject(SafeWaitHandle handle, int milliseconds);
		
		public static bool waitNonPumping(this WaitHandle a_handle, int a_nMilliSeconds = -1)
		{
			// The default of -1 waits without a time limit. Only a return code of 0 counts as
			// signalled, so a timeout gives false.
			return CPlatformDetection.IsWindows && !CPlatformDetection.IsUwp ?
				(WaitForSingleObject(a_handle.SafeWaitHandle, a_nMilliSeconds) == 0) :
				(a_handle.WaitOne(a_nMilliSeconds));
		}
	}
}
