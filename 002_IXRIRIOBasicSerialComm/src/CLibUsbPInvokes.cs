/*
 * Picks a libusb binding that matches the process bitness and exposes the libusb calls as instance
 * methods of one shared object. The first read of lib checks IntPtr.Size, creates either the X86
 * or the X64 subclass, caches it in m_lib and returns the same object afterwards. Callers go
 * through CLibUsbPInvokes.lib, so they never name a DLL. The X86 subclass passes each call
 * unchanged to the same-named export of libusb-1.0_x86.dll.
 */
using System;
using System.Resources;
using System.IO.Ports;
using System.Net.Sockets;
using IXRIRIO.BaseResources;
using System.Runtime.InteropServices;

namespace IXRIRIO.BasicSerialComm
{
	public abstract class CLibUsbPInvokes
	{
		/// <summary>
		/// Stays null until lib is first read, then holds the created subclass for the rest of the
		/// process.
		/// </summary>
		private static CLibUsbPInvokes m_lib;

		/// <summary>
		/// Filled by get_device_descriptor through an out parameter, so the field order and sizes
		/// must match the native layout byte for byte. The fields add up to 18 bytes and every
		/// ushort falls on an even offset, so no padding is inserted. Reordering or resizing one
		/// field would shift every later field.
		/// </summary>
		public struct libusb_device_descriptor
		{
			public byte bLength;
			public byte bDescriptorType;
			public ushort bcdUSB;				// USB version
			public byte bDeviceClass;
			public byte bDeviceSubClass;
			public byte bDeviceProtocol;
			public byte bMaxPacketSize0;
			public ushort idVendor;
			public ushort idProduct;
			public ushort bcdDevice;			// device version
			public byte iManufacturer;
			public byte iProduct;
			public byte iSerialNumber;
			public byte bNumConfigurations;
		}
		

		/// <summary>
		/// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so any size other than 4
		/// selects the X64 binding.
		/// </summary>
		public static CLibUsbPInvokes lib
		{
			get
			{
				if(m_lib == null)
				{
					if(IntPtr.Size == 4)
					{
						m_lib = new CLibUsbPInvokes_X86();
					}
					else
					{
						m_lib = new CLibUsbPInvokes_X64();
					}
				}

				return m_lib;
			}
		}

		/// <summary>
		/// These mirror the libusb functions one for one; the int results are libusb status codes,
		/// with 0 for success and negative values for errors.
		/// </summary>
		public abstract int init(out nint a_ppContext);
		public abstract int exit(nint a_pContext);
		/// <summary>
		/// Returns the device count or a negative error, and writes a pointer to an array of device
		/// pointers; that array is later released through free_device_list.
		/// </summary>
		public abstract int get_device_list(nint a_pContext, out nint a_pppList);
		public abstract void free_device_list(nint a_ppList, int a_bUnref_devices);
		public abstract int get_device_descriptor(nint a_pDev, out libusb_device_descriptor a_desc);
		public abstract int open(nint a_pDev, out nint a_pHandle);
		public abstract void close(nint a_pHandle);
		public abstract int claim_interface(nint a_pHandle, int a_nInterface);
		public abstract int release_interface(nint a_pHandle, int a_nInterface);
		/// <summary>
		/// Returns the number of bytes transferred in the data stage or a negative error, so with
		/// a_nLength 0 a success returns 0.
		/// </summary>
		public abstract int control_transfer(nint a_pHandle, byte a_nRequestType, byte a_nRequest, ushort a_nValue, ushort a_nIndex, nint a_pData, ushort a_nLength, int a_nTimeout);
		/// <summary>
		/// The status and the byte count are separate: the result is 0 or an error, and
		/// a_nTransferred reports how many bytes actually moved, which can be fewer than a_nLength.
		/// </summary>
		public abstract int bulk_transfer(nint a_pHandle, byte a_nEndpoint, nint a_pData, int a_nLength, out int a_nTransferred, int a_nTimeout);
	}
	
	/// <summary>
	/// A thin forwarder: each override calls the matching private import with the same arguments
	/// and returns its result untouched.
	/// </summary>
	public class CLibUsbPInvokes_X86 : CLibUsbPInvokes
	{
		#region native definitions
		/// <summary>
		/// The entry points are found by method name, so each libusb_ name must match a native
		/// export exactly.
		/// </summary>
		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_init(out nint a_ppContext);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_exit(nint a_pContext);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_get_device_list(nint a_pContext, out nint a_pppList);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static void libusb_free_device_list(nint a_ppList, int a_bUnref_devices);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_get_device_descriptor(nint a_pDev, out libusb_device_descriptor a_desc);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_open(nint a_pDev, out nint a_pHandle);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static void libusb_close(nint a_pHandle);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_claim_interface(nint a_pHandle, int a_nInterface);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_release_interface(nint a_pHandle, int a_nInterface);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_control_transfer(nint a_pHandle, byte a_nRequestType, byte a_nRequest, ushort a_nValue, ushort a_nIndex, nint a_pData, ushort a_nLength, int a_nTimeout);

		[DllImport("libusb-1.0_x86.dll", CharSet = CharSet.Ansi)]
		private extern static int libusb_bulk_transfer(nint a_pHandle, byte a_nEndpoint, nint a_pData, int a_nLength, out int a_nTransferred, int a_nTimeout);
		#endregion

		public override int init(out nint a_ppContext)
		{
			return libusb_init(out a_ppContext);
		}

		public override int exit(nint a_pContext)
		{
			return libusb_exit(a_pContext);
		}

		public override int get_device_list(nint a_pContext, out nint a_pppList)
		{
			return libusb_get_device_list(a_pContext, out a_pppList);
		}

		public override void free_device_list(nint a_ppList, int a_bUnref_devices)
		{
			libusb_free_device_list(a_ppList, a_bUnref_devices);
		}

		public override int get_device_descriptor(nint a_pDev, out libusb_device_descriptor a_desc)
		{
			return libusb_get_device_descriptor(a_pDev, out a_desc);
		}

		public override int open(nint a_pDev, out nint a_pHandle)
		{
			return libusb_open(a_pDev, out a_pHandle);
		}

		public override void close(nint a_pHandle)
		{
			libusb_close(a_pHandle);
		}

		public override int claim_interface(nint a_pHandle, int a_nInterface)
		{
			return libusb_claim_interface(a_pHandle, a_nInterface);
		}

		public override int release_interface(nint a_pHandle, int a_nInterface)
		{
			return libusb_release_interface(a_pHandle, a_nInterface);
		}

		public override int control_transfer(nint a_pHandle, byte a_nRequestType, byte a_nRequest, ushort a_nValue, ushort a_nIndex, nint a_pData, ushort a_nLength, int a_nTimeout)
		{
			return libusb_control_transfer(a_pHandle, a_nRequestType, a_nRequest, a_nValue, a_nIndex, a_pData, a_nLength, a_nTimeout);
		}

		public override int bulk_transfer(nint a_pHandle, byte a_nEndpoint, nint a_pData, int a_nLength, out int a_nTransferred, int a_nTimeout)
		{
			return libusb_bulk_transfer(a_pHandle, a_nEndpoint, a_pData, a_nLength, out a_nTransferred, a_nTimeout);
		}
	}
}
