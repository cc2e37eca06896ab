// Stand-in for an SSP field device whose bootloader is running (firmware update mode): it answers
// the SSP bootloader commands of the F-Load SSP bootloader database (SspBootloaderDatabase.xml)
// and keeps the firmware written to it in memory, as a flash area that an erase sets to 0xFF.
//   read  213          bootloader version (word)
//   read  216,0..10    CPU type, CRC algorithm, model, bootloader id, encryption (texts),
//                      start/end address (dword), page size, data length, SSP device type,
//                      extended data length (words; 0xFFFF = none)
//   write 216,20       erase the flash area and all firmware descriptions
//   write 217,0 b      select firmware description b (1..)
//   r/w   217,1..8     the selected description: area count (byte), version (word), start,
//                      length (dwords), CRC (4 bytes, CRC16 in the low two), state (byte),
//                      minutes since 1.1.2000 (dword), update counter (byte)
//   write 218,0 d      set the address
//   write 218,1 data   write data at the address; read 218,1: data-length bytes from the address
//   write 219,0 b      calculate the CRC16 (poly 0xA001, start 0xFFFF) over the area of
//                      description b and compare it with the description's CRC;
//   read  219,1        its result: 0 passed, 1 failed
//   write 215,10       leave the bootloader and start the application (afterwards the device
//                      answers as CSspDeviceStandIn: its normal parameters only)
//   write 220          reboot into the bootloader
//   read  222          target id list (this device only: 01)
// Other requests get the answers of CSspDeviceStandIn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SspDeviceStandIn
{
    public class CSspBootloaderStandIn : CSspDeviceStandIn
    {
        private class CDescription
        {
            public byte areasCount;
            public ushort version;
            public uint startAddress;
            public uint length;
            public byte[] crc = new byte[4];
            public byte state;
            public uint minutes = uint.MaxValue;
            public byte updateCount;
        }

        private readonly byte[] m_flash;
        private readonly Dictionary<int, CDescription> m_descriptions = new Dictionary<int, CDescription>();
        private int m_nDescriptionIndex = 1;
        private uint m_nAddress;
        private byte m_nCrcStatus = 1;

        public uint startAddress { get; private set; }

        public uint endAddress { get; private set; }

        public ushort pageSize { get; set; } = 256;

        public ushort dataLength { get; set; } = 128;

        public ushort bootloaderVersion { get; set; } = 510;

        public string bootloaderId { get; set; } = "STANDIN-BL";

        /// <summary>
        /// True while the bootloader runs; false once the application was started.
        /// </summary>
        public bool isInBootloader { get; private set; } = true;

        /// <summary>
        /// While true every data write stores its first byte inverted (a flash that writes wrong).
        /// </summary>
        public bool corruptWrites { get; set; }

        public int eraseCount { get; private set; }

        public CSspBootloaderStandIn(ushort a_nDeviceType, int a_nSerialNumber, uint a_nStartAddress, uint a_nEndAddress)
            : base(a_nDeviceType, a_nSerialNumber, 100)
        {
            startAddress = a_nStartAddress;
            endAddress = a_nEndAddress;
            m_flash = Enumerable.Repeat((byte)0xFF, (int)(a_nEndAddress - a_nStartAddress + 1)).ToArray();
        }

        /// <summary>
        /// A copy of the flash from a_nAddress on.
        /// </summary>
        public byte[] readFlash(uint a_nAddress, int a_nLength)
        {
            lock (this)
            {
                byte[] result = new byte[a_nLength];
                Array.Copy(m_flash, a_nAddress - startAddress, result, 0, a_nLength);
                return result;
            }
        }

        /// <summary>
        /// The state of firmware description a_nIndex (-1 if there is none).
        /// </summary>
        public int getDescriptionState(int a_nIndex)
        {
            lock (this)
            {
                CDescription description;
                return m_descriptions.TryGetValue(a_nIndex, out description) ? description.state : -1;
            }
        }

        protected override byte[] answer(byte[] a_request)
        {
            if (!isInBootloader || a_request.Length < 10)
                return base.answer(a_request);
            int nBodyStart = a_request[6] == 0 ? 9 : 7;
            byte nType = a_request[nBodyStart];
            byte[] command = a_request.Skip(nBodyStart + 1).Take(a_request.Length - nBodyStart - 3).ToArray();
            ushort nDeviceType = (ushort)((a_request[0] << 8) | a_request[1]);
            if (command.Length == 0 || (nDeviceType != 0xFFFF && nDeviceType != deviceType) || !validCrc(a_request))
                return base.answer(a_request);

            byte[] data = null;
            bool bHandled = nType == 0x01 ? read(command, out data) : (nType == 0x02 || nType == 0x03) && write(command);
            if (!bHandled)
                return base.answer(a_request);
            return telegram(nType, command[0], data ?? new byte[0]);
        }

        private bool read(byte[] a_command, out byte[] a_data)
        {
            a_data = null;
            CDescription description;
            m_descriptions.TryGetValue(m_nDescriptionIndex, out description);
            description = description ?? new CDescription { areasCount = 0 };
            switch (string.Join(",", a_command))
            {
                case "213": a_data = word(bootloaderVersion); return true;
                case "216,0": a_data = ascii("STANDIN-CPU"); return true;
                case "216,1": a_data = ascii("CRC16"); return true;
                case "216,2": a_data = ascii("Stand-in"); return true;
                case "216,3": a_data = ascii(bootloaderId); return true;
                case "216,4": a_data = ascii("NONE"); return true;
                case "216,5": a_data = int4((int)startAddress); return true;
                case "216,6": a_data = int4((int)endAddress); return true;
                case "216,7": a_data = word(pageSize); return true;
                case "216,8": a_data = word(dataLength); return true;
                case "216,9": a_data = word(deviceType); return true;
                case "216,10": a_data = word(0xFFFF); return true;
                case "217,1": a_data = new[] { description.areasCount }; return true;
                case "217,2": a_data = word(description.version); return true;
                case "217,3": a_data = int4((int)description.startAddress); return true;
                case "217,4": a_data = int4((int)description.length); return true;
                case "217,5": a_data = (byte[])description.crc.Clone(); return true;
                case "217,6": a_data = new[] { description.state }; return true;
                case "217,7": a_data = int4((int)description.minutes); return true;
                case "217,8": a_data = new[] { description.updateCount }; return true;
                case "218,1":
                    if (m_nAddress < startAddress || m_nAddress > endAddress)
                        return false;
                    a_data = readFlash(m_nAddress, (int)Math.Min(dataLength, endAddress - m_nAddress + 1));
                    return true;
                case "219,1": a_data = new[] { m_nCrcStatus }; return true;
                case "222": a_data = new byte[] { 1 }; return true;
                default: return false;
            }
        }

        private bool write(byte[] a_command)
        {
            if (a_command.Length < 2)
            {
                if (a_command[0] != 220)
                    return false;
                isInBootloader = true;      // reboot: back into the bootloader
                return true;
            }
            byte[] data = a_command.Skip(2).ToArray();
            CDescription description;
            switch (a_command[0] + "," + a_command[1])
            {
                case "215,10":
                    isInBootloader = false;
                    return true;
                case "216,20":
                    for (int i = 0; i < m_flash.Length; i++)
                        m_flash[i] = 0xFF;
                    m_descriptions.Clear();
                    eraseCount++;
                    return true;
                case "217,0":
                    m_nDescriptionIndex = data[0];
                    return true;
                case "218,0":
                    m_nAddress = toUInt(data);
                    return true;
                case "218,1":
                    if (m_nAddress < startAddress || m_nAddress + data.Length - 1 > endAddress)
                        return false;
                    if (corruptWrites && data.Length > 0)
                        data[0] = (byte)~data[0];
                    Array.Copy(data, 0, m_flash, m_nAddress - startAddress, data.Length);
                    return true;
                case "219,0":
                    m_nCrcStatus = 1;
                    if (m_descriptions.TryGetValue(data[0], out description) && description.length > 0
                        && description.startAddress >= startAddress && description.startAddress + description.length - 1 <= endAddress)
                    {
                        ushort nCrc = crc16(readFlash(description.startAddress, (int)description.length));
                        m_nCrcStatus = (byte)(toUInt(description.crc) == nCrc ? 0 : 1);
                    }
                    return true;
            }
            if (a_command[0] != 217 || a_command[1] < 1 || a_command[1] > 8)
                return false;
            if (!m_descriptions.TryGetValue(m_nDescriptionIndex, out description))
                m_descriptions[m_nDescriptionIndex] = description = new CDescription();
            switch (a_command[1])
            {
                case 1: description.areasCount = data[0]; break;
                case 2: description.version = (ushort)toUInt(data); break;
                case 3: description.startAddress = toUInt(data); break;
                case 4: description.length = toUInt(data); break;
                case 5: description.crc = data; break;
                case 6: description.state = data[0]; break;
                case 7: description.minutes = toUInt(data); break;
                case 8: description.updateCount = data[0]; break;
            }
            return true;
        }

        private static uint toUInt(byte[] a_bigEndian)
        {
            uint nValue = 0;
            foreach (byte b in a_bigEndian)
                nValue = (nValue << 8) | b;
            return nValue;
        }

        private byte[] telegram(byte a_nType, byte a_nCommand, byte[] a_data)
        {
            int nBodyLength = 2 + a_data.Length + 2;
            List<byte> bytes = new List<byte> { (byte)(deviceType >> 8), (byte)deviceType };
            bytes.AddRange(int4(serialNumber));
            if (7 + nBodyLength > 0xFF)
                bytes.AddRange(new[] { (byte)0x00, (byte)(nBodyLength >> 8), (byte)nBodyLength });
            else
                bytes.Add((byte)nBodyLength);
            bytes.Add(a_nType);
            bytes.Add(a_nCommand);
            bytes.AddRange(a_data);
            ushort nCrc = crc16(bytes.ToArray());
            bytes.Add((byte)nCrc);
            bytes.Add((byte)(nCrc >> 8));
            return bytes.ToArray();
        }

        private static bool validCrc(byte[] a_telegram)
        {
            ushort nCrc = crc16(a_telegram.Take(a_telegram.Length - 2).ToArray());
            return a_telegram[a_telegram.Length - 2] == (byte)nCrc && a_telegram[a_telegram.Length - 1] == (byte)(nCrc >> 8);
        }

        public static ushort crc16(byte[] a_data)
        {
            ushort nCrc = 0xFFFF;
            foreach (byte b in a_data)
            {
                nCrc ^= b;
                for (int i = 0; i < 8; i++)
                    nCrc = (nCrc & 1) != 0 ? (ushort)((nCrc >> 1) ^ 0xA001) : (ushort)(nCrc >> 1);
            }
            return nCrc;
        }
    }
}
