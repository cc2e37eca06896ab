using System;
using System.Runtime.InteropServices;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Constants of the Win32 communication API (kernel32) for direct access to COM ports.
    /// </summary>
    public static class CSerialCommunication
    {
        public const uint GENERIC_READ = 0x80000000;
        public const uint GENERIC_WRITE = 0x40000000;
        public const uint OPEN_EXISTING = 3;
        public const int INVALID_HANDLE_VALUE = -1;

        public const uint PURGE_TXABORT = 0x0001;
        public const uint PURGE_RXABORT = 0x0002;
        public const uint PURGE_TXCLEAR = 0x0004;
        public const uint PURGE_RXCLEAR = 0x0008;

        public const uint SETRTS = 3;
        public const uint CLRRTS = 4;
        public const uint SETDTR = 5;
        public const uint CLRDTR = 6;

        public const uint MS_CTS_ON = 0x0010;
    }

    /// <summary>
    /// Win32 communication functions (kernel32) for direct access to COM ports and their modem
    /// lines (Windows only).
    /// </summary>
    public static class CSerialPInvoke
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct DCB
        {
            public uint DCBlength;
            public uint BaudRate;
            /// <summary>the packed flag bits (fBinary, fParity, ... fAbortOnError)</summary>
            public uint fPackedData;
            public ushort wReserved;
            public ushort XonLim;
            public ushort XoffLim;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            public sbyte XonChar;
            public sbyte XoffChar;
            public sbyte ErrorChar;
            public sbyte EofChar;
            public sbyte EvtChar;
            public ushort wReserved1;
        }

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFile(string a_strFileName, uint a_nDesiredAccess, uint a_nShareMode,
            IntPtr a_securityAttributes, uint a_nCreationDisposition, uint a_nFlagsAndAttributes, IntPtr a_templateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr a_handle);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool PurgeComm(IntPtr a_handle, uint a_nFlags);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool GetCommState(IntPtr a_handle, ref DCB a_dcb);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool SetCommState(IntPtr a_handle, ref DCB a_dcb);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool EscapeCommFunction(IntPtr a_handle, uint a_nFunction);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool GetCommModemStatus(IntPtr a_handle, out uint a_nModemStat);
    }
}
