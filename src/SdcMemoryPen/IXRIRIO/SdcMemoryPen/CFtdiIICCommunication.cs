using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.SdcMemoryPen
{
    /// <summary>
    /// Implementation of IIICCommunication using the USB adapter.
    /// </summary>
    internal class CFtdiIICCommunication : IIICCommunication
    {
        /// <summary>
        /// Global resource manager.
        /// </summary>
        public CBaseLanguageResourceManager rm { get; set; }

        /// <summary>
        /// Global handle for the FT232RP.
        /// </summary>
        private IntPtr m_hDevice = IntPtr.Zero;

        /// <summary>
        /// Timeout in milliseconds for communication with the USB device.
        /// </summary>
        private static uint TIMEOUT = 50000;

        /// <summary>
        /// Number of commands contained in a start command.
        /// </summary>
        private static int COMMAND_REPEAT = 20;

        /// <summary>
        /// Byte array with the start commands.
        /// </summary>
        private static byte[] m_nStartCommandBytes;

        /// <summary>
        /// Byte array with the stop commands.
        /// </summary>
        private static byte[] m_nStopCommandBytes;

        /// <summary>
        /// Number of bytes read in a single read command.
        /// </summary>
        private const int BLOCK_READ_SIZE = 128;

        /// <summary>
        /// Open connection with the USB memory-pen adapter.
        /// </summary>
        /// <param name="a_strConnection">Connection string ("USBx" where x is the number of the device)</param>
        /// <exception cref="Exception"></exception>
        public void openConnection(string a_strConnection)
        {
            // Each device is opened by index (i.e. the index of the device in a numeric sorted list of opened devices).

            // Determine index from connection string.
            int nWantedIndex = int.Parse(a_strConnection.Substring(3));
            // Stays -1 when no matching adapter is found at the wanted position, so a missing
            // device is reported instead of opened.
            int nIndex = -1;

            // Now get list of devices connected.
            uint nNumDevices = 0;
            // Builds the driver's device list; its count bounds the search loop below and an empty
            // list leaves nIndex at -1.
            CFT232RPInvoke.FT_STATUS ftStatus = CFT232RPInvoke.FT_CreateDeviceInfoList(ref nNumDevices);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
            {
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }

            // Now search for our interface.
            uint nDeviceType = 0xFFFFFFFF;
            uint nFlags = 0, nId = 0, nLocId = 0, nHandle = 0;
            // nWantedIndex counts down once per matching adapter, so "USB1" selects the second
            // matching entry, skipping non-matching devices in between.
            for (int i = 0; i < nNumDevices; i++)
            {
                // Fresh buffers per entry so a shorter description cannot keep trailing characters
                // from the previous device.
                StringBuilder Description = new StringBuilder(128);
                StringBuilder SerialNumber = new StringBuilder(128);

                ftStatus = CFT232RPInvoke.FT_GetDeviceInfoDetail(
                        (uint)i,
                        ref nFlags,
                        ref nDeviceType,
                        ref nId,
                        ref nLocId,
                        SerialNumber,
                        Description,
                        ref nHandle);

                if (ftStatus == CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    // Check for IXRIRIO device and ID.
                    if (Description.ToString().ToUpperInvariant() == "IXRIRIO USB ADAPTER" &&
                        nId == 0x0403B4F3)
                    {
                        if (nWantedIndex == 0)
                        {
                            // Found our device,.
                            nIndex = i;
                            break;
                        }
                        else
                        {
                            // This was not the wanted device, continue searching.
                            nWantedIndex--;
                        }
                    }
                }
            }

            if (nIndex < 0)
            {
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }

            // Open requested device.
            ftStatus = CFT232RPInvoke.FT_Open(nIndex, ref m_hDevice);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
            {
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }

            // Configure port for IIC communication protocol.
            try
            {
                // nDeviceType keeps the value of the last entry queried, which is the matched
                // device when the loop broke early.
                if (nDeviceType != 8)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                // Bit mode is reset, the device reset, closed and reopened so the adapter starts
                // from a known state before configuration.
                ftStatus = CFT232RPInvoke.FT_SetBitMode(m_hDevice, 0x00, 0x00);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                ftStatus = CFT232RPInvoke.FT_ResetDevice(m_hDevice);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                ftStatus = CFT232RPInvoke.FT_Close(m_hDevice);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                ftStatus = CFT232RPInvoke.FT_Open(nIndex, ref m_hDevice);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                uint nSize;
                // Drains any bytes left in the receive queue so later reads only see replies to
                // commands sent from here on.
                ftStatus = CFT232RPInvoke.FT_GetQueueStatus(m_hDevice, out nSize);
                if (ftStatus == CFT232RPInvoke.FT_STATUS.FT_OK && nSize > 0)
                {
                    byte[] buffer = new byte[nSize];
                    CFT232RPInvoke.FT_Read(m_hDevice, buffer, nSize, out nSize);
                }
                // Transfer sizes, event characters, timeouts and latency are set before the bit
                // mode switch below.
                ftStatus = CFT232RPInvoke.FT_SetUSBParameters(m_hDevice, 0x10000, 0x10000);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                ftStatus = CFT232RPInvoke.FT_SetChars(m_hDevice, 0, 0, 0, 0);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                ftStatus = CFT232RPInvoke.FT_SetTimeouts(m_hDevice, TIMEOUT, TIMEOUT);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                ftStatus = CFT232RPInvoke.FT_SetLatencyTimer(m_hDevice, 16);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                ftStatus = CFT232RPInvoke.FT_SetBitMode(m_hDevice, 0x00, 0x00);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                // Mode 0x02 is set only after a mode 0x00 reset; the command bytes written
                // afterwards are interpreted by the adapter in this mode.
                ftStatus = CFT232RPInvoke.FT_SetBitMode(m_hDevice, 0x00, 0x02);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }

                // Check the commands used when sending invalid commands.
                testWithBadCommand(0xaa);
                testWithBadCommand(0xab);

                // Now row of commands is as follows:
                //
                // 0x8a - Disable clock-stretching
                // 0x97 - Disable 3-phase data clocking
                byte[] cmdBytes = new byte[] {
                    0x8a,
                    0x97,
                    0x8d};

                ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, cmdBytes, (uint)cmdBytes.Length, out nSize);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }


                // Now row of commands is as follows:
                // 0x82 0x00 0x02:  data out on low byte (0x82 = port addr. 0x41 + RW bit, 0x00 = CFG reg., 0x02 = OUTPUT DIR.) - 82B6
                // 0x80 0x00 0x03:  data out on low byte (80 = I2C addr. , 0x00 = Internal reg. offset, 0x03 = Self adress high)
                // 0x86 0x95 0x00:  Read operation, 0x95=76, 0x00 = transmit single byte)

                byte[] cmdBytes2 = new byte[] {
                        0x82, 0x00, 0x02, BLOCK_READ_SIZE, 0x00, 0x03,
                        0x86, 0x95, 0x00 };
                ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, cmdBytes2, (uint)cmdBytes2.Length, out nSize);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }

                // Wait so the loop above has time to hit at least one time
                Thread.Sleep(COMMAND_REPEAT);

                // Tell the device not to expect any more bytes
                byte[] cmdBytes3 = new byte[] {
                    0x85 };     // Stop testing
                ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, cmdBytes3, (uint)cmdBytes3.Length, out nSize);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK)
                {
                    throw new Exception(rm.getString("strUnableToOpenConnection"));
                }
                // Wait some time until device (or part of device with read/write bit over I2C) is accessible. However, this also can be caused by invalid I2C address of port expander.
                Thread.Sleep(30);
                // Queries the acknowledgement bit of the memory pen; failure here reports no
                // answer rather than a failed port.
                if (!isDeviceConnected)
                {
                    throw new Exception(rm.getString("strNoAnswerFromMempen"));
                }
            }
            catch (Exception)
            {
                // Any failure after the first open undoes the configuration and releases the
                // handle, so a later open starts cleanly.
                CFT232RPInvoke.FT_SetBitMode(m_hDevice, 0x00, 0x00);
                CFT232RPInvoke.FT_ResetDevice(m_hDevice);
                CFT232RPInvoke.FT_Close(m_hDevice);
                m_hDevice = IntPtr.Zero;
                throw;
            }
        }

        /// <summary>
        /// Test property to determine whether command in a_nCommand is invalid.
        /// </summary>
        /// <param name="a_nCommand">Command which is invalid as single command.</param>
        /// <exception cref="Exception"></exception>
        private void testWithBadCommand(byte a_nCommand)
        {
            // Sends one byte the adapter should reject and checks that it answered with the 0xFA
            // marker plus that byte.
            uint nCount;
            CFT232RPInvoke.FT_STATUS status = CFT232RPInvoke.FT_Write(m_hDevice, new byte[] { a_nCommand }, 1, out nCount);
            if (status != CFT232RPInvoke.FT_STATUS.FT_OK || nCount != 1)
            {
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }
            uint nDataInqueue;
            // Busy-waits until at least one byte arrives, the status query fails or TIMEOUT
            // milliseconds pass.
            int nStart = Environment.TickCount;
            do
            {
                status = CFT232RPInvoke.FT_GetQueueStatus(m_hDevice, out nDataInqueue);
            } while (nDataInqueue == 0 &&
                status == CFT232RPInvoke.FT_STATUS.FT_OK &&
                (uint)(Environment.TickCount - nStart) < TIMEOUT);
            if (status != CFT232RPInvoke.FT_STATUS.FT_OK || nDataInqueue == 0)
            {
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }
            byte[] buffer = new byte[nDataInqueue];
            uint bytesRead;
            status = CFT232RPInvoke.FT_Read(m_hDevice, buffer, nDataInqueue, out bytesRead);
            if (status != CFT232RPInvoke.FT_STATUS.FT_OK)
            {
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }
            // Scans adjacent pairs; with bytesRead of 0 or 1 the loop body never runs and the
            // method throws.
            for (int i = 0; i < bytesRead - 1; i++)
            {
                if ((buffer[i] == (byte)0xFA) &&
                    (buffer[i + 1] == a_nCommand))
                {
                    return;
                }
            }
            throw new Exception(rm.getString("strUnableToOpenConnection"));
        }

        /// <summary>
        /// Close connection.
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void closeConnection()
        {
            // Unconfigure port.
            CFT232RPInvoke.FT_SetBitMode(m_hDevice, 0x00, 0x00);
            // Status codes are ignored so closing always clears the handle even if the device is
            // gone.
            CFT232RPInvoke.FT_ResetDevice(m_hDevice);
            CFT232RPInvoke.FT_Close(m_hDevice);
            m_hDevice = IntPtr.Zero;
        }

        /// <summary>
        /// Determines whether a device is connected (valid communication).
        /// </summary>
        public bool isDeviceConnected
        {
            get
            {
                uint nCount;
                // Command 0x83 requests one status byte; bit 0x4 set in it means no
                // acknowledgement.
                CFT232RPInvoke.FT_STATUS ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, new byte[] { 0x83 }, 1, out nCount);
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK || nCount != 1)
                {
                    return false;
                }
                uint nDataInqueue;
                // Waits for the reply byte until TIMEOUT milliseconds pass.
                int nStart = Environment.TickCount;
                do
                {
                    ftStatus = CFT232RPInvoke.FT_GetQueueStatus(m_hDevice, out nDataInqueue);
                } while (nDataInqueue == 0 &&
                    ftStatus == CFT232RPInvoke.FT_STATUS.FT_OK &&
                    (uint)(Environment.TickCount - nStart) < TIMEOUT);
                byte[] buffer = new byte[1];
                ftStatus = CFT232RPInvoke.FT_Read(m_hDevice, buffer, 1, out nDataInqueue);

                // Ignore data value of port and look only for acknowledgement bit.
                if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK ||
                    nDataInqueue != 1)
                {
                    return false;
                }
                // Connected only when bit 0x4 is clear.
                return (buffer[0] & 0x4) != 0x4;
            }
        }

        /// <summary>
        /// Write single byte to the device.
        /// </summary>
        /// <param name="a_nValue">Value to write to device.</param>
        /// <exception cref="Exception"></exception>
        public bool sendByte(byte a_nValue)
        {
            // The data byte is sent inverted; the adapter's read-back byte is checked for bit 0x01
            // below.
            byte[] cmdBytes = new byte[] {0x10, 0x00, 0x00, (byte)(~a_nValue), BLOCK_READ_SIZE, 0x01, 0x03,
                0x26,0x00,
                0x87};

            uint nCount;
            CFT232RPInvoke.FT_STATUS ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, cmdBytes, (uint)cmdBytes.Length, out nCount);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK ||
                nCount != cmdBytes.Length)
            {
                return false;
            }

            // Get read back value.
            ftStatus = CFT232RPInvoke.FT_Read(m_hDevice, cmdBytes, 1, out nCount);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK ||
                nCount != 1)
            {
                return false;
            }
            if ((cmdBytes[0] & 0x01) != 0x01)
            {
                // Port bit not correctly configured.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Send start command.
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void sendStart()
        {
            uint bytesWritten;
            // Fails unless the whole precomputed start sequence is written in one call.
            CFT232RPInvoke.FT_STATUS ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, m_nStartCommandBytes, (uint)m_nStartCommandBytes.Length, out bytesWritten);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK ||
                bytesWritten != m_nStartCommandBytes.Length)
            {
                throw new Exception(rm.getString("strNoAnswerFromMempen"));
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        static CFtdiIICCommunication()
        {
            // Each sequence entry is a 3-byte command repeated COMMAND_REPEAT (20) times, so start
            // holds 20+20+1 = 41 entries (123 bytes) and stop 60 entries (180 bytes).
            List<byte> cmdBytes = new List<byte>();
            for (int i = 0; i < COMMAND_REPEAT; i++)
            {
                cmdBytes.Add(BLOCK_READ_SIZE);
                cmdBytes.Add(0x00);
                cmdBytes.Add(0x03);
            }
            for (int i = 0; i < COMMAND_REPEAT; i++)
            {
                cmdBytes.Add(BLOCK_READ_SIZE);
                cmdBytes.Add(0x02);
                cmdBytes.Add(0x03);
            }
            cmdBytes.Add(BLOCK_READ_SIZE);
            cmdBytes.Add(0x03);
            cmdBytes.Add(0x03);
            m_nStartCommandBytes = cmdBytes.ToArray();
            cmdBytes.Clear();
            for (int i = 0; i < COMMAND_REPEAT; i++)
            {
                cmdBytes.Add(BLOCK_READ_SIZE);
                cmdBytes.Add(0x03);
                cmdBytes.Add(0x03);
            }
            for (int i = 0; i < COMMAND_REPEAT; i++)
            {
                cmdBytes.Add(BLOCK_READ_SIZE);
                cmdBytes.Add(0x02);
                cmdBytes.Add(0x03);
            }
            for (int i = 0; i < COMMAND_REPEAT; i++)
            {
                cmdBytes.Add(BLOCK_READ_SIZE);
                cmdBytes.Add(0x00);
                cmdBytes.Add(0x03);
            }
            m_nStopCommandBytes = cmdBytes.ToArray();
        }

        /// <summary>
        /// Send stop command.
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void sendStop()
        {
            uint bytesWritten;
            CFT232RPInvoke.FT_STATUS ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, m_nStopCommandBytes, (uint)m_nStopCommandBytes.Length, out bytesWritten);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK ||
                bytesWritten != m_nStopCommandBytes.Length)
            {
                throw new Exception(rm.getString("strNoAnswerFromMempen"));
            }
        }

        /// <summary>
        /// Receive data from current address of device.
        /// </summary>
        /// <param name="a_nLength">Number of bytes to read.</param>
        /// <param name="a_progressDelegate">Callback for informing about progress.</param>
        /// <returns>Read bytes or null if operation was cancelled.</returns>
        /// <exception cref="Exception"></exception>
        public byte[] receiveBytes(int a_nLength, progressDelegate a_progressDelegate)
        {
            // A length of 0 skips the loop and only reports progress 0 at the end.
            byte[] buffer = new byte[a_nLength];
            bool bCancel;
            int nBytesRead = 0;
            while (nBytesRead < a_nLength)
            {
                // Progress is reported before each block, so cancelling never leaves a half-read
                // block.
                a_progressDelegate(nBytesRead, out bCancel);
                if (bCancel)
                {
                    return null;
                }
                // Data is readed in chunks of 128 bytes.
                int nBytesToRead = a_nLength - nBytesRead;
                if (nBytesToRead > BLOCK_READ_SIZE)
                {
                    nBytesToRead = BLOCK_READ_SIZE;
                }
                // Only the block ending exactly at a_nLength is flagged as last, so only the final
                // byte is sent without acknowledgement.
                receiveBytesInternal(buffer, nBytesRead, nBytesToRead, (nBytesToRead + nBytesRead == a_nLength));
                nBytesRead += nBytesToRead;
            }
            a_progressDelegate(a_nLength, out bCancel);
            if (bCancel)
            {
                return null;
            }
            return buffer;
        }

        /// <summary>
        /// Internal subroutine for receiving a block of bytes from the memorypen.
        /// </summary>
        /// <param name="a_buffer">Buffer used for returning values.</param>
        /// <param name="a_nOffset">Offset in buffer where to store values.</param>
        /// <param name="a_nSize">Size of block to read.</param>
        /// <param name="a_bLast">Last block, no acknowledgement bit after read.</param>
        private void receiveBytesInternal(byte[] a_buffer, int a_nOffset, int a_nSize, bool a_bLast)
        {
            // Nine command bytes per data byte plus a 3-byte trailer; a 128-byte block needs
            // 128*9+3 = 1155 bytes.
            byte[] cmdBytes = new byte[a_nSize * 9 + 3];

            int nPos = 0;
            for (int i = 0; i < a_nSize; i++)
            {
                cmdBytes[nPos] = BLOCK_READ_SIZE;
                nPos++;
                cmdBytes[nPos] = 0x01;
                nPos++;
                cmdBytes[nPos] = 0x03;
                nPos++;
                cmdBytes[nPos] = 0x24;
                nPos++;
                cmdBytes[nPos] = 0x00;
                nPos++;
                cmdBytes[nPos] = 0x00;
                nPos++;
                cmdBytes[nPos] = 0x12;
                nPos++;
                cmdBytes[nPos] = 0x00;
                nPos++;
                // Entry 0x00 instead of BLOCK_READ_SIZE marks the final byte of the whole read,
                // which gets no acknowledgement.
                if (a_bLast &&
                    i == a_nSize - 1)
                {
                    // No ack for last read!
                    cmdBytes[nPos] = 0x00;
                    nPos++;
                }
                else
                {
                    cmdBytes[nPos] = BLOCK_READ_SIZE;
                    nPos++;
                }
            }
            cmdBytes[nPos] = BLOCK_READ_SIZE;
            nPos++;
            cmdBytes[nPos] = 0x02;
            nPos++;
            cmdBytes[nPos] = 0x03;
            nPos++;

            uint nCount;
            CFT232RPInvoke.FT_STATUS ftStatus = CFT232RPInvoke.FT_Write(m_hDevice, cmdBytes, (uint)cmdBytes.Length, out nCount);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK ||
                nCount != cmdBytes.Length)
            {
                throw new Exception(rm.getString("strNoAnswerFromMempen"));
            }

            byte[] buffer = new byte[a_nSize];
            uint nSize;
            // Expects exactly one reply byte per requested byte; a short read throws.
            ftStatus = CFT232RPInvoke.FT_Read(m_hDevice, buffer, (uint)buffer.Length, out nSize);
            if (ftStatus != CFT232RPInvoke.FT_STATUS.FT_OK ||
                nSize != a_nSize)
            {
                throw new Exception(rm.getString("strNoAnswerFromMempen"));
            }
            for (int i = 0; i < a_nSize; i++)
            {
                // Reply bytes arrive inverted and are inverted back, matching the inversion done
                // in sendByte.
                a_buffer[a_nOffset + i] = (byte)(~buffer[i]);
            }
        }
    }
}
