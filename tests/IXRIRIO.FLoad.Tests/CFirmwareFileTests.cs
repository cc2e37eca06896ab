using System;
using System.IO;
using System.Linq;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using Xunit;

namespace IXRIRIO.FLoad.Tests
{
    public class CFirmwareFileTests
    {
        internal static string dataFile(string a_strName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FLoadData", a_strName);
        }

        /// <summary>The image all four test files hold: 300 bytes at 0x10000, 80 bytes at 0x10200.</summary>
        internal static byte[] expectedImage()
        {
            byte[] image = Enumerable.Repeat((byte)0xFF, 0x250).ToArray();
            for (int i = 0; i < 300; i++) image[i] = (byte)(i * 7 + 3);
            for (int i = 0; i < 80; i++) image[0x200 + i] = (byte)(i * 13 + 1);
            return image;
        }

        [Theory]
        [InlineData("firmware.hex", CBootloaderProtocol.Variants.SeggerHex)]
        [InlineData("firmware.s19", CBootloaderProtocol.Variants.SeggerSrec)]
        [InlineData("firmware_ssp51.xml", CBootloaderProtocol.Variants.SSP5_1_OutdatedHex)]
        [InlineData("firmware_ssp52.xml", CBootloaderProtocol.Variants.SSP5_2)]
        public void loadsEachFormat(string a_strFile, CBootloaderProtocol.Variants a_protocol)
        {
            IDataStorage storage = CFirmwareFileStorage.loadDataFirmwareFiles(new[] { dataFile(a_strFile) });

            Assert.Equal(a_protocol, storage.bootloaderProtocol);
            CBaseHexFile file = Assert.Single(storage.containerfirmwareFiles);
            Assert.Equal(0x10000u, file.range.startAddress);
            Assert.Equal(0x1024Fu, file.range.endAddress);
            Assert.Equal(2, file.hexDataBlocks.Length);
            Assert.Equal(380, file.getDataBytesCount());
            Assert.Equal(expectedImage(), file.getBytes());
        }

        [Fact]
        public void recordWithWrongChecksumIsRejected()
        {
            string strPath = Path.Combine(Path.GetTempPath(), "fload-bad-" + Guid.NewGuid() + ".hex");
            File.WriteAllText(strPath, ":0400000001020304F1\n:00000001FF\n");   // sum is not 0
            try
            {
                Assert.Throws<FormatException>(() => CFirmwareFileStorage.loadDataFirmwareFiles(new[] { strPath }));
            }
            finally
            {
                File.Delete(strPath);
            }
        }

        [Fact]
        public void splitDataWritesWholePagesInPortions()
        {
            CBaseHexFile file = CFirmwareFileStorage.loadDataFirmwareFiles(new[] { dataFile("firmware.hex") }).containerfirmwareFiles[0];

            CHexDataBlock[] portions = file.splitData(128, 256, 0xFF);

            // pages 0x10000, 0x10100 (one run) and 0x10200: 512 + 256 bytes, at most 128 per portion
            Assert.Equal(new uint[] { 0x10000, 0x10080, 0x10100, 0x10180, 0x10200, 0x10280 }, portions.Select(p => p.startAddress).ToArray());
            Assert.All(portions, p => Assert.Equal(128, p.data.Length));
            Assert.Equal(0xFF, portions[5].data[0]);   // 0x10280 lies after the file's data
        }
    }
}
