// Stand-in for a field device with the legacy serial bootloader (F-Load's "Segger"/legacy
// protocol), served on EMULATOR<n> (see CDeviceStandIn). Frames both ways:
//   0x68 L L 0x68 DA SA CMD DATA CS 0x16   (L = data length, CS = low byte of DA+SA+CMD+DATA;
//   the host sends DA = SA = 0, the device answers with DA 0x80, SA 0x00); ACK is the byte 0x90.
// Commands (as in F-Load's LegacyBootloaderDatabase.xml), all numbers little endian:
//   0x00 [password]         -> description frame: 0x00, version (4), type length, type,
//                              name length, name, start address (4), size (4)
//   0x01                    -> erase the firmware area: ACK, then frame 0x04 (empty = blank)
//   0x02 addr(4) data       -> write: ACK
//   0x03                    -> mark the firmware valid: ACK
//   0x04                    -> blankness: ACK, frame 0x04 (empty = blank, else 0x01)
//   0x05 0x00               -> start CRC16 (poly 0xA001, start 0xFFFF): ACK, frame 0x05 crc(4)
//   0x05 0x01 addr(4) n(4)  -> go on over n bytes from addr: ACK, frame 0x05 crc(4)
//   0x07                    -> start the application (no answer; the bootloader is left)
//   0x08 addr(4) n(1)       -> frame 0x08: addr(4), n(2), n bytes
//   0x14 0x00               -> frame 0x14: major(2), minor(2) (0xFFFF = none)
//   0x14 0x01 major minor   -> store the version: ACK
//   0x15, 0x16 ...          -> ACK (no baud rate change, no compatibility code)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SspDeviceStandIn
{
    public class CLegacyBootloaderStandIn : CDeviceStandIn
    {
        public const byte ACK = 0x90;

        private readonly byte[] m_flash;
        private ushort m_nCrc = 0xFFFF;
        private ushort m_nMajorVersion = 0xFFFF;
        private ushort m_nMinorVersion = 0xFFFF;

        public uint startAddress { get; private set; }

        public uint endAddress { get; private set; }

        public string bootloaderName { get; set; } = "LEGACY-BL";

        public bool isInBootloader { get; private set; } = true;

        public bool isFirmwareValid { get; private set; }

        /// <summary>
        /// While true every data write stores its first byte inverted (a flash that writes wrong).
        /// </summary>
        public bool corruptWrites { get; set; }

        public CLegacyBootloaderStandIn(uint a_nStartAddress, uint a_nEndAddress)
        {
            startAddress = a_nStartAddress;
            endAddress = a_nEndAddress;
            m_flash = Enumerable.Repeat((byte)0xFF, (int)(a_nEndAddress - a_nStartAddress + 1)).ToArray();
        }

        public byte[] readFlash(uint a_nAddress, int a_nLength)
        {
            lock (this)
            {
                byte[] result = new byte[a_nLength];
                Array.Copy(m_flash, a_nAddress - startAddress, result, 0, a_nLength);
                return result;
            }
        }

        protected override byte[] answer(byte[] a_request)
        {
            if (!isInBootloader || a_request.Length < 9 || a_request[0] != 0x68 || a_request[3] != 0x68
                || a_request[1] != a_request[2] || a_request.Length != a_request[1] + 9 || a_request[a_request.Length - 1] != 0x16)
                return null;
            byte[] data = a_request.Skip(7).Take(a_request[1]).ToArray();
            byte nCommand = a_request[6];
            if ((byte)(a_request[4] + a_request[5] + nCommand + data.Sum(b => b)) != a_request[a_request.Length - 2])
                return null;

            switch (nCommand)
            {
                case 0x00:
                    return frame(0x00, description());
                case 0x01:
                    for (int i = 0; i < m_flash.Length; i++)
                        m_flash[i] = 0xFF;
                    isFirmwareValid = false;
                    return ack(frame(0x04, new byte[0]));
                case 0x02:
                    {
                        uint nAddress = BitConverter.ToUInt32(data, 0);
                        byte[] bytes = data.Skip(4).ToArray();
                        if (nAddress < startAddress || nAddress + bytes.Length - 1 > endAddress)
                            return null;
                        if (corruptWrites && bytes.Length > 0)
                            bytes[0] = (byte)~bytes[0];
                        Array.Copy(bytes, 0, m_flash, nAddress - startAddress, bytes.Length);
                        return new[] { ACK };
                    }
                case 0x03:
                    isFirmwareValid = true;
                    return new[] { ACK };
                case 0x04:
                    return ack(frame(0x04, m_flash.All(b => b == 0xFF) ? new byte[0] : new byte[] { 0x01 }));
                case 0x05:
                    if (data.Length >= 1 && data[0] == 0x00)
                    {
                        m_nCrc = 0xFFFF;
                    }
                    else if (data.Length >= 9 && data[0] == 0x01)
                    {
                        uint nAddress = BitConverter.ToUInt32(data, 1);
                        int nLength = BitConverter.ToInt32(data, 5);
                        if (nAddress < startAddress || nAddress + nLength - 1 > endAddress)
                            return null;
                        m_nCrc = continueCrc(m_nCrc, readFlash(nAddress, nLength));
                    }
                    else
                    {
                        return null;
                    }
                    return ack(frame(0x05, BitConverter.GetBytes((uint)m_nCrc)));
                case 0x07:
                    isInBootloader = false;
                    return null;
                case 0x08:
                    {
                        uint nAddress = BitConverter.ToUInt32(data, 0);
                        int nLength = data[4];
                        if (nAddress < startAddress || nAddress + nLength - 1 > endAddress)
                            return null;
                        return frame(0x08, BitConverter.GetBytes(nAddress).Concat(BitConverter.GetBytes((ushort)nLength)).Concat(readFlash(nAddress, nLength)).ToArray());
                    }
                case 0x14:
                    if (data.Length >= 1 && data[0] == 0x00)
                        return frame(0x14, BitConverter.GetBytes(m_nMajorVersion).Concat(BitConverter.GetBytes(m_nMinorVersion)).ToArray());
                    if (data.Length >= 5 && data[0] == 0x01)
                    {
                        m_nMajorVersion = BitConverter.ToUInt16(data, 1);
                        m_nMinorVersion = BitConverter.ToUInt16(data, 3);
                        return new[] { ACK };
                    }
                    return null;
                default:
                    return new[] { ACK };
            }
        }

        private byte[] description()
        {
            List<byte> bytes = new List<byte> { 0x00 };
            bytes.AddRange(BitConverter.GetBytes(100));
            byte[] type = Encoding.ASCII.GetBytes("STANDIN-CPU");
            bytes.Add((byte)type.Length);
            bytes.AddRange(type);
            byte[] name = Encoding.ASCII.GetBytes(bootloaderName);
            bytes.Add((byte)name.Length);
            bytes.AddRange(name);
            bytes.AddRange(BitConverter.GetBytes(startAddress));
            bytes.AddRange(BitConverter.GetBytes(endAddress - startAddress + 1));
            return bytes.ToArray();
        }

        private static byte[] ack(byte[] a_frame)
        {
            return new[] { ACK }.Concat(a_frame).ToArray();
        }

        private static byte[] frame(byte a_nCommand, byte[] a_data)
        {
            List<byte> bytes = new List<byte> { 0x68, (byte)a_data.Length, (byte)a_data.Length, 0x68, 0x80, 0x00, a_nCommand };
            bytes.AddRange(a_data);
            bytes.Add((byte)(0x80 + a_nCommand + a_data.Sum(b => b)));
            bytes.Add(0x16);
            return bytes.ToArray();
        }

        private static ushort continueCrc(ushort a_nCrc, byte[] a_data)
        {
            ushort nCrc = a_nCrc;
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
