using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TrovisCommonSIF;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using Xunit;

namespace IXRIRIO.Sif.Tests
{
    [Collection("sif")]
    public class CValueTableSifTests
    {
        private const int X_START = 4992;   // 0x1380
        private const int Y_START = 4352;   // 0x1100

        /// <summary>
        /// Create parameters laid out as database 059's STRUCT_ZERO_POINT_SHIFT_CREATE_SIF (time X axis, one Y axis,
        /// one grid), with one graph whose X (INT32) and Y (INT16) values the device holds in a value table.
        /// </summary>
        private static IList<ITreeItem> createParameters(string a_strExportName)
        {
            return CSifParameter.list(a_strExportName, "Zero point shift", 1,
                "t", "d.hh:mm:ss", 0, 1000000000, 0, "31536000,AUTO", 60, "time",
                1, "Zero point", "%", -300, 600, -20, 40, 1, "0.0",
                "Comment", 1, 1,
                1, "Gray", 0,
                1, "Zero point", "ZP", 0, "Blue", "0", 2, 6, "COMM",
                X_START, "ZeroPointShiftReadFirstIndex", "ZeroPointShiftReadLastIndex", "ZeroPointShiftReadValues", "INT32", 1,
                Y_START, "ZeroPointShiftReadFirstIndex", "ZeroPointShiftReadLastIndex", "ZeroPointShiftReadValues", "INT16", 0.1);
        }

        private static IList<ITreeItem> updateToSIFParameters()
        {
            return CSifParameter.list("Zero point", "ZP", 6, "ZeroPointShiftMaxXRead", "ZeroPointShiftByteOrder", "ZeroPointShiftMaxYRead", "ZeroPointShiftByteOrder", 0);
        }

        /// <summary>Value i of the table: X = i days in s (INT32), Y = -25 * i (INT16), both Motorola.</summary>
        private static byte[] valueTable(int[] a_indexes)
        {
            int nFirst = a_indexes[0], nLast = a_indexes[1];
            var bytes = new List<byte>();
            for (int n = nFirst; n <= nLast; n++)
            {
                if (nFirst >= X_START)
                    bytes.AddRange(Enumerable.Reverse(BitConverter.GetBytes((n - X_START) * 86400)));
                else
                    bytes.AddRange(Enumerable.Reverse(BitConverter.GetBytes((short)(-25 * (n - Y_START)))));
            }
            return bytes.ToArray();
        }

        private static CLineXYSelfReadSIF createSif(CSifApplicationInfo a_appInfo, string a_strExportName)
        {
            var sif = new CLineXYSelfReadSIF();
            sif.create(createParameters(a_strExportName), a_appInfo);
            sif.updateToSIF(updateToSIFParameters(), a_appInfo);
            return sif;
        }

        private static CSifApplicationInfo applicationInfo()
        {
            var appInfo = new CSifApplicationInfo();
            appInfo.host.communicationParameters["ZeroPointShiftMaxXRead"] = "4";
            appInfo.host.communicationParameters["ZeroPointShiftMaxYRead"] = "4";
            appInfo.host.communicationParameters["ZeroPointShiftByteOrder"] = "Motorola";
            return appInfo;
        }

        [Fact]
        public void valueTableIsReadInChunksFromTheDeviceAndDecoded()
        {
            string strDatabase = CSifTestTools.writeDeviceDatabase("ValueTableDevice",
                CSifTestTools.parameter("ZeroPointShiftReadFirstIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("ZeroPointShiftReadLastIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("ZeroPointShiftReadValues", "BYTE ARRAY"),
                CSifTestTools.writeCommand("ZeroPointShiftReadFirstIndex", "62,1"),
                CSifTestTools.writeCommand("ZeroPointShiftReadLastIndex", "62,2"),
                CSifTestTools.readCommand("ZeroPointShiftReadValues", "63,1"));

            using (var device = new CIndexedSspDevice("63,1", valueTable, "62,1", "62,2"))
            {
                device.startEmulator(12);
                IClientConnection connection = CSifTestTools.connect(12, strDatabase);
                try
                {
                    CSifApplicationInfo appInfo = applicationInfo();
                    CLineXYSelfReadSIF sif = createSif(appInfo, "ZERO_POINT_SHIFT");
                    sif.setCommunication(connection);

                    TParameterErrorInfo result = sif.read(CSifParameter.list(6), appInfo, (n, e, s) => { });

                    Assert.False(result.hasError, result.ToString());
                    // 6 values, at most 4 per read: 2 reads for X, 2 for Y
                    Assert.Equal(4, device.blockReads);
                    var points = sif.graphInfos[0].dataCore.graphPoints;
                    Assert.Equal(new double[] { 0, 86400, 172800, 259200, 345600, 432000 }, points.Select(p => p.x));
                    Assert.Equal(new double[] { 0, -2.5, -5, -7.5, -10, -12.5 }, points.Select(p => Math.Round(p.y, 6)));

                    var exported = new CTurboDataSet();
                    sif.exportToDataSet(exported);
                    Assert.Equal(6, exported.getTable("ZERO_POINT_SHIFT").rowCount);
                }
                finally
                {
                    connection.disconnectFromDevice();
                }
            }
        }

        /// <summary>
        /// A multi-SIF with two value tables (as database 059 combines them) writes its children into one stream and
        /// reads them back into a new multi-SIF. Under Mono, CMultiSIF.create cannot look its children up (it lists
        /// all types of this WPF assembly), so the test hands it the two children as create would.
        /// </summary>
        [Fact]
        public void multiSifWritesItsChildrenToAStreamAndReadsThemBack()
        {
            CSifApplicationInfo appInfo = applicationInfo();
            Func<CMultiSIF> create = () =>
            {
                var multi = new CMultiSIF();
                typeof(CMultiSIF).GetProperty("sifs", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(multi, new List<IfSIF4Extended> { createSif(appInfo, "DEAD_ZONE_DIN"), createSif(appInfo, "DEAD_ZONE_ISA") });
                return multi;
            };

            // the children's data as saved in a file
            var file = new CTroFile();
            foreach (var table in new[] { "DEAD_ZONE_DIN", "DEAD_ZONE_ISA" })
            {
                var data = new CTurboDataTable(table);
                data.addColumn("X0");
                data.addColumn("Y0");
                for (int i = 0; i < 3; i++)
                    data.addRow(new[] { (i * 10).ToString(), (table.EndsWith("DIN") ? i : -i).ToString() });
                file.dataSet.addTable(data);
            }
            CMultiSIF original = create();
            original.readFromFile(file);

            var stream = new MemoryStream();
            original.writeToStream(stream);
            stream.Position = 0;
            CMultiSIF loaded = create();
            loaded.readFromStream(stream);

            var dinPoints = ((CLineXYSelfReadSIF)loaded.sifs[0]).graphInfos[0].dataCore.graphPoints;
            var isaPoints = ((CLineXYSelfReadSIF)loaded.sifs[1]).graphInfos[0].dataCore.graphPoints;
            Assert.Equal(new double[] { 0, 1, 2 }, dinPoints.Select(p => p.y));
            Assert.Equal(new double[] { 0, -1, -2 }, isaPoints.Select(p => p.y));
            Assert.Equal(new double[] { 0, 10, 20 }, isaPoints.Select(p => p.x));
        }
    }
}
