using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonPositionerSIF;
using Xunit;

namespace IXRIRIO.Sif.Tests
{
    [Collection("sif")]
    public class CHistogramSifTests
    {
        private const int CLASS_COUNT = 12;

        /// <summary>The create parameters of the valve position histogram as database 059 gives them (STRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE + STRUCT_HISTOGRAM_SIF_COMM).</summary>
        private static IList<ITreeItem> createParameters()
        {
            return CSifParameter.list("Valve position", "HISTOGRAM_VALVE_POSITION", 3074, CLASS_COUNT, "x", "", "Classes",
                "<", "10..20", "20..30", "30..40", "40..50", "50..60", "60..70", "70..80", "80..90", ">",
                "Travel", "Frequency", "", 0, 100, 0, 100, 10, 0, "", 0, "LightGray", 1, 0, "Frequency", "Frequency", 5223691,
                "HistogramObjectID", "HistogramReadFirstIndex", "HistogramReadLastIndex", "HistogramReadValues");
        }

        [Fact]
        public void histogramArchivesAreReadFromTheDeviceAndDecoded()
        {
            string strDatabase = CSifTestTools.writeDeviceDatabase("HistogramDevice",
                CSifTestTools.parameter("HistogramObjectID", "MOTOROLA WORD"),
                CSifTestTools.parameter("HistogramReadFirstIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("HistogramReadLastIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("HistogramReadValues", "BYTE ARRAY:" + (CLASS_COUNT * 4)),
                CSifTestTools.writeCommand("HistogramObjectID", "60,1"),
                CSifTestTools.writeCommand("HistogramReadFirstIndex", "60,2"),
                CSifTestTools.writeCommand("HistogramReadLastIndex", "60,3"),
                CSifTestTools.readCommand("HistogramReadValues", "61,1"));

            // class c of the set with archive code n counts n * 100 + c (32 bit, little endian); an
            // unexpected object or last index gives zeros
            using (var device = new CIndexedSspDevice("61,1",
                idx => idx[0] == 3074 && idx[2] == idx[1] + CLASS_COUNT - 1
                    ? CSifTestTools.littleEndian(Enumerable.Range(0, CLASS_COUNT).Select(c => idx[1] * 100 + c).ToArray())
                    : new byte[CLASS_COUNT * 4],
                "60,1", "60,2", "60,3"))
            {
                device.startEmulator(11);
                IClientConnection connection = CSifTestTools.connect(11, strDatabase);
                try
                {
                    var sif = new CHistogramSIF();
                    var appInfo = new CSifApplicationInfo();
                    sif.create(createParameters(), appInfo);
                    sif.setCommunication(connection);

                    var progress = new List<int>();
                    TParameterErrorInfo result = sif.read(new List<ITreeItem>(), appInfo, (n, e, s) => { Assert.False(e.hasError, e.ToString()); progress.Add(n); });

                    Assert.False(result.hasError, result.ToString());
                    Assert.Equal(sif.getReadItemCount(), progress.Last());
                    // day 3 of the week archive: code 0x2000 + (3 << 8)
                    Assert.Equal(0x2300 * 100 + 5, sif.HistogramData.Archives[1].getData(3, 5));
                    Assert.Equal(0x5500 * 100 + 11, sif.HistogramData.Archives[4].getData(5, 11));

                    // selecting month 2 shows its classes as bars
                    sif.updateToSIF(CSifParameter.list(4, 0, 0, 2, 0, "March"), appInfo);
                    Assert.Equal(Enumerable.Range(0, CLASS_COUNT).Select(c => (double)(0x4200 * 100 + c)), sif.barGraphData.values.Select(v => v.y));
                }
                finally
                {
                    connection.disconnectFromDevice();
                }
            }
        }
    }
}
