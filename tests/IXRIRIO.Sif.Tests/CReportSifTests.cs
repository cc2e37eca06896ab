using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport;
using IXRIRIO.TurboDataSet;
using Xunit;

namespace IXRIRIO.Sif.Tests
{
    [Collection("sif")]
    public class CReportSifTests
    {
        private const int REPORT_COUNT = 4;
        private const int COURSE_SIZE = 8;

        private static readonly string[] CONFIG_TYPES = { "INT32", "INT32", "INT32", "INT16", "INT16", "BYTE", "INT16", "INT16", "INT32", "INT32", "INT16", "INT16", "BYTE", "INT32" };

        /// <summary>
        /// The create parameters in the layout of database 060 (STRUCT_REPORT_PST_CREATE_SIF with its descriptor,
        /// communication and diagram tables), with fewer reports, one diagram of two short courses.
        /// </summary>
        private static IList<ITreeItem> createParameters()
        {
            var items = new List<object> { "REPORT_PST", REPORT_COUNT, 0,
                6, "TimeStamp", "INT32", 0, "TestStatus", "INT16", 0, "DeltaP", "INT32", 3, "MaxDeadTime", "INT32", 3, "T86", "INT32", 3, "MaxOverShoot", "INT16", 2,
                CONFIG_TYPES.Length };
            for (int i = 0; i < CONFIG_TYPES.Length; i++)
                items.AddRange(new object[] { "Config" + i, CONFIG_TYPES[i], 0 });
            items.AddRange(new object[] { 1, 2, COURSE_SIZE, "DynamicTestFlagsPSTReadValues", "DynamicTestPSTReadValues", "DynamicTestPSTConfigReadValues",
                256, "DynamicTestIndex", "DynamicTestDiagramReadValues", "DynamicTestFirstIndex", "DynamicTestLastIndex", 4096, 4096, 256, 4096,
                "WriteProtectionSet", "WriteProtectionReset", 2, 0, 0, 2, 0, "Partial stroke test",
                "ShowLegend|ShowName", "ShowAxis|ShowGridY|ShowPoints", "", "s", "%.1lf", 0, 120, 1, "%", "%.1lf", -150, 150, 1 });
            var parameters = new List<ITreeItem>(CSifParameter.list(items.ToArray()));
            parameters.Add(new CLoggedParameter(7, "Travel", "%", 0.01));
            parameters.AddRange(CSifParameter.list("INT16", 2));
            return parameters;
        }

        /// <summary>database 060's STRUCT_REPORT_PST_UPDATE_SIF (current report, two shown reports, view layout file) + byte order and reads per telegram</summary>
        private static IList<ITreeItem> updateParameters()
        {
            return CSifParameter.list(0, 0, 2, "DiagramReportsSIF_PST.xml", "DynamicTestByteOrder", "DynamicTestMaxRead");
        }

        private static byte[] le(int a_nValue, int a_nSize)
        {
            return BitConverter.GetBytes(a_nValue).Take(a_nSize).ToArray();
        }

        /// <summary>Report n: time stamp 1000 (n + 1) s, status 1 (no error) or 2004, delta p, dead time, T86, overshoot.</summary>
        private static byte[] report(int[] a_indexes)
        {
            int n = a_indexes[0];
            return new[] { le(1000 * (n + 1), 4), le(n % 2 == 0 ? 1 : 2004, 2), le(1234 + n, 4), le(500 + n, 4), le(7000 + n, 4), le(150 + n, 2) }.SelectMany(b => b).ToArray();
        }

        /// <summary>Flags 4096 (valid: reports 0, 2), 4352 (write protected: 1), 4608 (reference: 3), one bit per report.</summary>
        private static byte[] flags(int[] a_indexes)
        {
            return new[] { a_indexes[1] == 4096 ? (byte)0x05 : a_indexes[1] == 4352 ? (byte)0x02 : (byte)0x08 };
        }

        /// <summary>
        /// Diagram area: course c from 4096 (c + 1), value i = 10 (c + 1) + i; the courses' parameter ids 16 before their end;
        /// the related report of the diagram at 0x100 (report 2), its sampling rate at 0xF000 (250 ms).
        /// </summary>
        private static byte[] diagram(int[] a_indexes)
        {
            int nFirst = a_indexes[1], nLast = a_indexes[2];
            if (nFirst == 0x100)
                return le(2, 2);
            if (nFirst == 0xF000)
                return le(250, 4);
            int nCourse = nFirst / 4096 - 1;
            if (nFirst % 4096 == 4096 - 16)
                return le(0x08010007 + nCourse, 4);
            return Enumerable.Range(nFirst % 4096, nLast - nFirst + 1).SelectMany(i => le(10 * (nCourse + 1) + i, 2)).ToArray();
        }

        /// <summary>The report device's database: the index writes 66,1-3, the reads 67,1-3 and the given further lines.</summary>
        private static string writeReportDatabase(params string[] a_extraLines)
        {
            return CSifTestTools.writeDeviceDatabase("ReportDevice", new[] {
                CSifTestTools.parameter("DynamicTestIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("DynamicTestFirstIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("DynamicTestLastIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("DynamicTestPSTReadValues", "BYTE ARRAY"),
                CSifTestTools.parameter("DynamicTestFlagsPSTReadValues", "BYTE ARRAY"),
                CSifTestTools.parameter("DynamicTestDiagramReadValues", "BYTE ARRAY"),
                CSifTestTools.writeCommand("DynamicTestIndex", "66,1"),
                CSifTestTools.writeCommand("DynamicTestFirstIndex", "66,2"),
                CSifTestTools.writeCommand("DynamicTestLastIndex", "66,3"),
                CSifTestTools.readCommand("DynamicTestPSTReadValues", "67,1"),
                CSifTestTools.readCommand("DynamicTestFlagsPSTReadValues", "67,2"),
                CSifTestTools.readCommand("DynamicTestDiagramReadValues", "67,3") }.Concat(a_extraLines).ToArray());
        }

        private static CPSTReportSIF createSif(CSifApplicationInfo a_appInfo)
        {
            var sif = new CPSTReportSIF();
            sif.create(createParameters(), a_appInfo);
            sif.updateToSIF(updateParameters(), a_appInfo);
            sif.WM_UpdateEvent = (a, s) => { };
            return sif;
        }

        [Fact]
        public void float32ReportFieldsAreDecodedFromTheirBits()
        {
            var descriptor = new CReportDataDescriptor(CReportDataDescriptor.ReportDataType.FLOAT32, 0, "Friction");
            Assert.Equal(1.5f, descriptor.extractDataToFLOAT32("0000C03F", true));
            Assert.Equal(-2.25f, descriptor.extractDataToFLOAT32("C0100000", false));
        }

        [Fact]
        public void diagramCoursesAreReadWholeWithTheDefaultOfOneValuePerTelegram()
        {
            string strDatabase = writeReportDatabase();
            string strModuleDirectory = Path.Combine(Path.GetTempPath(), "SifTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strModuleDirectory);
            File.WriteAllText(Path.Combine(strModuleDirectory, "DiagramReportsSIF_PST.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout>"
                + "<_LANGUAGE><ID>strDeltaP</ID><eng>Delta p</eng></_LANGUAGE><_LINKS><Variable>&amp;DeltaP</Variable></_LINKS>"
                + "<Main><Type>Text</Type><Value>{$strDeltaP}</Value><Properties></Properties><Condition></Condition></Main></Layout>");

            using (var device = new CIndexedSspDevice("67,1", report, "66,1", "66,2", "66,3"))
            {
                device.addBlockRead("67,2", flags);
                device.addBlockRead("67,3", diagram);
                device.startEmulator(14);
                IClientConnection connection = CSifTestTools.connect(14, strDatabase);
                try
                {
                    // the kernel has no DynamicTestMaxRead value: one diagram value per telegram
                    var appInfo = new CSifApplicationInfo();
                    appInfo.setAdditionalValue("ModuleDirectory", strModuleDirectory);
                    CPSTReportSIF sif = createSif(appInfo);
                    sif.setCommunication(connection);

                    sif.read(new List<ITreeItem>(), appInfo, (n, e, s) => { });

                    Assert.Equal(Enumerable.Range(0, COURSE_SIZE).Select(i => 20 + i), Enumerable.Range(0, COURSE_SIZE).Select(i => sif.Reports[2].Diagram.Courses[1].getRawData(i)));
                }
                finally
                {
                    connection.disconnectFromDevice();
                    Directory.Delete(strModuleDirectory, true);
                }
            }
        }

        [Fact]
        public void partialStrokeTestReportsAreReadParsedExportedSavedAndLoaded()
        {
            string strDatabase = writeReportDatabase(
                CSifTestTools.parameter("DynamicTestPSTConfigReadValues", "BYTE ARRAY"),
                CSifTestTools.readCommand("DynamicTestPSTConfigReadValues", "67,4"));

            // the report view's layout template, as the module ships it beside its database
            string strModuleDirectory = Path.Combine(Path.GetTempPath(), "SifTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strModuleDirectory);
            File.WriteAllText(Path.Combine(strModuleDirectory, "DiagramReportsSIF_PST.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><Layout>"
                + "<_LANGUAGE><ID>strDeltaP</ID><eng>Delta p</eng></_LANGUAGE>"
                + "<_LINKS><Variable>&amp;DeltaP</Variable></_LINKS>"
                + "<Main><Type>LinkButton</Type><Value></Value><Properties>link=&amp;DeltaP</Properties><Condition></Condition></Main>"
                + "<Main><Type>Text</Type><Value>{$strDeltaP}</Value><Properties></Properties><Condition></Condition></Main></Layout>");

            using (var device = new CIndexedSspDevice("67,1", report, "66,1", "66,2", "66,3"))
            {
                device.addBlockRead("67,2", flags);
                device.addBlockRead("67,3", diagram);
                device.addBlockRead("67,4", idx => Enumerable.Range(0, CONFIG_TYPES.Length).SelectMany(i => le(100 + i, CONFIG_TYPES[i] == "INT32" ? 4 : CONFIG_TYPES[i] == "INT16" ? 2 : 1)).ToArray());
                device.startEmulator(14);
                IClientConnection connection = CSifTestTools.connect(14, strDatabase);
                try
                {
                    var appInfo = new CSifApplicationInfo();
                    appInfo.setAdditionalValue("ModuleDirectory", strModuleDirectory);
                    appInfo.host.communicationParameters["DynamicTestByteOrder"] = "Intel";
                    appInfo.host.communicationParameters["DynamicTestMaxRead"] = "4";
                    CPSTReportSIF sif = createSif(appInfo);
                    sif.setCommunication(connection);

                    TParameterErrorInfo result = sif.read(new List<ITreeItem>(), appInfo, (n, e, s) => Assert.False(e.hasError, e.ToString()));

                    Assert.False(result.hasError, result.ToString());
                    CReportData report2 = sif.Reports[2];
                    Assert.Equal(new[] { true, false, true, false }, sif.Reports.Select(r => r.BValid));
                    Assert.Equal(new[] { false, true, false, false }, sif.Reports.Select(r => r.BWriteProtected));
                    Assert.Equal(new[] { false, false, false, true }, sif.Reports.Select(r => r.BReference));
                    Assert.Equal("No error", report2.getFormatedProcessedValue(1));
                    Assert.Equal("Time limit exceeded (start position not reached)", sif.Reports[1].getFormatedProcessedValue(1));
                    Assert.Equal(1.236, report2.getProcessedValue(2), 6);
                    Assert.Equal(250, report2.SamplingRate);
                    Assert.Equal(Enumerable.Range(0, COURSE_SIZE).Select(i => 20 + i), Enumerable.Range(0, COURSE_SIZE).Select(i => report2.Diagram.Courses[1].getRawData(i)));
                    Assert.Equal(0x08010008, report2.Diagram.Courses[1].ParameterID);
                    Assert.Null(sif.Reports[0].Diagram);
                    // the view's template with the diagram SIFs' own entry kinds
                    Assert.Same(IXRIRIO.TrovisCommonSIF.CMultiGraphLayoutEntryType.LinkButton, sif.ReportViewDataModel.mainTable.layoutEntries[0].layoutEntryType);

                    var exported = new CTurboDataSet();
                    sif.exportToDataSet(exported);
                    CTurboDataTable reports = exported.getTable("REPORT_PST");
                    Assert.Equal(REPORT_COUNT, reports.rowCount);
                    Assert.Equal("1.236", reports.getItem("DeltaP", 2));
                    Assert.Equal("TRUE", reports.getItem("WriteProtected", 1));

                    // saved into the project file's stream and loaded into a new report SIF
                    var saved = new MemoryStream();
                    sif.writeToStream(saved);
                    CPSTReportSIF loaded = createSif(appInfo);
                    loaded.readFromStream(new MemoryStream(saved.ToArray()));
                    var reexported = new CTurboDataSet();
                    loaded.exportToDataSet(reexported);
                    foreach (string strTable in new[] { "REPORT_PST", "REPORT_PST_CONFIG", "REPORT_PST_DIAGRAM" })
                    {
                        CTurboDataTable before = exported.getTable(strTable), after = reexported.getTable(strTable);
                        Assert.Equal(before.rowCount, after.rowCount);
                        for (int row = 0; row < before.rowCount; row++)
                            for (int col = 0; col < before.columnCount; col++)
                                Assert.Equal(before.getItem(col, row), after.getItem(col, row));
                    }
                }
                finally
                {
                    connection.disconnectFromDevice();
                    Directory.Delete(strModuleDirectory, true);
                }
            }
        }
    }
}
