/*
 * Wraps the native libnserial.so serial library behind a disposable object that owns one native
 * handle. The constructor gets the handle from serial_init, and every property and method hands it
 * to the matching native call. A -1 status becomes a Win32Exception, which picks up the error code
 * that SetLastError makes the marshaller save. open and close track port state in m_bIsOpen.
 * Dispose closes an open port before the handle is released with serial_terminate. Each property
 * get or set is one native call, so nothing is cached on the managed side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IXRIRIO.BasicSerialComm
{
    internal class CSerialLinuxPInvoke : IDisposable
    {
        #region Enumeration
        /// <summary>
        /// The combined members are bitwise ORs of the single flags. For example, DtrRtsXOn = 7 =
        /// XOn 1 | Rts 2 | Dtr 4, and RtsXOn = 3 = XOn 1 | Rts 2.
        /// </summary>
        [Flags]
        public enum Handshake
        {
            None = 0,
            XOn = 1,
            Rts = 2,
            Dtr = 4,
            RtsXOn = 3,
            DtrXOn = 5,
            DtrRts = 6,
            DtrRtsXOn = 7
        };

		/// <summary>
		/// Passed to serial_setparity and read back from serial_getparity as its plain integer
		/// value, so None through Space reach the native side as 0 to 4.
		/// </summary>
		public enum Parity
		{
			None = 0,
			Odd = 1,
			Even = 2,
			Mark = 3,
			Space = 4
		}


        /// <summary>
        /// Marshalled as an integer. One is 0 rather than 1, and One5 is 1, so the numbers are
        /// codes and not stop bit counts.
        /// </summary>
        public enum StopBits
        {
            One = 0,
            One5 = 1,
            Two = 2
        }
        #endregion

        #region Instance Variables
        /// <summary>
        /// Native handle from serial_init, passed as the first argument of every native call. It
        /// stays zero until the constructor assigns it.
        /// </summary>
        private IntPtr m_handle = (IntPtr)0;

		/// <summary>
		/// Set to true only after serial_open succeeds, and back to false only after serial_close
		/// succeeds. open, close and Dispose all decide what to do from it.
		/// </summary>
		private bool m_bIsOpen;
        #endregion


        #region P/Invoke
        /// <summary>
        /// Returns a pointer to a C string that the version getter converts. No error status is
        /// checked for this call.
        /// </summary>
        [DllImport("libnserial.so", EntryPoint = "serial_version")]
        private static extern IntPtr serial_version();

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_init")]
        private static extern IntPtr serial_init();

        [DllImport("libnserial.so", EntryPoint = "serial_terminate")]
        private static extern void serial_terminate(IntPtr a_handle);

        /// <summary>
        /// With BestFitMapping off and ThrowOnUnmappableChar on, a device name that has characters
        /// the ANSI conversion cannot represent throws during marshalling. It is not silently
        /// changed to a look-alike name.
        /// </summary>
        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_setdevicename", BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern int serial_setdevicename(IntPtr a_handle,
            [MarshalAs(UnmanagedType.LPStr)] string a_strDeviceName);

		[DllImport("libnserial.so", SetLastError=true, EntryPoint="serial_getdevicename")]
		private static extern IntPtr serial_getdevicename(IntPtr a_handle);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_setbaud")]
        private static extern int serial_setbaud(IntPtr a_handle, Int32 a_nBaud);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getbaud")]
        private static extern int serial_getbaud(IntPtr a_handle, out Int32 a_nBaud);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_setdatabits")]
        private static extern int serial_setdatabits(IntPtr a_handle, Int32 a_nDatabits);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getdatabits")]
        private static extern int serial_getdatabits(IntPtr a_handle, out Int32 a_nDatabits);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_setparity")]
        private static extern int serial_setparity(IntPtr a_handle, Parity a_parity);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getparity")]
        private static extern int serial_getparity(IntPtr a_handle, out Parity a_parity);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_setstopbits")]
        private static extern int serial_setstopbits(IntPtr a_handle, StopBits a_stopbits);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getstopbits")]
        private static extern int serial_getstopbits(IntPtr a_handle, out StopBits a_stopbits);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_sethandshake")]
        private static extern int serial_sethandshake(IntPtr a_handle, Handshake a_handshake);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_gethandshake")]
        private static extern int serial_gethandshake(IntPtr a_handle, out Handshake a_handshake);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_open")]
        private static extern int serial_open(IntPtr a_handle);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_close")]
        private static extern int serial_close(IntPtr a_handle);

        /// <summary>
        /// UnmanagedType.Bool marshals each out flag as a 4-byte C int, where nonzero becomes true.
        /// </summary>
        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getdcd")]
        private static extern int serial_getdcd(IntPtr a_handle, 
                                                [param: MarshalAs (UnmanagedType.Bool)] out bool a_bDcd);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getri")]
        private static extern int serial_getri(IntPtr a_handle, 
                                               [param: MarshalAs(UnmanagedType.Bool)] out bool a_bRi);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getdsr")]
        private static extern int serial_getdsr(IntPtr a_handle, 
                                                [param: MarshalAs (UnmanagedType.Bool)] out bool a_bDsr);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getcts")]
        private static extern int serial_getcts(IntPtr a_handle, 
                                                [param: MarshalAs (UnmanagedType.Bool)] out bool a_bCts);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_setdtr")]
        private static extern int serial_setdtr(IntPtr a_handle, [MarshalAs(UnmanagedType.Bool)] bool a_bDtr);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getdtr")]
        private static extern int serial_getdtr(IntPtr a_handle, 
                                                [param: MarshalAs (UnmanagedType.Bool)] out bool a_bDtr);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_setrts")]
        private static extern int serial_setrts(IntPtr a_handle, [MarshalAs(UnmanagedType.Bool)] bool a_bRts);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_getrts")]
        private static extern int serial_getrts(IntPtr a_handle, 
                                                [param: MarshalAs (UnmanagedType.Bool)] out bool a_bRts);


        /// <summary>
        /// The managed array is passed as a pointer to its data. a_nLength is the only limit the
        /// native side gets on how many bytes it may touch.
        /// </summary>
        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_read")]
        private static extern int serial_read(IntPtr a_handle, Byte[] a_buffer, 
                                              Int32 a_nLength);

        [DllImport("libnserial.so", SetLastError = true, EntryPoint = "serial_write")]
        private static extern int serial_write(IntPtr a_handle, Byte[] a_buffer, 
                                               Int32 a_nLength);
        #endregion

        #region Properties
        /// <summary>
        /// Returns version of the underlying STTY library
        /// </summary>
        /// <value>Version of the underlying STTY library</value>
        public string version
		{
			get
			{
				IntPtr cstr = serial_version();
				// The returned pointer is converted to a managed string here and is not freed on
				// this side.
				return Marshal.PtrToStringAnsi(cstr);
			}
		}
        #endregion

        #region Constructor and destructor
        public CSerialLinuxPInvoke()
		{
            m_handle = serial_init();
		}

        /// <summary>
        /// Closes the port first when it is open, then releases the handle. If close throws, the
        /// exception propagates before serial_terminate runs.
        /// </summary>
        public void Dispose()
		{
			if (m_bIsOpen)
				close ();
			serial_terminate(m_handle);
		}
        #endregion

        #region Class methods
        public string devicename
		{
			get
			{
				IntPtr c_devicename = serial_getdevicename(m_handle);
                // A zero pointer means the native side reports no name. The getter returns null
                // instead of converting the pointer.
                if (c_devicename.Equals(IntPtr.Zero))
				    return null;

				return Marshal.PtrToStringAnsi(c_devicename);
			}
			set
			{
				int zResult = serial_setdevicename(m_handle, value);

				// -1 is the failure status for every setter and getter in this class. The
				// parameterless Win32Exception reads the last error saved by the SetLastError
				// import.
				if (zResult == -1)
					throw new Win32Exception();
			}
		}

        public Int32 baud
		{
			get
			{
                Int32 zResult;
                Int32 nBaud;

                // nBaud is only meaningful when the status is not -1. On failure the getter throws
                // before the value is returned.
                zResult = serial_getbaud(m_handle, out nBaud);

				if (zResult == -1)
					throw new Win32Exception();

				return nBaud;
			}
			set
			{
				int zResult = serial_setbaud(m_handle, value);

				if (zResult == -1)
					throw new Win32Exception();
			}
		}

        public Int32 databits
		{
			get
			{
                Int32 zResult;
                Int32 nDatabits;

				zResult = serial_getdatabits(m_handle, out nDatabits);

				if (zResult == -1)
					throw new Win32Exception();

				return nDatabits;
			}
			set
			{
                int zResult = serial_setdatabits(m_handle, value);

				if (zResult == -1)
					throw new Win32Exception();
			}
		}

        public Parity parity
		{
			get
			{
                int zResult;
                Parity parity;

                zResult = serial_getparity(m_handle, out parity);

				if (zResult == -1)
					throw new Win32Exception();

				return parity;
			}
			set
			{
				int zResult = serial_setparity(m_handle, value);

				if (zResult == -1)
					throw new Win32Exception();
			}
		}

        public StopBits stopbits
		{
			get
			{
                int zResult;
                StopBits stopbits;

				zResult = serial_getstopbits(m_handle, out stopbits);

				if (zResult == -1)
					throw new Win32Exception();

				return stopbits;
			}
			set
			{
				int zResult = serial_setstopbits(m_handle, value);

				if (zResult == -1)
					throw new Win32Exception();
			}
		}

        public Handshake handshake
		{
			get
			{
                int zResult;
                Handshake handshake;

				zResult = serial_gethandshake(m_handle, out handshake);

				if (zResult == -1)
					throw new Win32Exception();

				return handshake;
			}
			set
			{
				int zResult = serial_sethandshake(m_handle, value);

				if (zResult == -1)
					throw new Win32Exception();
			}
		}

        /// <summary>
        /// A second open throws a plain Exception without touching the native side. If serial_open
        /// fails, m_bIsOpen stays false, so open can be called again.
        /// </summary>
        public void open()
		{
			if (m_bIsOpen)
				throw new Exception("Port alrady opened!");

			int zResult = serial_open(m_handle);

			if (zResult == -1)
				throw new Win32Exception();

			m_bIsOpen = true;
		}

        /// <summary>
        /// Mirrors open. Closing a port that is not open throws, and a failing serial_close leaves
        /// m_bIsOpen true.
        /// </summary>
        public void close()
		{
			if (!m_bIsOpen)
				throw new Exception("Port not opened!");

			int zResult = serial_close(m_handle);

			if (zResult == -1)
				throw new Win32Exception();

			m_bIsOpen = false;
		}

        /// <summary>
        /// Reports only the managed flag and does not query the native library.
        /// </summary>
        public bool isOpen
		{
			get
				{
					return m_bIsOpen;
				}
		}

        /// <summary>
        /// The modem status inputs dcd, ri, dsr and cts are read-only. Each read is a fresh native
        /// query of the line.
        /// </summary>
        public bool dcd
		{
			get
			{
                int zResult;
                bool dcd;

                zResult = serial_getdcd(m_handle, out dcd);

				if (zResult == -1)
					throw new Win32Exception();

				return dcd;
			}
		}

        public bool ri
		{
			get
			{
                int zResult;
                bool ri;

                zResult = serial_getri(m_handle, out ri);

				if (zResult == -1)
					throw new Win32Exception();

				return ri;
			}
		}

        public bool dsr
		{
			get
			{
                int zResult;
                bool dsr;

                zResult = serial_getdsr(m_handle, out dsr);

				if (zResult == -1)
					throw new Win32Exception();

				return dsr;
			}
		}

        public bool cts
		{
			get
			{
                int zResult;
                bool cts;

                zResult = serial_getcts(m_handle, out cts);

				if (zResult == -1)
					throw new Win32Exception();

				return cts;
			}
		}

        /// <summary>
        /// dtr and rts can be both read and set. The Linux serial connection sets dtr when opening
        /// and switches rts around each send when hardware flow control is selected.
        /// </summary>
        public bool dtr
		{
			get
			{
                int zResult;
                bool dtr;

				zResult = serial_getdtr(m_handle, out dtr);

				if (zResult == -1)
					throw new Win32Exception();

				return dtr;
			}
			set
			{
				int zResult = serial_setdtr(m_handle, value);

				if (zResult == -1)
					throw new Win32Exception();
			}
		}

        public bool rts
		{
			get
			{
                int zResult;
                bool rts;

				zResult = serial_getrts(m_handle, out rts);

				if (zResult == -1)
					throw new Win32Exception();

				return rts;
			}
			set
			{
				int zResult = serial_setrts (m_handle, value);

				if (zResult == -1)
					throw new Win32Exception();
			}
		}


        /// <summary>
        /// Checks a_nMaxLength against the array size before the native call, so the native side is
        /// never told it may write past the array. For example, a 256-byte buffer with a request of
        /// 300 throws ArgumentException. A native result of -1 is returned as 0, meaning no data
        /// yet; the receive loop then sleeps and retries until its timeout. Any result below -1
        /// throws Win32Exception.
        /// </summary>
        public int read(Byte[] a_nReceiveBuffer, int a_nMaxLength)
		{
			if (a_nMaxLength > a_nReceiveBuffer.Length)
				throw new ArgumentException ("Buffer too small!");
			
			int nLength = serial_read (m_handle, a_nReceiveBuffer, a_nMaxLength);

			if (nLength == -1)
				return 0;

			if (nLength < -1)
				throw new Win32Exception ();

			return (nLength);
		}


		/// <summary>
		/// Sends the whole array, with the length taken from the array itself, so no size check is
		/// needed here. Returns the native count. A -1 result throws Win32Exception.
		/// </summary>
		public int write(Byte[] a_nSendBuffer)
		{
			int nWritten = serial_write (m_handle, a_nSendBuffer,
				a_nSendBuffer.Length);

			if (nWritten == -1)
				throw new Win32Exception ();

			return (nWritten);
		}
        #endregion
    } // CSerialLinuxPInvoke
} // IXRIRIO.BasicSerialComm
