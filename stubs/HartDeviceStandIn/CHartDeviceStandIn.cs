// Stand-in for a HART field device (slave): answers HART frames on the transports of
// CDeviceStandIn (EMULATOR<n> = TCP 127.0.0.1:54330+n) and keeps its values in memory, so a read
// returns what a write stored.
// Request:  preambles 0xFF.., delimiter 0x02 (short address) / 0x82 (long address), address
//           (1 byte polling address, or 5 bytes: expanded device type with the top two bits
//           masked + 3 bytes device id), command, byte count, data, checksum (XOR from the
//           delimiter on).
// Response: 5 preambles, delimiter 0x06 / 0x86, the request's address, command, byte count,
//           response code, device status, data, checksum.
// Commands: 0 identity (also at the polling address), 12 message (packed ASCII), 20 long tag,
// and the value commands added with addValue. A write answers with the written data. Response
// codes: 0 ok, 5 too few data bytes, 7 write protected, 32 busy, 64 command not implemented.
// A frame with a bad checksum or for another address gets no answer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SspDeviceStandIn;

namespace HartDeviceStandIn
{
    public class CHartDeviceStandIn : CDeviceStandIn
    {
        public const byte RESPONSE_OK = 0;
        public const byte RESPONSE_TOO_FEW_DATA_BYTES = 5;
        public const byte RESPONSE_WRITE_PROTECTED = 7;
        public const byte RESPONSE_BUSY = 32;
        public const byte RESPONSE_COMMAND_NOT_IMPLEMENTED = 64;

        private readonly Dictionary<byte, byte[]> m_values = new Dictionary<byte, byte[]>();
        private readonly Dictionary<byte, byte> m_writeCommands = new Dictionary<byte, byte>();
        private readonly List<byte> m_commandsReceived = new List<byte>();

        public ushort expandedDeviceType { get; private set; }

        public int deviceID { get; private set; }

        public byte pollingAddress { get; set; }

        public byte hartRevision { get; set; } = 7;

        public byte deviceRevision { get; set; } = 1;

        public byte softwareRevision { get; set; } = 1;

        public string longTag { get; set; } = "HART DEVICE STAND-IN";

        public string message { get; set; } = "STAND-IN";

        /// <summary>
        /// While true every write command is answered with "write protected".
        /// </summary>
        public bool writeProtected { get; set; }

        /// <summary>
        /// The next this many requests are answered with "busy" (no data).
        /// </summary>
        public int busyAnswers { get; set; }

        public CHartDeviceStandIn(ushort a_nExpandedDeviceType, int a_nDeviceID)
        {
            expandedDeviceType = a_nExpandedDeviceType;
            deviceID = a_nDeviceID & 0xFFFFFF;
        }

        /// <summary>
        /// A value the device holds: a_nReadCommand answers with it, a_nWriteCommand (0 = none)
        /// replaces it with the request data (which must have the same length).
        /// </summary>
        public void addValue(byte a_nReadCommand, byte a_nWriteCommand, byte[] a_value)
        {
            lock (this)
            {
                m_values[a_nReadCommand] = (byte[])a_value.Clone();
                if (a_nWriteCommand != 0)
                    m_writeCommands[a_nWriteCommand] = a_nReadCommand;
            }
        }

        public byte[] getValue(byte a_nReadCommand)
        {
            lock (this)
            {
                return (byte[])m_values[a_nReadCommand].Clone();
            }
        }

        /// <summary>
        /// The command numbers of all frames answered so far, in order.
        /// </summary>
        public byte[] commandsReceived
        {
            get { lock (this) return m_commandsReceived.ToArray(); }
        }

        public static byte[] float32(float a_fValue)
        {
            byte[] bytes = BitConverter.GetBytes(a_fValue);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return bytes;
        }

        protected override byte[] answer(byte[] a_request)
        {
            int nPos = 0;
            while (nPos < a_request.Length && a_request[nPos] == 0xFF)
                nPos++;
            int nStart = nPos;
            if (a_request.Length - nStart < 5)
                return null;
            byte nDelimiter = a_request[nPos++];
            if ((nDelimiter & 0x07) != 0x02)
                return null;            // no master-to-slave frame
            bool bLong = (nDelimiter & 0x80) != 0;
            int nAddressLength = bLong ? 5 : 1;
            if (a_request.Length - nPos < nAddressLength + 3)
                return null;
            byte[] address = a_request.Skip(nPos).Take(nAddressLength).ToArray();
            nPos += nAddressLength;
            byte nCommand = a_request[nPos++];
            int nByteCount = a_request[nPos++];
            if (a_request.Length != nPos + nByteCount + 1)
                return null;
            byte[] data = a_request.Skip(nPos).Take(nByteCount).ToArray();
            if (checksum(a_request, nStart, a_request.Length - 1) != a_request[a_request.Length - 1])
                return null;
            if (!isMyAddress(bLong, address, nCommand))
                return null;

            m_commandsReceived.Add(nCommand);
            byte nResponseCode;
            byte[] responseData = execute(nCommand, data, out nResponseCode);
            return frame(bLong, address, nCommand, nResponseCode, responseData);
        }

        private bool isMyAddress(bool a_bLong, byte[] a_address, byte a_nCommand)
        {
            if (!a_bLong)
                return a_nCommand == 0 && (a_address[0] & 0x3F) == pollingAddress;
            int nType = ((a_address[0] & 0x3F) << 8) | a_address[1];
            int nID = (a_address[2] << 16) | (a_address[3] << 8) | a_address[4];
            return nType == (expandedDeviceType & 0x3FFF) && nID == deviceID;
        }

        private byte[] execute(byte a_nCommand, byte[] a_data, out byte a_nResponseCode)
        {
            a_nResponseCode = RESPONSE_OK;
            if (busyAnswers > 0)
            {
                busyAnswers--;
                a_nResponseCode = RESPONSE_BUSY;
                return new byte[0];
            }
            switch (a_nCommand)
            {
                case 0:
                    return new byte[]
                    {
                        254, (byte)(expandedDeviceType >> 8), (byte)expandedDeviceType,
                        5,                                  // min. preambles
                        hartRevision, deviceRevision, softwareRevision,
                        0x08,                               // hardware revision / signaling
                        0x00,                               // flags
                        (byte)(deviceID >> 16), (byte)(deviceID >> 8), (byte)deviceID
                    };
                case 12:
                    return packedAscii(message, 24);
                case 20:
                    return ascii(longTag, 32);
            }
            if (m_values.ContainsKey(a_nCommand))
            {
                return (byte[])m_values[a_nCommand].Clone();
            }
            if (m_writeCommands.ContainsKey(a_nCommand))
            {
                byte nReadCommand = m_writeCommands[a_nCommand];
                if (writeProtected)
                {
                    a_nResponseCode = RESPONSE_WRITE_PROTECTED;
                    return new byte[0];
                }
                if (a_data.Length < m_values[nReadCommand].Length)
                {
                    a_nResponseCode = RESPONSE_TOO_FEW_DATA_BYTES;
                    return new byte[0];
                }
                m_values[nReadCommand] = a_data.Take(m_values[nReadCommand].Length).ToArray();
                return (byte[])m_values[nReadCommand].Clone();
            }
            a_nResponseCode = RESPONSE_COMMAND_NOT_IMPLEMENTED;
            return new byte[0];
        }

        private static byte[] frame(bool a_bLong, byte[] a_address, byte a_nCommand, byte a_nResponseCode, byte[] a_data)
        {
            List<byte> response = new List<byte>();
            response.AddRange(Enumerable.Repeat((byte)0xFF, 5));
            int nStart = response.Count;
            response.Add((byte)(a_bLong ? 0x86 : 0x06));
            response.AddRange(a_address);
            response.Add(a_nCommand);
            response.Add((byte)(a_data.Length + 2));
            response.Add(a_nResponseCode);
            response.Add(0x00);                          // device status
            response.AddRange(a_data);
            byte[] bytes = response.ToArray();
            byte[] result = new byte[bytes.Length + 1];
            bytes.CopyTo(result, 0);
            result[bytes.Length] = checksum(bytes, nStart, bytes.Length);
            return result;
        }

        private static byte checksum(byte[] a_bytes, int a_nFrom, int a_nTo)
        {
            byte nChecksum = 0;
            for (int i = a_nFrom; i < a_nTo; i++)
                nChecksum ^= a_bytes[i];
            return nChecksum;
        }

        private static byte[] ascii(string a_strText, int a_nLength)
        {
            byte[] result = new byte[a_nLength];
            byte[] text = Encoding.ASCII.GetBytes(a_strText);
            Array.Copy(text, result, Math.Min(text.Length, a_nLength));
            return result;
        }

        /// <summary>
        /// Packed ASCII: four 6-bit characters (0x20..0x5F, upper case) in three bytes, filled
        /// with spaces.
        /// </summary>
        private static byte[] packedAscii(string a_strText, int a_nLength)
        {
            int nChars = a_nLength / 3 * 4;
            string strText = a_strText.ToUpperInvariant().PadRight(nChars).Substring(0, nChars);
            byte[] result = new byte[a_nLength];
            for (int i = 0; i < nChars; i += 4)
            {
                int nBits = 0;
                for (int j = 0; j < 4; j++)
                    nBits = (nBits << 6) | (strText[i + j] & 0x3F);
                int nByte = i / 4 * 3;
                result[nByte] = (byte)(nBits >> 16);
                result[nByte + 1] = (byte)(nBits >> 8);
                result[nByte + 2] = (byte)nBits;
            }
            return result;
        }
    }
}
