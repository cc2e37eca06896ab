using System.IO;

using IXRIRIO.Common.Tools;


namespace IXRIRIO.Common.Security
{
    /// <summary>
    /// Calculates the CRC16 checksum.
    /// </summary>
    public static class CCrc16
    {
        #region Fields (static private)

        /// <summary>
        /// The loop shifts right, so the polynomial is applied least significant bit first.
        /// </summary>
        const ushort POLYNOMIAL = (ushort)0xA001;
        const ushort START_VALUE = (ushort)0xFFFF;

        #endregion Fields (static private)


        #region Methods (static public)

        /// <summary>
        /// Returns the value of the CRC16 checksum in the specified byte array.
        /// </summary>
        /// <param name="a_nDataBytes">The bytes representing the data.</param>
        /// <returns>The CRC16 checksum.</returns>
        public static ushort calculateCrc(byte[] a_nDataBytes)
        {
            uint nChecksum = START_VALUE;
            calculateCrc(ref nChecksum, a_nDataBytes);

            // No final XOR is applied. The register never exceeds 16 bits, so the cast loses
            // nothing.
            return (ushort)nChecksum;
        }

        /// <summary>
        /// Returns the value of the CRC16 checksum in the specified file.
        /// </summary>
        /// <param name="a_strPath">The path of the file.</param>
        /// <returns>The CRC16 checksum.</returns>
        public static ushort calculateFileCrc(string a_strPath)
        {
            using (FileStream fileStream = new FileStream(a_strPath, FileMode.Open, FileAccess.Read))
            {
                uint nChecksum = START_VALUE;

                // The running value is passed by ref, so each chunk continues from the previous
                // state.
                CBufferTool.performBufferedAction(new CBufferTool.BufferActionDelegate(fileStream.Read), 256, delegate(byte[] a_nBuffer)
                {
                    calculateCrc(ref nChecksum, a_nBuffer);
                });

                return (ushort)nChecksum;
            }
        }

        #endregion Methods (static public)


        #region Methods (static private)

        /// <summary>
        /// Empty input leaves the checksum unchanged, so an empty array yields 0xFFFF.
        /// </summary>
        static void calculateCrc(ref uint a_nChecksum, byte[] a_nDataBytes)
        {
            foreach (byte nData in a_nDataBytes)
            {
                a_nChecksum = a_nChecksum ^ nData;

                for (int i = 0; i < 8; i++)
                {
                    a_nChecksum = (a_nChecksum & 0x01) == 0x01 ? (a_nChecksum >> 1) ^ POLYNOMIAL : a_nChecksum >> 1;
                }
            }
        }

        #endregion Methods (static private)
    }
}
