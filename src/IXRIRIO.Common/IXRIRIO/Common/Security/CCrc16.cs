/*
 * Computes a 16-bit CRC bit by bit in reflected (LSB-first) form, with polynomial 0xA001 and start
 * value 0xFFFF. It works either over a byte array or over a file read through CBufferTool, and
 * both paths feed the same private update loop.
 */
using System.IO;

using IXRIRIO.Common.Tools;

namespace IXRIRIO.Common.Security
{
    public static class CCrc16
    {
        #region constants, fields

        const ushort POLYNOMIAL = 0xA001;
        const ushort START_VALUE = 0xFFFF;

        #endregion Fields constants, fields
        
        #region methods

        public static ushort calculateCrc(byte[] a_nDataBytes)
        {
            uint checksum = START_VALUE;

            calculateCrc(ref checksum, a_nDataBytes);

            return (ushort)checksum;
        }

        /// <summary>
        /// Updates the running checksum in place, so file chunks can be fed one after another. The
        /// value never exceeds 16 bits, so the final ushort cast drops nothing. Example: start
        /// 0xFFFF XOR byte 0x01 gives 0xFFFE; its low bit is 0, so the first step just shifts it to
        /// 0x7FFF.
        /// </summary>
        private static void calculateCrc(ref uint a_nChecksum, byte[] a_nDataBytes)
        {
            for (int i = 0; i < a_nDataBytes.Length; i++)
            {
                a_nChecksum = a_nChecksum ^ a_nDataBytes[i];

                for (int j = 0; j < sizeof(byte) * 8; j++)
                {
                    if ((a_nChecksum & 0x0001) == 0x0001)
                    {
                        a_nChecksum = (uint)((a_nChecksum >> 1) ^ POLYNOMIAL);
                    }
                    else
                    {
                        a_nChecksum = a_nChecksum >> 1;
                    }
                }
            }
        }

        public static ushort calculateFileCrc(string a_strPath)
        {
            using (FileStream fs = new FileStream(a_strPath, FileMode.Open, FileAccess.Read))
            {
                uint nChecksum = START_VALUE;

                CBufferTool.performBufferedAction(fs.Read, 0x0100,
                    delegate(byte[] a_nBuffer)
                    {
                        calculateCrc(ref nChecksum, a_nBuffer);
                    });
                return (ushort)nChecksum;
            }
        }
        
        #endregion Methods methods
    }
}
