/*
 * Drives a USB serial converter through libusb, using vendor control requests for setup and bulk
 * transfers for data, as a CSerialConnection. openConnectionInternal reads a device number from
 * the connection string, opens the matching device and uses its descriptor to choose a chip type.
 * It then programs the baud rate (divisors come from the ftdi_to_clkbits helpers), the bit mode,
 * the line settings and the latency. sendData splits outgoing bytes into 64-byte bulk writes.
 * receiveData fills a 64-byte unmanaged buffer that persists between calls, skips each packet's
 * 2-byte header and hands out the rest. The handle, context and buffer exist only between
 * openConnectionInternal and closeConnectionInternal.
 */
using System;
using System.Resources;
using System.IO.Ports;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using IXRIRIO.BaseResources;
using System.Runtime.InteropServices;

namespace IXRIRIO.BasicSerialComm
{
	public class CWinUSBSerialConnection : CSerialConnection
	{
		/// <summary>
		/// setChipType picks one of these from bcdDevice, and convertBaudrate chooses its divisor
		/// formula and index layout from it.
		/// </summary>
		private enum ftdi_chip_type
		{
			TYPE_AM,
			TYPE_BM,
			TYPE_2232C,
			TYPE_R,
			TYPE_2232H,
			TYPE_4232H,
			TYPE_232H,
			TYPE_230X,
		}

		/// <summary>
		/// Maps the low three bits of a divisor counted in eighths to the 3-bit code stored from
		/// bit 14 up. For example, fraction 1/8 (low bits 1) becomes code 3.
		/// </summary>
		private static readonly byte[] FRAC_CODE = {
			0, 3, 2, 4, 1, 5, 6, 7
		};

		/// <summary>
		/// Both tables are indexed by the low three bits. For low bits 5, AM_ADJUST_DN subtracts 1
		/// to reach fraction 4/8, while AM_ADJUST_UP adds 3 to reach the next whole value.
		/// </summary>
		private static readonly byte[] AM_ADJUST_UP = {
			0, 0, 0, 1, 0, 3, 2, 1
		};

		private static readonly byte[] AM_ADJUST_DN = {
			0, 0, 0, 1, 0, 1, 2, 3
		};

		/// <summary>
		/// Both stay zero until openConnectionInternal succeeds; the catch block there tests
		/// m_pHandle to decide whether a device needs closing.
		/// </summary>
		private nint m_pLibUSBContext = IntPtr.Zero;
		private nint m_pHandle = IntPtr.Zero;

		private ftdi_chip_type m_type;
		/// <summary>
		/// Milliseconds; used for every bulk transfer and as the base of the receive deadline.
		/// </summary>
		private int m_nTimeout = 1500;

		private ParityType m_parity;
		/// <summary>
		/// Stored by openUSBDeviceNr and read by setChipType, so the device must be opened before
		/// the chip type can be decided.
		/// </summary>
		private CLibUsbPInvokes.libusb_device_descriptor m_deviceDescriptor;

		/// <summary>
		/// The offset is the next unread byte and the size is the number of valid bytes from the
		/// last packet; offset equal to size means nothing is buffered.
		/// </summary>
		private nint m_pUnmanagedReadMemory = IntPtr.Zero;
		private int m_nUnmanagedReadMemoryOffset;
		private int m_nUnmanagedReadMemorySize;

		private const int CONTROL_TIMEOUT = 1000;

		// Baudrate calculation depends on chip type
		// for now Use 232H constants
		// out from ftdi_convert_baudrate()
		private const ushort FTDI_INDEX = 1;

		// specific constants
		private const int MAX_PACKAGE_SIZE = 64;
		/// <summary>
		/// receiveData starts reading each packet after these two bytes, so they are never copied
		/// to the caller.
		/// </summary>
		private const int READ_HEADER_SIZE = 2;
		/// <summary>
		/// In Hz. H_CLK divided by 10 gives a 12,000,000 base rate, and C_CLK divided by 16 gives
		/// 3,000,000.
		/// </summary>
		private const int H_CLK = 120000000;
		private const int C_CLK = 48000000;
		/// <summary>
		/// sendData writes to 0x02 and receiveData reads from 0x81; bit 7 set marks a
		/// device-to-host endpoint in USB.
		/// </summary>
		private const byte FTDI_IN_EP = 0x02;
		private const byte FTDI_OUT_EP = 0x81;
		/// <summary>
		/// The request type occupies bits 5 and 6 of bmRequestType, so vendor is 2 &lt;&lt; 5 =
		/// 0x40.
		/// </summary>
		private const byte LIBUSB_REQUEST_TYPE_STANDARD = (0x00 << 5);
		private const byte LIBUSB_REQUEST_TYPE_CLASS = (0x01 << 5);
		private const byte LIBUSB_REQUEST_TYPE_VENDOR = (0x02 << 5);
		private const byte LIBUSB_REQUEST_TYPE_RESERVED = (0x03 << 5);
		private const byte LIBUSB_RECIPIENT_DEVICE = 0x00;
		private const byte LIBUSB_RECIPIENT_INTERFACE = 0x01;
		private const byte LIBUSB_RECIPIENT_ENDPOINT = 0x02;
		private const byte LIBUSB_RECIPIENT_OTHER = 0x03;
		private const byte LIBUSB_ENDPOINT_IN = 0x80;
		private const byte LIBUSB_ENDPOINT_OUT = 0x00;

		private const byte SIO_RESET = 0; // Reset the port
		private const byte SIO_RESET_REQUEST = SIO_RESET;
		private const byte SIO_SET_BAUD_RATE = 3; // Set baud rate
		private const byte SIO_SET_BAUDRATE_REQUEST = SIO_SET_BAUD_RATE;
		private const byte SIO_SET_BITMODE_REQUEST = 0x0B;
		private const byte SIO_SET_DATA = 4; // Set the data characteristics of the port
		private const byte SIO_SET_DATA_REQUEST = SIO_SET_DATA;
		private const ushort SIO_RESET_SIO = 0;
		private const ushort SIO_RESET_PURGE_RX = 1;
		private const ushort SIO_RESET_PURGE_TX = 2;

		private const byte SIO_SET_LATENCY_TIMER_REQUEST = 0x09;

		private const byte FTDI_DEVICE_OUT_REQTYPE = LIBUSB_REQUEST_TYPE_VENDOR | LIBUSB_ENDPOINT_OUT;
		private const byte FTDI_DEVICE_IN_REQTYPE = LIBUSB_REQUEST_TYPE_VENDOR | LIBUSB_ENDPOINT_IN;

		private const byte BITMODE_RESET = 0x00;
		private const byte BITMODE_BITBANG = 0x01;
		private const byte BITMODE_MPSSE = 0x02;
		private const byte BITMODE_SYNCBB = 0x04;
		private const byte BITMODE_MCU = 0x08;

		private const byte BITMODE_OPTO = 0x10;
		private const byte BITMODE_CBUS = 0x20;
		private const byte BITMODE_SYNCFF = 0x40;
		private const byte BITMODE_FT1284 = 0x80;
		/// <summary>
		/// Connection names are this prefix plus a device number, for example WINUSB0, as produced
		/// by detectWinUSBPorts.
		/// </summary>
		public const string CONNECTION_HEADER = "WINUSB";

		/// <summary>
		/// The parity is only stored here and is applied by setLineProperty during
		/// openConnectionInternal.
		/// </summary>
		public CWinUSBSerialConnection(ISerialProtocol a_SerialProtocol, ParityType a_parity)
			: base(a_SerialProtocol)
		{
			m_parity = a_parity;
		}

		public CWinUSBSerialConnection(ISerialProtocol a_SerialProtocol)
			: this(a_SerialProtocol, ParityType.NONE)
		{

		}

		public override void openConnectionInternal()
		{
			// Takes the text before the first ';', drops the prefix and parses the rest; for
			// example WINUSB3;x gives 3. A missing or non-numeric number throws before libusb is
			// touched.
			int deviceIndex = int.Parse(m_SerialProtocol.connection.Split(';')[ 0 ].Substring(CONNECTION_HEADER.Length));

			// The context must exist before any device call; a failure here throws before anything
			// needs cleaning up.
			if (CLibUsbPInvokes.lib.init(out m_pLibUSBContext) != 0)
			{
				throw new Exception(m_SerialProtocol.rm.getString("strUSBProtocolException"));
			}

			try
			{
				// Cleared first so the catch block can tell whether a device handle was actually
				// opened.
				m_pHandle = IntPtr.Zero;
				openUSBDeviceNr(deviceIndex);

				// Interface 0 is claimed before any control request goes to the device.
				if (CLibUsbPInvokes.lib.claim_interface(m_pHandle, 0) != 0)
					throw new Exception(m_SerialProtocol.rm.getString("strUSBProtocolException"));

				reset();

				// setChipType needs the descriptor stored by openUSBDeviceNr, and it must run
				// before setBaudrate because convertBaudrate branches on m_type.
				setChipType();
				setBaudrate();
				// With mask 0xFF and mode 0 the request value becomes 0x00FF.
				setBitmode(0xFF, BITMODE_RESET);
				setLineProperty();
				setLatencyTimer(0x02);

				// Allocated last, so none of the failure paths above has a buffer to free.
				m_pUnmanagedReadMemory = Marshal.AllocHGlobal(MAX_PACKAGE_SIZE);
				m_nUnmanagedReadMemoryOffset = 0;
				m_nUnmanagedReadMemorySize = 0;
			}
			catch(Exception)
			{
				// Undoes the setup in reverse order (interface, handle, context) and then rethrows
				// the original exception.
				if (m_pHandle != IntPtr.Zero)
				{
					CLibUsbPInvokes.lib.release_interface(m_pHandle, 0);
					CLibUsbPInvokes.lib.close(m_pHandle);
					m_pHandle = IntPtr.Zero;
				}
				CLibUsbPInvokes.lib.exit(m_pLibUSBContext);

				throw;
			}
		}

		/// <summary>
		/// Counts the divisor in eighths against 24,000,000. For example, 9600 baud gives 2500,
		/// whose low bits 4 need no adjustment. The estimate (24,000,000 + 1250) / 2500 is 9600, an
		/// exact match, so the encoded value is 312 | (1 &lt;&lt; 14) = 16696.
		/// </summary>
		private static void ftdi_to_clkbits_AM(int a_nBaudrate, out int a_nEncodedDivisor)
		{
			int divisor = 24000000 / a_nBaudrate;
			divisor -= AM_ADJUST_DN[divisor & 7];

			int best_divisor = 0;
			int best_baud = 0;
			int best_baud_diff = 0;

			// Tries the adjusted divisor and the next value up, keeping whichever estimated rate
			// is closer. The first try is always recorded, and an exact match stops the loop.
			for (int i = 0; i < 2; i++)
			{
				int try_divisor = divisor + i;

				if (try_divisor <= 8)
				{
					/* Round up to minimum supported divisor value */
					try_divisor = 8;
				}
				else if (divisor < 16)
				{
					/* Round up to minimum supported divisor */
					try_divisor = 16;
				}
				else
				{
					// Round down to supported fraction (AM only)
					try_divisor += AM_ADJUST_UP[try_divisor & 7];

					// 0x1FFF8 >> 3 is 0x3FFF, the largest whole part that fits the 14 bits below
					// the fraction code.
					if (try_divisor > 0x1FFF8)
					{
						/* Round up to max supported divisor value */
						try_divisor = 0x1FFF8;
					}
				}

				// Get estimated baud rate (to nearest integer)
				int baud_estimate = (24000000 + (try_divisor / 2)) / try_divisor;

				// Get absolute difference from requested baud rate
				int baud_diff;
				if (baud_estimate < a_nBaudrate)
					baud_diff = a_nBaudrate - baud_estimate;
				else
					baud_diff = baud_estimate - a_nBaudrate;

				// A later candidate replaces the earlier one only if it is strictly closer, so a
				// tie keeps the smaller divisor.
				if (i == 0 || baud_diff < best_baud_diff)
				{
					/* Closest to requested baud rate so far */
					best_divisor = try_divisor;
					best_baud = baud_estimate;
					best_baud_diff = baud_diff;
					if (baud_diff == 0)
					{
						/* Spot on! No point trying */
						break;
					}
				}
			}

			/* Encode the best divisor value */
			a_nEncodedDivisor = (best_divisor >> 3) | (FRAC_CODE[best_divisor & 0x7] << 14);

			// Deal with special cases for encoded value
			if (a_nEncodedDivisor == 1)
			{
				a_nEncodedDivisor = 0; // 3000000 baud
			}
			else if (a_nEncodedDivisor == 0x4001)
			{
				a_nEncodedDivisor = 1; // 2000000 baud (BM only)
			}
		}


		/// <summary>
		/// The base rate is a_nClk / a_ClkDiv. Requests at or above base, base/1.5 or base/2 get
		/// the fixed codes 0, 1 or 2. Anything slower gets a divisor counted in eighths and rounded
		/// half up. For example, C_CLK, 16 and 9600 give a count of 5000 sixteenths, then 2500
		/// eighths, encoded as 312 | (1 &lt;&lt; 14) = 16696.
		/// </summary>
		private static void ftdi_to_clkbits(int a_nBaudrate, int a_nClk, int a_ClkDiv, out int a_nEncodedDivisor)
		{
			int best_baud = 0;

			if (a_nBaudrate >= a_nClk / a_ClkDiv)
			{
				a_nEncodedDivisor = 0;
				best_baud = a_nClk / a_ClkDiv;
			}
			else if (a_nBaudrate >= a_nClk / (a_ClkDiv + (a_ClkDiv / 2)))
			{
				a_nEncodedDivisor = 1;
				best_baud = a_nClk / (a_ClkDiv + (a_ClkDiv / 2));
			}
			else if (a_nBaudrate >= a_nClk / (2 * a_ClkDiv))
			{
				a_nEncodedDivisor = 2;
				best_baud = a_nClk / (2 * a_ClkDiv);
			}
			else
			{
				// Divide by 16 to have 3 fractional bits and one bit for rounding
				double tmp = a_nClk * 16 / a_ClkDiv / a_nBaudrate;

				int encoded_divisor;
				// tmp counts sixteenths, so an odd count means a half-eighth remainder, which
				// rounds up when halved.
				if (((int)tmp & 1) != 0)
					encoded_divisor = ((int)tmp / 2) + 1;
				else
					encoded_divisor = ((int)tmp / 2);

				if (encoded_divisor > 131072)
					encoded_divisor = 131071;

				best_baud = a_nClk * 16 / a_ClkDiv / encoded_divisor;
				if (((int)best_baud & 1) != 0)
					best_baud = (best_baud / 2) + 1;
				else
					best_baud = (best_baud / 2);

				// The whole part goes in the low 14 bits and the fraction code from bit 14 up;
				// bits 16 and above carry over into the index.
				a_nEncodedDivisor = (encoded_divisor >> 3) | (FRAC_CODE[encoded_divisor & 0x7] << 14);
			}
		}

		/// <summary>
		/// Splits the encoded divisor into the value and index words of the set-baud request.
		/// </summary>
		private void convertBaudrate(out ushort a_nValue, out ushort a_nIndex)
		{
			int encodedDivisor;

			if (m_type == ftdi_chip_type.TYPE_2232H || m_type == ftdi_chip_type.TYPE_4232H || m_type == ftdi_chip_type.TYPE_232H)
			{
				// The threshold is 120,000,000 / 16384 ≈ 7324, so rates above about 732 baud use
				// the 120 MHz clock. For example, 115200 gives a count of 1666 sixteenths, then
				// 833 eighths, encoded as 104 | (3 << 14) = 0xC068. With bit 17 added this becomes
				// 0x2C068.
				if ((m_SerialProtocol.baud * 10) > H_CLK / (0x3FFF + 1))
				{
					ftdi_to_clkbits(m_SerialProtocol.baud, H_CLK, 10, out encodedDivisor);
					encodedDivisor |= 0x20000; // switch on CLK/10
				}
				else
				{
					ftdi_to_clkbits(m_SerialProtocol.baud, C_CLK, 16, out encodedDivisor);
				}
			}
			else if (m_type == ftdi_chip_type.TYPE_BM || m_type == ftdi_chip_type.TYPE_2232C || m_type == ftdi_chip_type.TYPE_R)
			{
				ftdi_to_clkbits(m_SerialProtocol.baud, C_CLK, 16, out encodedDivisor);
			}
			else
			{
				ftdi_to_clkbits_AM(m_SerialProtocol.baud, out encodedDivisor);
			}

			// The low 16 bits go into the value; for the 115200 example this is 0xC068.
			a_nValue = (ushort)(encodedDivisor & 0xffff);

			if (m_type == ftdi_chip_type.TYPE_2232H || m_type == ftdi_chip_type.TYPE_4232H || m_type == ftdi_chip_type.TYPE_232H)
			{
				// Bits 16 and up land in the high byte of the index, and the low byte carries
				// FTDI_INDEX; for 0x2C068 the index is 0x0201.
				a_nIndex = (ushort)(encodedDivisor >> 8);
				a_nIndex &= 0xFF00;
				a_nIndex |= FTDI_INDEX;
			}
			else
			{
				// For these chips the index holds only bits 16 and up; it is 0 for the 9600
				// example.
				a_nIndex = (ushort)(encodedDivisor >> 16);
			}
		}

		/// <summary>
		/// The request value carries the pin mask in the low byte and the mode in the high byte.
		/// </summary>
		private void setBitmode(byte a_nBitmask, byte a_nMode)
		{
			ushort usValue = a_nBitmask;
			usValue = (ushort)((usValue) | (a_nMode << 8));

			// The request-type argument is MAX_PACKAGE_SIZE, whose value 64 is 0x40, the same
			// value as FTDI_DEVICE_OUT_REQTYPE. The other control calls below pass it the same
			// way.
			if (CLibUsbPInvokes.lib.control_transfer(
				m_pHandle,
				MAX_PACKAGE_SIZE,
				SIO_SET_BITMODE_REQUEST,
				usValue,
				FTDI_INDEX,
				IntPtr.Zero,
				0,
				CONTROL_TIMEOUT) < 0)
				throw new Exception(m_SerialProtocol.rm.getString("strUSBProtocolException"));
		}

		private void setLatencyTimer(byte a_nLatency)
		{
			if (CLibUsbPInvokes.lib.control_transfer(
				m_pHandle,
				MAX_PACKAGE_SIZE,
				SIO_SET_LATENCY_TIMER_REQUEST,
				a_nLatency,
				FTDI_INDEX,
				IntPtr.Zero,
				0,
				CONTROL_TIMEOUT) < 0)
				throw new Exception(m_SerialProtocol.rm.getString("strUSBProtocolException"));
		}

		/// <summary>
		/// The low byte starts at 0x08 and the parity code goes into bits 8 to 10.
		/// </summary>
		private void setLineProperty()
		{
			ushort usValue = 0x08;

			// There is no default case, so a parity value not listed here leaves the value at
			// 0x0008, the same as NONE. For example, ODD gives 0x0108.
			switch(m_parity)
			{
				case ParityType.NONE:
					usValue |= 0x00;
					break;
				case ParityType.ODD:
					usValue |= 0x01 << 8;
					break;
				case ParityType.EVEN:
					usValue |= 0x02 << 8;
					break;
				case ParityType.MARK:
					usValue |= 0x03 << 8;
					break;
				case ParityType.SPACE:
					usValue |= 0x04 << 8;
					break;
			}

			if (CLibUsbPInvokes.lib.control_transfer(
				m_pHandle,
				MAX_PACKAGE_SIZE,
				SIO_SET_DATA_REQUEST,
				usValue,
				FTDI_INDEX,
				IntPtr.Zero,
				0,
				CONTROL_TIMEOUT) < 0)
				throw new Exception(m_SerialProtocol.rm.getString("strUSBProtocolException"));
		}

		private void setBaudrate()
		{
			ushort value, index;

			convertBaudrate(out value, out index);

			// Success requires exactly 0, the byte count of a transfer with no data stage, so any
			// positive result also throws here.
			if (CLibUsbPInvokes.lib.control_transfer(
				m_pHandle,
				MAX_PACKAGE_SIZE,
				SIO_SET_BAUDRATE_REQUEST,
				value,
				index,
				IntPtr.Zero,
				0,
				CONTROL_TIMEOUT) != 0)
				throw new Exception(m_SerialProtocol.rm.getString("strUSBProtocolException"));
		}

		private void setChipType()
		{
			// bcdDevice 0x200 counts as BM when the descriptor has no serial-number string, and as
			// AM otherwise. If no branch matches, m_type keeps its previous value, which is
			// TYPE_AM on a fresh instance.
			if (m_deviceDescriptor.bcdDevice == 0x400 || (m_deviceDescriptor.bcdDevice == 0x200 && m_deviceDescriptor.iSerialNumber == 0x00))
				m_type = ftdi_chip_type.TYPE_BM;
			else if (m_deviceDescriptor.bcdDevice == 0x200)
				m_type = ftdi_chip_type.TYPE_AM;
			else if (m_deviceDescriptor.bcdDevice == 0x500)
				m_type = ftdi_chip_type.TYPE_2232C;
			else if (m_deviceDescriptor.bcdDevice == 0x600)
				m_type = ftdi_chip_type.TYPE_R;
			else if (m_deviceDescriptor.bcdDevice == 0x700)
				m_type = ftdi_chip_type.TYPE_2232H;
			else if (m_deviceDescriptor.bcdDevice == 0x800)
				m_type = ftdi_chip_type.TYPE_4232H;
			else if (m_deviceDescriptor.bcdDevice == 0x900)
				m_type = ftdi_chip_type.TYPE_232H;
			else if (m_deviceDescriptor.bcdDevice == 0x1000)
				m_type = ftdi_chip_type.TYPE_230X;
		}

		private void reset()
		{
			// Value 0 requests a full reset, as opposed to the purge values used by
			// clearCommunication.
			if (CLibUsbPInvokes.lib.control_transfer(
				m_pHandle,
				MAX_PACKAGE_SIZE,
				SIO_RESET_REQUEST,
				SIO_RESET_SIO,
				FTDI_INDEX,
				IntPtr.Zero,
				0,
				CONTROL_TIMEOUT) != 0)
				throw new Exception(m_SerialProtocol.rm.getString("strUSBProtocolException"));
		}

		/// <summary>
		/// Numbers only devices with the vendor 0x0403 and one of the two product IDs, counting
		/// from 0 in list order, which is the same count detectWinUSBPorts uses.
		/// </summary>
		private void openUSBDeviceNr(int a_nDeviceNr)
		{
			nint pUSBDeviceList = IntPtr.Zero;

			int listCount = CLibUsbPInvokes.lib.get_device_list(m_pLibUSBContext, out pUSBDeviceList);
			// Zero devices and a negative error both end here; the list is freed in every path
			// below.
			if (listCount <= 0)
				throw new Exception(m_SerialProtocol.rm.getString("strUnableToOpenUSBPortException"));

			IntPtr pDeviceList = pUSBDeviceList;

			try
			{
				int foundCount = 0;
				for (int i = 0; i < listCount; ++i)
				{
					CLibUsbPInvokes.libusb_device_descriptor deviceDescriptor;

					// The list is an array of native pointers, read one entry at a time and
					// advanced by IntPtr.Size bytes.
					nint pUSBDevice = Marshal.ReadIntPtr(pDeviceList);
					if (CLibUsbPInvokes.lib.get_device_descriptor(pUSBDevice, out deviceDescriptor) == 0)
					{
						if (deviceDescriptor.idVendor == 0x0403 && (deviceDescriptor.idProduct == 0xB4F0 || deviceDescriptor.idProduct == 0xB4F1))
						{
							// Stores the descriptor before opening, so setChipType sees the device
							// that was opened.
							if (foundCount == a_nDeviceNr)
							{
								m_deviceDescriptor = deviceDescriptor;

								if (CLibUsbPInvokes.lib.open(pUSBDevice, out m_pHandle) < 0)
									throw new Exception(m_SerialProtocol.rm.getString("strUnableToOpenUSBPortException"));

								return;
							}

							foundCount++;
						}
					}

					pDeviceList += IntPtr.Size;
				}

				throw new Exception(m_SerialProtocol.rm.getString("strUnableToOpenUSBPortException"));
			}
			finally
			{
				// Runs after both the successful return and the throws; 1 asks libusb to
				// unreference the listed devices, and the open handle in m_pHandle is what later
				// calls use.
				CLibUsbPInvokes.lib.free_device_list(pUSBDeviceList, 1);
			}
		}

		public override void closeConnectionInternal()
		{
			// Releases the interface, then the handle, then the context, which is the reverse of
			// the setup order, and then drops any buffered received bytes.
			CLibUsbPInvokes.lib.release_interface(m_pHandle, 0);
			CLibUsbPInvokes.lib.close(m_pHandle);
			CLibUsbPInvokes.lib.exit(m_pLibUSBContext);
			Marshal.FreeHGlobal(m_pUnmanagedReadMemory);
			m_pUnmanagedReadMemory = IntPtr.Zero;
			m_nUnmanagedReadMemoryOffset = 0;
			m_nUnmanagedReadMemorySize = 0;
		}

		public override void setTimeout(int a_nTimeout)
		{
			// Takes effect on the next transfer and on the next receive deadline.
			m_nTimeout = a_nTimeout;
		}

		public override bool clearCommunication()
		{
			// Purges receive (1) and then transmit (2). A failure returns false at once and leaves
			// the local read buffer untouched.
			if (CLibUsbPInvokes.lib.control_transfer(
				m_pHandle,
				MAX_PACKAGE_SIZE,
				SIO_RESET_REQUEST,
				SIO_RESET_PURGE_RX,
				FTDI_INDEX,
				IntPtr.Zero,
				0,
				CONTROL_TIMEOUT) < 0)
				return false;

			if (CLibUsbPInvokes.lib.control_transfer(
				m_pHandle,
				MAX_PACKAGE_SIZE,
				SIO_RESET_REQUEST,
				SIO_RESET_PURGE_TX,
				FTDI_INDEX,
				IntPtr.Zero,
				0,
				CONTROL_TIMEOUT) < 0)
				return false;

			// Discards bytes already buffered from earlier packets, so the next read starts from
			// fresh data.
			m_nUnmanagedReadMemorySize = 0;
			m_nUnmanagedReadMemoryOffset = 0;
			return true;
		}

		public override bool sendData(byte[] a_nData)
		{
			GCHandle ressourceHandle = GCHandle.Alloc(a_nData, GCHandleType.Pinned);

			try
			{
				int nOffset = 0;
				nint pUnmanaged = Marshal.AllocHGlobal(MAX_PACKAGE_SIZE);
				try
				{
					// Sends at most 64 bytes per bulk write. For example, 150 bytes go as 64, 64
					// and 22 when each write completes in full.
					while (nOffset < a_nData.Length)
					{
						int nCurrentLen = MAX_PACKAGE_SIZE;
						if (nOffset + nCurrentLen > a_nData.Length)
						{
							nCurrentLen = a_nData.Length - nOffset;
						}

						Marshal.Copy(
							a_nData,
							nOffset,
							pUnmanaged,
							nCurrentLen);

						int nRealSendSize;
						if (CLibUsbPInvokes.lib.bulk_transfer(
							m_pHandle,
							FTDI_IN_EP,
							pUnmanaged,
							nCurrentLen,
							out nRealSendSize,
							m_nTimeout) < 0)
							return false;

						// Advances by the count the device accepted, so a partial write resends
						// the rest on the next pass.
						nOffset += nRealSendSize;
					}

					return nOffset == a_nData.Length;
				}
				finally
				{
					Marshal.FreeHGlobal(pUnmanaged);
				}
			}
			finally
			{
				ressourceHandle.Free();
			}
		}

		private int getReadTimeout(int a_nCount)
		{
			// Adds 10 bit times per byte to m_nTimeout. For example, 100 bytes at 9600 baud add
			// ceil(104.17) = 105, giving 1605 ms.
			return m_nTimeout + (int)Math.Ceiling(a_nCount * ((10.0 / m_SerialProtocol.baud) * 1000.0));
		}

		public override bool receiveData(byte[] a_nArray, uint a_nCount)
		{
			GCHandle ressourceHandle = GCHandle.Alloc(a_nArray, GCHandleType.Pinned);

			try
			{
				DateTime readStart = DateTime.Now;

				int timeout = getReadTimeout((int)a_nCount);

				int arrayOffset = 0;
				while (true)
				{
					int remainingArray = (int)a_nCount - arrayOffset;
					// Bytes still left in the buffer from an earlier call are handed out before
					// any new packet is read.
					int remainingUnmanaged = m_nUnmanagedReadMemorySize - m_nUnmanagedReadMemoryOffset;

					if (remainingUnmanaged > 0)
					{
						// When the buffer covers the rest of the request, only the needed bytes
						// are taken and the remainder stays for the next call.
						if (remainingUnmanaged >= remainingArray)
						{
							// """"""""""""""""""""""""""""""""""""
							// "                remainingUnmanaged                  "
							// """"""""""""""""""""""""""""""""""""
							//     """""""""
							//     " array "
							//     """""""""
							Marshal.Copy(
								new IntPtr((nint)m_pUnmanagedReadMemory + m_nUnmanagedReadMemoryOffset),
								a_nArray,
								arrayOffset,
								remainingArray);
							m_nUnmanagedReadMemoryOffset += remainingArray;

							// all done
							return true;
						}
						else
						{
							// """"""""""""""""""
							// " remainingUnmanaged "
							// ""''''''''''''''''
							// """""""""
							// " array "        
							// """""""""
							Marshal.Copy(
								new IntPtr((nint)m_pUnmanagedReadMemory + m_nUnmanagedReadMemoryOffset),
								a_nArray,
								arrayOffset,
								remainingUnmanaged);

							arrayOffset += remainingUnmanaged;
						}
					}

					// Once the buffer is used up it is marked empty before a new packet overwrites
					// it.
					m_nUnmanagedReadMemoryOffset = 0;
					m_nUnmanagedReadMemorySize = 0;

					// The deadline is checked once per loop pass before each read, so a single
					// read can run up to m_nTimeout past it.
					if ((DateTime.Now - readStart).TotalMilliseconds > timeout)
					{
						m_SerialProtocol.onMonitorTimeout();
						m_SerialProtocol.addLogLine("receiveData from device FAILED !", 1);
						return false;
					}

					// Each read asks for one packet of up to 64 bytes into the same buffer, and
					// the bytes received become the new buffer size.
					int ret = CLibUsbPInvokes.lib.bulk_transfer(
						m_pHandle,
						FTDI_OUT_EP,
						m_pUnmanagedReadMemory,
						MAX_PACKAGE_SIZE,
						out m_nUnmanagedReadMemorySize,
						m_nTimeout);
					if (ret < 0)
					{
						m_SerialProtocol.onMonitorTimeout();
						m_SerialProtocol.addLogLine("receiveData from device FAILED LibUSB Code: " + ret, 1);
						return false;
					}

					// An empty read waits 10 ms and retries. A packet shorter than the header is
					// treated as a failure.
					if (m_nUnmanagedReadMemorySize == 0)
						Thread.Sleep(10);
					else if (m_nUnmanagedReadMemorySize < READ_HEADER_SIZE)
					{
						m_nUnmanagedReadMemorySize = 0;
						m_SerialProtocol.onMonitorTimeout();
						m_SerialProtocol.addLogLine("missing READ_HEADER bytes in FTDI telegram." + ret, 1);
						return false;
					}
					else
					{
						// A header-only packet leaves offset equal to size, which counts as empty,
						// so the loop reads again.
						m_nUnmanagedReadMemoryOffset = READ_HEADER_SIZE;
					}
				}
			}
			finally
			{
				ressourceHandle.Free();
			}
		}

		/// <summary>
		/// Uses its own temporary context and frees it before returning. A failed init gives an
		/// empty list.
		/// </summary>
		public static IEnumerable< string > detectWinUSBPorts()
		{
			nint pContext = IntPtr.Zero;
			nint pDeviceList = IntPtr.Zero;
			List< string > ret = new List< string >();

			if (CLibUsbPInvokes.lib.init(out pContext) != 0)
			{
				return ret;
			}

			try
			{
				int count = CLibUsbPInvokes.lib.get_device_list(pContext, out pDeviceList);
				IntPtr pUSBDevices = pDeviceList;

				int foundCount = 0;
				for (int i = 0; i < count; ++i)
				{
					CLibUsbPInvokes.libusb_device_descriptor deviceDescriptor;

					nint pUSBDevice = Marshal.ReadIntPtr(pUSBDevices);
					if (CLibUsbPInvokes.lib.get_device_descriptor(pUSBDevice, out deviceDescriptor) == 0)
					{
						if (deviceDescriptor.idVendor == 0x0403 && (deviceDescriptor.idProduct == 0xB4F0 || deviceDescriptor.idProduct == 0xB4F1))
						{
							nint pHandle = IntPtr.Zero;

							// Each matching device is test-opened and closed again, and only
							// devices that open successfully are listed.
							if (CLibUsbPInvokes.lib.open(pUSBDevice, out pHandle) == 0)
							{
								ret.Add(CONNECTION_HEADER + foundCount);

								CLibUsbPInvokes.lib.close(pHandle);
							}

							// Counted whether or not the open succeeded, so the listed numbers
							// match those openUSBDeviceNr counts even when some are skipped.
							foundCount++;
						}
					}

					pUSBDevices += IntPtr.Size;
				}

			}
			finally
			{
				// Frees the list and then the context, even if a call above throws.
				CLibUsbPInvokes.lib.free_device_list(pDeviceList, 1);
				CLibUsbPInvokes.lib.exit(pContext);
			}

			return ret;
		}
	}
}
