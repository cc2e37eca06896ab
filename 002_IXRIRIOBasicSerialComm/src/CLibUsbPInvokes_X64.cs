using System;
using System.Runtime.InteropServices;

namespace IXRIRIO.BasicSerialComm
{
	/// <summary>
	/// C# wrapper to libusb C-Library. This class provides access to the libusb C-Code.
	/// libusb.org
	/// </summary>
	public class CLibUsbPInvokes_X64 : CLibUsbPInvokes
	{

		/// <summary>
		/// Every import names the 64-bit library file, so this class only loads in a 64-bit
		/// process; a 32-bit process would fail with a load error on the first call.
		/// </summary>
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_init( out System.IntPtr a_ppContext );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_exit( System.IntPtr a_pContext );
		/// <summary>
		/// libusb returns ssize_t, which is 64 bits wide in a 64-bit process, so the return is
		/// declared long here and narrowed only in the public wrapper.
		/// </summary>
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern long libusb_get_device_list( System.IntPtr a_pContext, out System.IntPtr /* libusb_device **/ a_pppList );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern void libusb_free_device_list( System.IntPtr /* libusb_device** */ a_ppList, int a_bUnref_devices );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_get_device_descriptor( System.IntPtr a_pDev, out CLibUsbPInvokes.libusb_device_descriptor  a_desc );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_open( System.IntPtr a_pDev, out System.IntPtr a_pHandle );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern void libusb_close( System.IntPtr a_pHandle );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_claim_interface( System.IntPtr a_pHandle, int a_nInterface );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_release_interface( System.IntPtr a_pHandle, int a_nInterface );
		/// <summary>
		/// Length is an unsigned 16-bit field in the setup packet, so one control transfer carries
		/// at most 65535 bytes.
		/// </summary>
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_control_transfer(
			System.IntPtr a_pHandle,
			byte a_nRequestType,
			byte a_nRequest,
			ushort a_nValue,
			ushort a_nIndex,
			System.IntPtr /*ref byte*/ a_pData,
			ushort a_nLength,
			int a_nTimeout );
		[DllImport("libusb-1.0_x64.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern int libusb_bulk_transfer(
			System.IntPtr a_pHandle,
			 byte a_nEndpoint,
			System.IntPtr /*ref byte*/ a_pData,
			int a_nLength,
			out int a_nTransferred,
			int a_nTimeout );


		/// <summary>
		/// Wrapper for libusb_init
		/// </summary>
		/// <param name="a_ppContext">libusb_context** ctx</param>
		/// <returns>all LIBUSB_ERROR codes</returns>
		public override int init( out System.IntPtr a_ppContext )
		{
			// The context written here has to be passed to exit later; every list, device and
			// handle taken from it has to be released before that.
			return libusb_init( out a_ppContext );
		}

		/// <summary>
		/// Wrapper for libusb_exit
		/// </summary>
		/// <param name="a_pContext">libusb_context* ctx</param>
		public override int exit( System.IntPtr a_pContext )
		{
			// Call this only after all handles from this context are closed and all device lists
			// are freed.
			return libusb_exit( a_pContext );
		}

		/// <summary>
		/// Wrapper for libusb_get_device_list
		/// </summary>
		/// <param name="a_pContext">libusb_context* context</param>
		/// <param name="a_pppList">libusb_device*** list</param>
		/// <returns>ssize_t</returns>
		public override int get_device_list( System.IntPtr a_pContext, out System.IntPtr /* libusb_device **/ a_pppList )
		{
			// Narrowing the count to int assumes fewer than 2^31 devices. A negative result is a
			// LIBUSB_ERROR code, and in that case the list pointer holds nothing to free.
			return (int) libusb_get_device_list( a_pContext, out a_pppList );
		}

		/// <summary>
		/// Wrapper for libusb_free_device_list
		/// </summary>
		/// <param name="a_ppList">libusb_device** list</param>
		public override void free_device_list( System.IntPtr /* libusb_device** */ a_ppList, int a_bUnref_devices )
		{
			// Pass a nonzero a_bUnref_devices unless the caller has taken its own references to
			// devices from the list; otherwise those device references stay held.
			libusb_free_device_list( a_ppList, a_bUnref_devices );
		}

		/// <summary>
		/// Wrapper for libusb_get_device_descriptor
		/// Get the USB device descriptor for the specified device.
		/// This is a non-blocking function. devices present in the system.
		/// </summary>
		/// <param name="a_pDev">a libusb_device instance</param>
		/// <param name="a_desc">Output location for the descriptor data </param>
		/// <returns>0 on success or a LIBUSB_ERROR code on failure</returns>
		public override int get_device_descriptor( System.IntPtr a_pDev, out CLibUsbPInvokes.libusb_device_descriptor  a_desc )
		{
			return libusb_get_device_descriptor( a_pDev, out a_desc );
		}

		/// <summary>
		/// Open the device handle of a given libusb_device instance.
		/// </summary>
		/// <param name="a_pDev">The device to open</param>
		/// <param name="a_pHandle">Output location for the returned device handle pointer. Only populated when the return code is 0.</param>
		/// <returns>0 on success or a LIBUSB_ERROR code on failure</returns>
		public override int open( System.IntPtr a_pDev, out System.IntPtr a_pHandle )
		{
			// A handle opened here has to be closed with close. The device it came from can be
			// unreferenced once the list is freed, because the open handle keeps its own
			// reference.
			return libusb_open( a_pDev, out a_pHandle );
		}

		/// <summary>
		/// Wrapper for libusb_close()
		/// Close a device handle.
		/// </summary>
		/// <param name="a_pHandle">The handle to close</param>
		public override void close( System.IntPtr a_pHandle )
		{
			// Release every interface claimed on this handle before closing it; the handle must
			// not be used after this call.
			libusb_close( a_pHandle );
		}

		/// <summary>
		/// Wrapper for libusb_claim_interface()
		/// Claim an interface on a given device handle. You mustclaim the interface you wish to use before you can perform I/O on any of its endpoints.
		/// It is legal to attempt to claim an already-claimed interface, in which case libusb just returns 0 without doing anything.
		/// </summary>
		/// <param name="a_pHandle">a device handle</param>
		/// <param name="a_nInterface">the bInterfaceNumber of the interface you wish to claim</param>
		/// <returns>0 on success or a LIBUSB_ERROR code on failure</returns>
		public override int claim_interface( System.IntPtr a_pHandle, int a_nInterface )
		{
			return libusb_claim_interface( a_pHandle, a_nInterface );
		}

		/// <summary>
		/// Wrapper for libusb_release_interface()
		/// Release an interface previously claimed with libusb_claim_interface(). 
		/// You should release all claimed interfaces before closing a device handle.
		/// This is a blocking function. A SET_INTERFACE control request will be sent to the device, resetting interface state to the first alternate setting.
		/// </summary>
		/// <param name="a_pHandle">a device handle</param>
		/// <param name="a_nInterface">the bInterfaceNumber of the previously-claimed interface</param>
		/// <returns>0 on success or a LIBUSB_ERROR code on failure</returns>
		public override int release_interface( System.IntPtr a_pHandle, int a_nInterface )
		{
			return libusb_release_interface( a_pHandle, a_nInterface );
		}

		/// <summary>
		/// Wrapper for libusb_control_transfer()
		/// Perform a control transfer.
		/// </summary>
		/// <param name="a_pHandle"> A device handle returned by libusb_open.</param>
		/// <param name="a_nRequestType">The request type field for the setup packet.</param>
		/// <param name="a_nRequest">The request field for the setup packet</param>
		/// <param name="a_nValue">The value field for the setup packet.</param>
		/// <param name="a_nIndex">The index field for the setup packet.</param>
		/// <param name="a_pData">A suitably-sized data buffer for either input or output (depending on direction bits within bmRequestType).</param>
		/// <param name="a_nLength">The length field for the setup packet.</param>
		/// <param name="a_nTimeout"> Timeout (in milliseconds) that this function should wait before giving up due to no response being received. For an unlimited timeout, use value 0.</param>
		/// <returns>on success, the number of bytes actually transferred. on failure, a LIBUSB_ERROR code.</returns>
		public override int control_transfer(
			System.IntPtr a_pHandle,
			byte a_nRequestType,
			byte a_nRequest,
			ushort a_nValue,
			ushort a_nIndex,
			System.IntPtr /*ref byte*/ a_pData,
			ushort a_nLength,
			int a_nTimeout
		)
		{
			return libusb_control_transfer(
				a_pHandle,
				a_nRequestType,
				a_nRequest,
				a_nValue,
				a_nIndex,
				a_pData,
				a_nLength,
				a_nTimeout
			);
		}

		/// <summary>
		///  Wrapper for libusb_bulk_transfer()
		/// Perform a bulk transfer with a specified timeout. 
		/// This is a blocking function, which will return when the transfer has completed or failed.
		/// </summary>
		/// <param name="a_pHandle">A device handle returned by libusb_open</param>
		/// <param name="a_nEndpoint">The address of a valid endpoint to communicate with</param>
		/// <param name="a_pData">For writes, data to be sent. For reads, an empty buffer to store the data.</param>
		/// <param name="a_nLength">Maximum number of bytes to send or receive</param>
		/// <param name="a_nTransferred">Output location for number of bytes actually transferred</param>
		/// <param name="a_nTimeout">Timeout (in milliseconds) that this function should wait before giving up due to no response being received. For an unlimited timeout, use value 0.</param>
		/// <returns>0 on success (and transferred will contain the actual length of the data transferred) 
		///			or a LIBUSB_ERROR code on failure (and the value of transferred is unspecified)</returns>
		public override int bulk_transfer(
			System.IntPtr a_pHandle,
			 byte a_nEndpoint,
			System.IntPtr a_pData,
			int a_nLength,
			out int a_nTransferred,
			int a_nTimeout
		)
		{
			// On failure the transferred count is unspecified, so read it only when the result is
			// 0. A return of 0 can still carry fewer bytes than a_nLength.
			return libusb_bulk_transfer( a_pHandle, a_nEndpoint, a_pData, a_nLength, out a_nTransferred, a_nTimeout );
		}

	}
}
