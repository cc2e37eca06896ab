using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonSIF;
using IXRIRIO.TV4Interfaces;
using Xunit;

namespace IXRIRIO.Sif.Tests
{
    /// <summary>A logged device parameter as the database gives the data logger: id, name, unit and its raw-to-processed scaling.</summary>
    internal class CLoggedParameter : CSifParameter, IBaseValueParameter, IParameterLayout
    {
        private readonly double m_fFactor;

        public CLoggedParameter(int a_nID, string a_strName, string a_strUnit, double a_fFactor) : base("")
        {
            id = a_nID;
            m_strName = a_strName;
            m_strUnit = a_strUnit;
            m_fFactor = a_fFactor;
            defaultRangeMin = double.NaN;
            defaultRangeMax = double.NaN;
        }

        private readonly string m_strName, m_strUnit;
        string ITreeItem.name { get { return m_strName; } }
        string ITreeItem.shortName { get { return m_strName; } }
        string ITreeItem.unit { get { return m_strUnit; } }
        public int id { get; private set; }
        public TConvertInResult getProcessedFromRaw(string a_strRawValue)
        {
            return new TConvertInResult((double.Parse(a_strRawValue, CultureInfo.InvariantCulture) * m_fFactor).ToString("r", CultureInfo.InvariantCulture));
        }
        public string formatConversion { get { return "%.2f"; } }
        public int defaultColor { get; set; }
        public double defaultRangeMin { get; set; }
        public double defaultRangeMax { get; set; }

        // not used by the data logger
        public event TBeforeParameterValueChangedDelegate beforeParameterValueChangedEvent { add { } remove { } }
        public event TParameterValueChangedDelegate parameterValueChangedEvent { add { } remove { } }
        public event TParameterValueNotChangedDelegate parameterValueNotChangedEvent { add { } remove { } }
        public event TParameterFlagsChangedDelegate parameterFlagsChangedEvent { add { } remove { } }
        public event EventHandler parameterSourceChanged { add { } remove { } }
        public event EventHandler parameterSourceNotChanged { add { } remove { } }
        public string help { get { return ""; } }
        public IBaseTreeNode currentTreeNode { get { return null; } }
        public IBaseObjectParameterLink objectParameterLink { get { return null; } }
        public TParameterDataSource parameterSource { get; set; }
        public bool isParameterValueInitialized { get { return true; } }
        public bool isDefaultValueConst { get { return true; } }
        public bool hasCommunicationEntries { get { return true; } }
        public bool actionFlag { get; set; }
        public bool communicationFlag { get; set; }
        public bool executeFlag { get; set; }
        public bool invalidFlag { get; set; }
        public bool keepUnchangedByLoadingDefaultFlag { get; set; }
        public bool lockedFlag { get; set; }
        public bool lowerLimitFlag { get; set; }
        public bool upperLimitFlag { get; set; }
        public bool modifiedFlag { get; set; }
        public bool readFlag { get; set; }
        public bool writeFlag { get; set; }
        public bool visibleFlag { get; set; }
        public bool infoFlag { get; set; }
        public bool statusFlag { get { return false; } }
        public string getValue(string a_strColumnField) { throw new NotSupportedException(); }
        public IEnumerable<ITreeItem> getITreeItems(string a_strColumnField) { throw new NotSupportedException(); }
        public string getProcessed() { throw new NotSupportedException(); }
        public void setProcessed(string a_strProc) { throw new NotSupportedException(); }
        public string getRawFromProcessed(string a_strProcValue) { throw new NotSupportedException(); }
        public IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, TDependencyResolveFlags a_resolveFlags) { throw new NotSupportedException(); }
        public IEnumerable<IBaseParameter> getDirectCommunicationDependetParameters() { throw new NotSupportedException(); }
        public bool loadDefault(bool a_bForceDefault, bool a_bCheckValid) { throw new NotSupportedException(); }
        public void loadDefaultFlags() { throw new NotSupportedException(); }
        public void checkValid() { throw new NotSupportedException(); }
        public IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) { throw new NotSupportedException(); }
        public IActionResult preRead(IList<IDelayedOperation> a_delayedOperations) { throw new NotSupportedException(); }
        public IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations) { throw new NotSupportedException(); }
        public IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations) { throw new NotSupportedException(); }
        public IActionResult postRead(IList<IDelayedOperation> a_delayedOperations) { throw new NotSupportedException(); }
        public IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations) { throw new NotSupportedException(); }
        public IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations) { throw new NotSupportedException(); }
        public double stepWidth { get { return 0; } }
        public string getProcessedRangeString() { throw new NotSupportedException(); }
        public string getProcessedRangeString(bool a_bIncludeUnit) { throw new NotSupportedException(); }
    }

    [Collection("sif")]
    public class CDataLoggerSifTests
    {
        private const int INDEX_OFFSET = 4096;

        /// <summary>
        /// The logger's state and selection as database 060's STRUCT_DATALOGGER_SIF_UPDATE links them: sample rate (ms),
        /// recorded samples, capacity (words), parameter count, pre-trigger, state, 10 parameters, 10 y axis groups.
        /// </summary>
        private static List<ITreeItem> loggerState(params ITreeItem[] a_parameters)
        {
            var items = new List<ITreeItem>(CSifParameter.list(500, 4, 10, a_parameters.Length, 0, 0));
            items.AddRange(a_parameters);
            items.AddRange(CSifParameter.list(Enumerable.Repeat<object>("", 10 - a_parameters.Length).ToArray()));
            items.AddRange(CSifParameter.list(Enumerable.Range(0, 10).Select(i => (object)(i < a_parameters.Length ? i : 0)).ToArray()));
            return items;
        }

        private static CCELDataLoggerSIF createSif(CSifApplicationInfo a_appInfo, params ITreeItem[] a_parameters)
        {
            var sif = new CCELDataLoggerSIF();
            var create = new List<ITreeItem>(CSifParameter.list("Data logger", "DATA_LOGGER"));
            create.AddRange(loggerState(a_parameters));
            create.AddRange(CSifParameter.list("DataLoggerReadFirstIndex", "DataLoggerReadLastIndex", "DataLoggerReadValues", INDEX_OFFSET));
            sif.create(create, a_appInfo);
            var update = loggerState(a_parameters);
            update.AddRange(CSifParameter.list("DataLoggerMaxRead", "DataLoggerByteOrder"));
            sif.updateToSIF(update, a_appInfo);
            return sif;
        }

        private static string deviceDatabase()
        {
            return CSifTestTools.writeDeviceDatabase("DataLoggerDevice",
                CSifTestTools.parameter("DataLoggerReadFirstIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("DataLoggerReadLastIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("DataLoggerReadValues", "BYTE ARRAY"),
                CSifTestTools.writeCommand("DataLoggerReadFirstIndex", "64,1"),
                CSifTestTools.writeCommand("DataLoggerReadLastIndex", "64,2"),
                CSifTestTools.readCommand("DataLoggerReadValues", "65,1"));
        }

        private static CSifApplicationInfo applicationInfo()
        {
            var appInfo = new CSifApplicationInfo();
            appInfo.host.communicationParameters["DataLoggerMaxRead"] = "3";
            appInfo.host.communicationParameters["DataLoggerByteOrder"] = "Motorola";
            return appInfo;
        }

        /// <summary>A logger read the device refuses (it holds no logger) fails the read: the SIF's failure becomes the read's error.</summary>
        [Fact]
        public void dataLoggerReadThatTheDeviceRefusesReportsAnError()
        {
            using (var device = new CIndexedSspDevice("65,9", idx => new byte[0], "64,1", "64,2"))
            {
                device.startEmulator(16);
                IClientConnection connection = CSifTestTools.connect(16, deviceDatabase());
                try
                {
                    CSifApplicationInfo appInfo = applicationInfo();
                    var travel = new CLoggedParameter(101, "Travel", "%", 0.1);
                    CCELDataLoggerSIF sif = createSif(appInfo, travel);
                    sif.setCommunication(connection);

                    TParameterErrorInfo result = sif.read(loggerState(travel), appInfo, (n, e, s) => { });

                    Assert.True(result.hasError);
                    Assert.Empty(sif.dataCoreDict[101].graphPoints);
                }
                finally
                {
                    connection.disconnectFromDevice();
                }
            }
        }

        /// <summary>Two parameters on one y axis: its default view spans both default ranges (plus 5 % on each side).</summary>
        [Fact]
        public void parametersSharingAnAxisWidenItsDefaultView()
        {
            CSifApplicationInfo appInfo = applicationInfo();
            var travel = new CLoggedParameter(101, "Travel", "%", 1) { defaultRangeMin = 10, defaultRangeMax = 20 };
            var position = new CLoggedParameter(102, "Position", "%", 1) { defaultRangeMin = 0, defaultRangeMax = 15 };
            CCELDataLoggerSIF sif = createSif(appInfo, travel, position);

            // position moves to travel's y axis group 0
            List<ITreeItem> update = loggerState(travel, position);
            update[17] = update[16];
            update.AddRange(CSifParameter.list("DataLoggerMaxRead", "DataLoggerByteOrder"));
            sif.updateToSIF(update, appInfo);

            Assert.Equal(new double[] { -1, 22 }, new[] { sif.groupYAxeList[0].defaultMin, sif.groupYAxeList[0].defaultRange }.Select(v => Math.Round(v, 6)));
        }

        [Fact]
        public void dataLoggerWordsAreReadFromTheDeviceAndDecoded()
        {
            string strDatabase = deviceDatabase();

            // logger word w (32 bit, Motorola): travel samples (even words) hold 100 * w, pressure samples -7 * w
            Func<int[], byte[]> words = idx => Enumerable.Range(idx[0] - INDEX_OFFSET, idx[1] - idx[0] + 1)
                .SelectMany(w => Enumerable.Reverse(BitConverter.GetBytes(w % 2 == 0 ? 100 * w : -7 * w))).ToArray();
            using (var device = new CIndexedSspDevice("65,1", words, "64,1", "64,2"))
            {
                device.startEmulator(13);
                IClientConnection connection = CSifTestTools.connect(13, strDatabase);
                try
                {
                    CSifApplicationInfo appInfo = applicationInfo();
                    var travel = new CLoggedParameter(101, "Travel", "%", 0.1);
                    var pressure = new CLoggedParameter(102, "Pressure", "bar", 0.01);
                    CCELDataLoggerSIF sif = createSif(appInfo, travel, pressure);
                    sif.setCommunication(connection);

                    TParameterErrorInfo result = sif.read(loggerState(travel, pressure), appInfo, (n, e, s) => Assert.False(e.hasError, e.ToString()));

                    Assert.False(result.hasError, result.ToString());
                    // capacity 10 words = 5 samples of 2 parameters, 4 recorded: words 2..9, at most 3 per read
                    Assert.Equal(3, device.blockReads);
                    Assert.Equal(new double[] { 0, 0.5, 1, 1.5 }, sif.dataCoreDict[101].graphPoints.Select(p => p.x));
                    Assert.Equal(new double[] { 20, 40, 60, 80 }, sif.dataCoreDict[101].graphPoints.Select(p => Math.Round(p.y, 6)));
                    Assert.Equal(new double[] { -0.21, -0.35, -0.49, -0.63 }, sif.dataCoreDict[102].graphPoints.Select(p => Math.Round(p.y, 6)));
                }
                finally
                {
                    connection.disconnectFromDevice();
                }
            }
        }
    }
}
