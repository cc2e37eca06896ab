/*
 * Describes one firmware area reported by the device: area count, version, address range, a 4-byte
 * CRC, status, last update time and update count. parse turns the text fields into typed values
 * and converts a minute counter into a DateTime. The constructor checks the length of the CRC and
 * reverses its bytes. Empty and isEmpty provide the zero-address placeholder that the repository
 * returns when a lookup finds nothing.
 */
using System;
using System.Diagnostics;
using IXRIRIO.Common;

namespace IXRIRIO.FLoad2SspLib
{
    [DebuggerDisplay(@"{startAddressHexString}-{endAddressHexString}")]
    public class CSspFirmwareDescription
    {

        internal static readonly DateTime INITIAL_DATE_TIME = new DateTime(2000, 1, 1);
        public byte areasCount { get; private set; }
        public byte[] crc { get; private set; }
        /// <summary>
        /// The end address is inclusive. For example, a start of 0x1000 and a length of 0x200 give
        /// an end of 0x11FF.
        /// </summary>
        public uint endAddress { get { return startAddress + length - 1; } }
        public string endAddressHexString { get { return CHexEncoding.toHexString(endAddress); } }
        /// <summary>
        /// Each access creates a new instance, so changing the internally settable lastUpdate or
        /// updateCount on one result does not affect any other.
        /// </summary>
        public static CSspFirmwareDescription Empty { get { return new CSspFirmwareDescription(0, 0, 0, 0, new byte[] { 0, 0, 0, 0 }, 0, DateTime.MinValue, 0); } }
        /// <summary>
        /// Only the start address and length are checked, so any description with both at zero
        /// counts as empty, whatever its other fields hold.
        /// </summary>
        public bool isEmpty { get { return startAddress == 0 && length == 0; } }
        public uint length { get; private set; }
        public DateTime lastUpdate { get; internal set; }
        public uint startAddress { get; private set; }
        public string startAddressHexString { get { return CHexEncoding.toHexString(startAddress); } }
        public byte status { get; private set; }
        public byte updateCount { get; internal set; }
        public ushort version { get; private set; }
        public CSspFirmwareDescription(byte a_nAreasCount, ushort a_nVersion, uint a_nStartAddress, uint a_nLength, byte[] a_nCRC, byte a_nStatus, DateTime a_lastUpdate, byte a_nUpdateCount)
        {
            if (a_nCRC.Length != 4)
                throw new ArgumentException("The crc must consists of 4 bytes!");

            areasCount = a_nAreasCount;
            version = a_nVersion;
            startAddress = a_nStartAddress;
            length = a_nLength;
            crc = a_nCRC;
            status = a_nStatus;
            lastUpdate = a_lastUpdate;
            updateCount = a_nUpdateCount;

            // crc refers to the caller's array, so the caller's array is reversed in place too.
            // For example, {0x12,0x34,0x56,0x78} becomes {0x78,0x56,0x34,0x12}.
            Array.Reverse(crc);
        }

        public static CSspFirmwareDescription parse(string a_strAreasCount, string a_strVersion, string a_strStartAddress, string a_strLength, string a_strCRC, string a_strStatus, string a_strMinutesSinceFirstOfJanuary2000, string a_strUpdateCount)
        {
            DateTime lastUpdate = DateTime.MinValue;

            // uint.Parse throws on text that is not a number or is out of range. The value
            // uint.MaxValue leaves lastUpdate at DateTime.MinValue; any other value is counted in
            // minutes from INITIAL_DATE_TIME, so 1440 gives one day after it.
            uint minutesSinceFirstOfJanuary2000 = uint.Parse(a_strMinutesSinceFirstOfJanuary2000);
            if (minutesSinceFirstOfJanuary2000 != uint.MaxValue)
                lastUpdate = INITIAL_DATE_TIME.AddMinutes(minutesSinceFirstOfJanuary2000);

            return new CSspFirmwareDescription(byte.Parse(a_strAreasCount), ushort.Parse(a_strVersion), uint.Parse(a_strStartAddress), uint.Parse(a_strLength), CHexEncoding.getBytes(a_strCRC), byte.Parse(a_strStatus), lastUpdate, byte.Parse(a_strUpdateCount));
        }
    }
}
