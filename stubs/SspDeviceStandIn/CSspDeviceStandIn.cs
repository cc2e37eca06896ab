// Stand-in for an SSP field device (SSP5): answers read and write telegrams on the transports of
// CDeviceStandIn and keeps its parameters in memory, so a read returns what a write stored.
// Telegram: device type (2, big endian) + serial number (4, big endian) + length (1 byte, or 0x00
// and 2 bytes) + type (0x01 read, 0x02 write, 0x03 write+execute) + command bytes + data + CRC16
// (poly 0xA001, start 0xFFFF, little endian). Answer: own device type and serial number, length,
// the request's type and first command byte, then the read data; an error answer has type 0x00 and
// the error bits (0x01 unknown command, 0x02 not allowed).
// The device answers requests addressed to its device type or to 0xFFFF, and to its serial number
// or to -1. It also answers the UDP detection request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SspDeviceStandIn
{
    public class CSspDeviceStandIn : CDeviceStandIn
    {
        public const int DEFAULT_UDP_PORT = 52111;

        private static readonly byte[] DETECTION_REQUEST = { 0xe2, 0xeb, 0xe1, 0x82, 0x04, 0x74, 0x4e, 0x78, 0xa7, 0xa2, 0x80, 0x28, 0x00, 0xc8, 0xb6, 0x66 };
        private static readonly byte[] DETECTION_RESPONSE = { 0xe2, 0xeb, 0xe1, 0x82, 0x04, 0x74, 0x4e, 0x78, 0xa7, 0xa2, 0x80, 0x28, 0x00, 0xc8, 0xb6, 0x67 };

        private class CParameter
        {
            public byte[] readCommand;
            public byte[] writeCommand;
            public byte[] value;
            public bool isText;
        }

        private readonly List<CParameter> m_parameters = new List<CParameter>();

        public ushort deviceType { get; private set; }

        public int serialNumber { get; private set; }

        /// <param name="a_nFirmwareVersion">answer to the firmware read (command 213)</param>
        public CSspDeviceStandIn(ushort a_nDeviceType, int a_nSerialNumber, ushort a_nFirmwareVersion)
        {
            deviceType = a_nDeviceType;
            serialNumber = a_nSerialNumber;

            // the device's own parameters (SSP5 standard commands)
            addParameter("200", null, word(0));                         // internal error word
            addTextParameter("204", null, "SSP device stand-in");       // device info
            addParameter("213", null, word(a_nFirmwareVersion));        // firmware version
            addTextParameter("214", null, "Device stand-in");           // device text
            addParameter("215,0", null, int4(1500));                    // communication timeout
            addParameter("215,1", null, int4(3));                       // busy retries
            addParameter("215,2", null, int4(10));                      // command distance
            addParameter("215,3", null, int4(0));                       // max. baud: no change
            addParameter("215,4", null, int4(200));                     // busy wait
            addParameter("215,5", null, int4(520));                     // SSP version 5.2
            addParameter("215,6", null, int4(0));                       // remote transmission support
            addParameter("215,7", null, int4(255));                     // max. telegram size
            addParameter("212", "208", int4(a_nSerialNumber));          // serial number
            addParameter(null, "209", null);                            // show serial number
            addParameter(null, "210", int4(9600));                      // change baud
            addParameter(null, "220", null);                            // reset
            addTextParameter("220,0", "221,0", "");                     // control centre phone number
        }

        /// <summary>
        /// Adds a parameter; commands as in the communication database ("100,1"), null = none.
        /// A null value marks a command without data (an action).
        /// </summary>
        public void addParameter(string a_strReadCommand, string a_strWriteCommand, byte[] a_value)
        {
            lock (this)
            {
                m_parameters.Add(new CParameter
                {
                    readCommand = parseCommand(a_strReadCommand),
                    writeCommand = parseCommand(a_strWriteCommand),
                    value = a_value
                });
            }
        }

        /// <summary>
        /// The value the parameter with this read command holds now.
        /// </summary>
        public byte[] getValue(string a_strReadCommand)
        {
            byte[] command = parseCommand(a_strReadCommand);
            lock (this)
            {
                CParameter parameter = m_parameters.FirstOrDefault(p => p.readCommand != null && p.readCommand.SequenceEqual(command));
                return parameter == null ? null : parameter.value;
            }
        }

        public static byte[] word(int a_nValue)
        {
            return new[] { (byte)(a_nValue >> 8), (byte)a_nValue };
        }

        public static byte[] int4(int a_nValue)
        {
            return new[] { (byte)(a_nValue >> 24), (byte)(a_nValue >> 16), (byte)(a_nValue >> 8), (byte)a_nValue };
        }

        public static byte[] ascii(string a_strValue)
        {
            return Encoding.ASCII.GetBytes(a_strValue);
        }

        private static byte[] parseCommand(string a_strCommand)
        {
            if (a_strCommand == null)
                return null;
            return a_strCommand.Split(',').Select(s => byte.Parse(s.Trim())).ToArray();
        }

        protected override byte[] answerDatagram(byte[] a_datagram)
        {
            if (a_datagram.SequenceEqual(DETECTION_REQUEST))
                return (byte[])DETECTION_RESPONSE.Clone();
            return answer(a_datagram);
        }

        protected override byte[] answer(byte[] a_request)
        {
            if (a_request.Length < 10 || !checkCrc(a_request))
                return null;
            ushort nDeviceType = (ushort)((a_request[0] << 8) | a_request[1]);
            int nSerial = (a_request[2] << 24) | (a_request[3] << 16) | (a_request[4] << 8) | a_request[5];
            if (nDeviceType != 0xFFFF && nDeviceType != deviceType)
                return null;
            if (nSerial != -1 && nSerial != serialNumber)
                return null;

            int nBodyStart = a_request[6] == 0 ? 9 : 7;
            byte nType = a_request[nBodyStart];
            byte[] command = a_request.Skip(nBodyStart + 1).Take(a_request.Length - nBodyStart - 3).ToArray();
            if (command.Length == 0)
                return error(0x01);

            if (nType == 0x01)
            {
                CParameter parameter = m_parameters.FirstOrDefault(p => p.readCommand != null && p.readCommand.SequenceEqual(command));
                if (parameter == null || parameter.value == null)
                    return error(0x01);
                return telegram(nType, command[0], parameter.value);
            }
            if (nType == 0x02 || nType == 0x03)
            {
                CParameter parameter = m_parameters
                    .Where(p => p.writeCommand != null && command.Length >= p.writeCommand.Length && command.Take(p.writeCommand.Length).SequenceEqual(p.writeCommand))
                    .OrderByDescending(p => p.writeCommand.Length)
                    .FirstOrDefault();
                if (parameter == null)
                    return error(0x01);
                byte[] data = command.Skip(parameter.writeCommand.Length).ToArray();
                if (parameter.value == null)
                {
                    if (data.Length != 0)
                        return error(0x02);
                }
                else
                {
                    // fixed-size values keep their size; texts take any length
                    if (!parameter.isText && data.Length != parameter.value.Length)
                        return error(0x02);
                    parameter.value = data;
                }
                return telegram(nType, command[0], new byte[0]);
            }
            return error(0x01);
        }

        /// <summary>
        /// Adds a text parameter (a write may change its length).
        /// </summary>
        public void addTextParameter(string a_strReadCommand, string a_strWriteCommand, string a_strValue)
        {
            lock (this)
            {
                m_parameters.Add(new CParameter
                {
                    readCommand = parseCommand(a_strReadCommand),
                    writeCommand = parseCommand(a_strWriteCommand),
                    value = ascii(a_strValue),
                    isText = true
                });
            }
        }

        private byte[] error(byte a_nErrorBits)
        {
            return telegram(0x00, a_nErrorBits, new byte[0]);
        }

        private byte[] telegram(byte a_nType, byte a_nCommand, byte[] a_data)
        {
            int nBodyLength = 2 + a_data.Length + 2;
            bool bLong = 7 + nBodyLength > 0xFF;
            List<byte> bytes = new List<byte>();
            bytes.Add((byte)(deviceType >> 8));
            bytes.Add((byte)deviceType);
            bytes.AddRange(int4(serialNumber));
            if (bLong)
            {
                bytes.Add(0x00);
                bytes.Add((byte)(nBodyLength >> 8));
                bytes.Add((byte)nBodyLength);
            }
            else
            {
                bytes.Add((byte)nBodyLength);
            }
            bytes.Add(a_nType);
            bytes.Add(a_nCommand);
            bytes.AddRange(a_data);
            bytes.Add(0);
            bytes.Add(0);
            byte[] result = bytes.ToArray();
            ushort nCrc = crc(result, result.Length - 2);
            result[result.Length - 2] = (byte)nCrc;
            result[result.Length - 1] = (byte)(nCrc >> 8);
            return result;
        }

        private static bool checkCrc(byte[] a_telegram)
        {
            ushort nCrc = crc(a_telegram, a_telegram.Length - 2);
            return a_telegram[a_telegram.Length - 2] == (byte)nCrc && a_telegram[a_telegram.Length - 1] == (byte)(nCrc >> 8);
        }

        private static ushort crc(byte[] a_data, int a_nLength)
        {
            ushort nCrc = 0xFFFF;
            for (int x = 0; x < a_nLength; x++)
            {
                nCrc ^= a_data[x];
                for (int i = 0; i < 8; i++)
                {
                    bool bLowBit = (nCrc & 1) == 1;
                    nCrc >>= 1;
                    if (bLowBit)
                        nCrc ^= 0xA001;
                }
            }
            return nCrc;
        }
    }
}
