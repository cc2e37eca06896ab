/*
 * Keeps a set of device reports, one configuration record and a fixed number of diagrams whose
 * value courses can each be linked to one report, and moves that data between the device, the
 * layout parameter list, a dataset export/import and an optional GUI. onCreateDataCore parses the
 * layout list once, in a fixed order, builds reports and diagrams and binds each report to its
 * validity, write-protection and reference parameters. onRead then fetches configuration, flag
 * bits, report data, diagram-to-report links, course values, reference parameter IDs and sampling
 * rates in that order. In online mode, requestReadReport and requestWriteProtection queue
 * read/write requests that updateReportDiagramData and updateWriteProtection later consume in the
 * same order. Reports and diagrams are linked by a relative report index that
 * updateReportDiagramReferencesFromParameters turns into each report's diagram reference.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using IXRIRIO.BaseData;
using IXRIRIO.Async;

using IXRIRIO.CoreObjects;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.PureBaseTools;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;

using IXRIRIO.BaseLayoutEngine.DataModel;
using IXRIRIO.BaseLayoutEngine.SiteModel;

using IXRIRIO.TrovisCommonTools3;

using IXRIRIO.TrovisCommonSIF;


namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    /// <summary>
    /// SIF-Datatyp für Dynamische Berichte
    /// </summary>
    public abstract class CReportSif : CBaseSIFDataCore, IReportOverview
    {
        /// <summary>
        /// Column positions in the "_DIAGRAM" export table; writeToDataSet writes these four
        /// columns first, then one column per course value starting at
        /// TABLE_DIAGRAM_COL_VALUE_START_INDEX, and readFromFile reads them back by the same
        /// positions.
        /// </summary>
        static readonly private int TABLE_DIAGRAM_COL_REPORT_INDEX = 0;
        static readonly private int TABLE_DIAGRAM_COL_COURSE_INDEX = 1;
        static readonly private int TABLE_DIAGRAM_COL_SAMPLING_RATE_INDEX = 2;
        static readonly private int TABLE_DIAGRAM_COL_PARAMETER_ID_INDEX = 3;
        static readonly private int TABLE_DIAGRAM_COL_VALUE_START_INDEX = 4;

        /// <summary>
        /// Course value that isDiagramViewValueValid rejects, so the diagram view can skip the
        /// point instead of drawing it.
        /// </summary>
        public const int GRAF_INVALID_VALUE = 0x7FFF;

        /// <summary>
        /// First device index of the per-diagram sampling rates;
        /// createDiagramSamplingRateReadString reads one entry per diagram from here, e.g.
        /// 0xF000..0xF003 for four diagrams.
        /// </summary>
        private const int DIAGRAM_SAMPLING_RATE_OFFSET = 0xF000;
        /// <summary>
        /// Spacing between related parameter blocks: the related-report indices of the diagrams
        /// start here, the three report flag blocks in onRead are this far apart, and a report's
        /// write-protected and reference parameters lie 1 and 2 times this above its validity
        /// parameter.
        /// </summary>
        private const int DIAGRAM_RELATED_REPORT_OFFSET = 0x00000100;

        /// <summary>
        /// Progress steps counted per course, so a diagram adds m_nCourseCount times this to the
        /// progress count whether it is read or skipped; getReadItemCount uses the same factor so
        /// the final progress matches the total.
        /// </summary>
        private const int COURSE_PROGRESS_FACTOR = 20;

        /// <summary>
        /// Optional view; every GUI call in this class is guarded by a null check, so the SIF also
        /// works without one.
        /// </summary>
        internal IReportSIF_GUI gui { get; set; }

        public IApplicationControlManagerBase ApplicationRemoteControl
        {
            get
            {
                return applicationRemoteControl;
            }
        }
        public IApplicationInfo ApplicationInfo
        {
            get
            {
                return applicationInfo;
            }
        }

        public int ReportCount
        {
            get
            {
                return m_reports.Count;
            }
        }
        internal int ActiveReportsCount
        {
            get
            {
                return m_activeReportIndexArray.Count();
            }
        }
        internal int[] ActiveReportsDashStyle
        {
            get
            {
                return m_activeReportDashStyleArray;
            }
        }
        internal int[] ActiveReportsDrawPointStyle
        {
            get
            {
                return m_activeReportDrawPointStyleArray;
            }
        }
        public string ModuleDirectory
        {
            get
            {
                // Read from the application's additional values; loadReportViewConfiguration
                // combines it with the configured file name.
                return applicationInfo.getAdditionalValue("ModuleDirectory").ToString();
            }
        }

        /// <summary>
        /// Base name of the three export tables: the name itself for reports, plus "_CONFIG" and
        /// "_DIAGRAM".
        /// </summary>
        protected string m_strExportName;

        /// <summary>
        /// Difference between a device (absolute) report index and the position in m_reports;
        /// calculateRelativeReportIndex subtracts it, calculateAbsoluteReportIndex adds it.
        /// </summary>
        private int m_nReportDiagramOffset;

        /// <summary>
        /// Filled by the subclass in createReportInternal; the relative report index used
        /// everywhere in this class is the position in this collection.
        /// </summary>
        protected ObservableCollection<CReportData> m_reports;
        /// <summary>
        /// The configuration record that onRead fills from the config read command and that is
        /// exported as the single row of the "_CONFIG" table.
        /// </summary>
        protected CConfigData m_configData;

        /// <summary>
        /// Gesamtgrößen aller daten im Bericht
        /// </summary>
        private int m_nReportSize;
        /// <summary>
        /// Array mit Indizes der sichbaren Berichte in Diagrammansicht
        /// </summary>
        private int[] m_activeReportIndexArray;
        /// <summary>
        /// Per active report line style and point style, read from the layout in onCreateDataCore;
        /// the arrays have the same length as m_activeReportIndexArray.
        /// </summary>
        private int[] m_activeReportDashStyleArray;
        private int[] m_activeReportDrawPointStyleArray;
        /// <summary>
        /// Taken from the layout list by updateData and exposed through currentReportIndex.
        /// </summary>
        private int m_nCurrentReportIndex;
        /// <summary>
        /// Descriptors shared by all reports; updateData sets their Visible flag from the layout
        /// list, one entry per descriptor.
        /// </summary>
        private CDataDescriptor[] m_reportDataDescriptors;

        /// <summary>
        /// Set together by setLastActiveReport; the next updateData run with a GUI appends
        /// m_nLastActiveReport to the active list and clears the flag.
        /// </summary>
        private bool m_bLastActiveReport;
        private int m_nLastActiveReport;

        /// <summary>
        /// Last loaded report view file name; updateData reloads the configuration only when the
        /// layout names a different file.
        /// </summary>
        private string m_strReportViewConfigFileName;
        private CMultiGraphicDiagramDataModel m_reportViewDataModel;

        /// <summary>
        /// One entry per diagram, in device order; the array position is the diagram number used in
        /// all device index calculations.
        /// </summary>
        private CDiagramData[] m_diagrams;

        /// <summary>
        /// Anzahl der gemessen Kurven je Diagramm
        /// </summary>
        private int m_nCourseCount;
        /// <summary>
        /// Anzahl der Kurvenwerte je Kurve / Diagramm
        /// </summary>
        private int m_nCourseSize;

        /// <summary>
        /// Command that selects a report by index; createReadReportString puts it in front of the
        /// report read command.
        /// </summary>
        private string m_strWriteIndexCommandID;

        private string m_strReadReportFlagsCommandID;
        private string m_strReadReportValuesCommandID;

        private string m_strWriteFirstIndexCommandID;
        private string m_strWriteLastIndexCommandID;

        private string m_strConfigReadValuesCommandID;
        private string m_strDiagramReadValuesCommandID;

        /// <summary>
        /// These three values place a course value on the device: start + course * course offset +
        /// diagram * diagram offset, plus the value position within the course.
        /// </summary>
        private int m_nCommunicationDiagramCourseStartID;
        private int m_nCommunicationDiagramCourseOffset;
        private int m_nCommunicationDiagramOffset;

        /// <summary>
        /// Parsed from the layout but not referenced anywhere else in this class.
        /// </summary>
        private int m_nCommunicationConfigOffset;

        /// <summary>
        /// First device index of the first flag block; the three flag blocks follow at
        /// DIAGRAM_RELATED_REPORT_OFFSET spacing and the test status values at +1024.
        /// </summary>
        private int m_nCommunicationFlagsStartID;

        /// <summary>
        /// Added to the course start ID only when building the diagram parameter descriptors, not
        /// when building the read strings in onRead or requestReadReport.
        /// </summary>
        private int m_nDiagramParameterIDOffset;

        /// <summary>
        /// Layout items whose intValue requestWriteProtection sets to the one-based report number
        /// before taking their communication item and value as a write request.
        /// </summary>
        private ITreeItem m_parameterReportWriteProtectionSetID;
        private ITreeItem m_parameterReportWriteProtectionResetID;

        /// <summary>
        /// Maximum number of values per read request; 1 after onCreateDataCore until updateToSIF
        /// takes it from the layout or a communication parameter.
        /// </summary>
        private int m_nCommunicationMaxRead;
        /// <summary>
        /// Size limit per read; divided by the INT16 type size it caps the values per course read.
        /// updateMaxTelegramSize replaces it with the "MaxCELReadStructSize" communication
        /// parameter when that is not empty.
        /// </summary>
        private int m_nCommunicationMaxReadSize = 240;

        /// <summary>
        /// Passed as a bool to setAllCourseDataInvoked (true for the Intel value); onCreateDataCore
        /// starts with Intel and updateToSIF may switch it to Motorola.
        /// </summary>
        private ByteOrder m_CommunicationByteOrder;

        /// <summary>
        /// High 16 bits of every parameter ID built here, e.g. object 5 and offset 0x23 give (5
        /// &lt;&lt; 16) | 0x23 = 0x50023.
        /// </summary>
        private int m_nObjectID;

        /// <summary>
        /// Started by verifyOnlineMode while online mode is active and the GUI is visible, and
        /// stopped and cleared otherwise.
        /// </summary>
        protected CMyWorkerThread m_OnlineThread;

        /// <summary>
        /// Current language; setLanguage only acts when a different one is passed.
        /// </summary>
        private string m_strLanguage = "eng";

        private CReportLinkResolver m_reportViewLinkResolver = new CReportLinkResolver();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public CReportSif()
            : base()
        {
            // -1 means no report read is pending; requestReadReport sets it and setReportData
            // resets it when that report's data arrives.
            relativeRequestedReportIndex = -1;
            RequestedRWParameterReportDiagramData = new List<CReadWriteParameter>();
            RequestedRWParameterWriteProtection = null;
        }

        /// <summary>
        /// Legt die Berichte in m_reports an
        /// </summary>
        /// <param name="a_nReportCount">Anzahl der Berichte</param>
        /// <param name="a_dataDescriptors">Deskriptoren der Berichtsdaten</param>
        /// <param name="a_configDescriptors">Deskriptoren der Konfigurationsdaten</param>
        protected abstract void createReportInternal(int a_nReportCount, CDataDescriptor[] a_dataDescriptors, CDataDescriptor[] a_configDescriptors);

        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
            // Export is done through writeToDataSet, whose result is ignored here.
            writeToDataSet(a_dataSet);
        }

        public int relativeRequestedReportIndex { get; private set; }

        public List<CReadWriteParameter> RequestedRWParameterReportDiagramData { get; private set; }
        public CReadWriteParameter RequestedRWParameterWriteProtection { get; private set; }

        /// <summary>
        /// Anzahl der relevanten Parameter im SIF-IXRIRIO-Texttelegramm aus dem Layoutfile lesen.
        /// Diese Zahl wird anschließend ausgewertet, um die Zahl der ausgegebenen Parameter beim 
        /// donlinezugriff zu ermitteln
        /// </summary>
        /// <returns>Zahl der Parameter</returns>
        public override int getReadItemCount()
        {
            // One item per step onRead reports: config read and three flag reads (4), one per
            // report, 20 per course of each diagram, one per course for the reference IDs, one for
            // related reports and one for sampling rates. E.g. 10 reports, 4 diagrams, 2 courses:
            // 4 + 10 + 160 + 2 + 1 + 1 = 178.
            return 4 + m_reports.Count + (m_diagrams.Length * m_nCourseCount * COURSE_PROGRESS_FACTOR) + m_nCourseCount + 1 + 1;
        }

        /// <summary>
        /// Anzahl der relevanten Parametern im SIF-IXRIRIO-Texttelegramm aus dem Layoutfile lesen.
        /// Diese Zahl wird anschließend ausgewertet, um die Zahl der ausgegebene Parameter
        /// beim Onlinezugriff zu ermitteln
        /// </summary>
        /// <returns>Zahl der Parameter</returns>
        public override int getWriteItemCount()
        {
            // onWrite writes nothing, so no write steps are counted.
            return 0;
        }

        /// <summary>
        /// Methode zum Anlegen der SIF durch ein Layoutfile
        /// </summary>
        /// <param name="a_params">IXRIRIO-Textobject mit allen relevanten Parametern</param>
        /// <param name="a_applicationInfo">Zugriff auf alle relevanten ANwendungsdaten</param>
        protected override void onCreateDataCore(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            // The layout list is read strictly in sequence through nStart, so each entry must
            // appear in exactly this order and count; an entry missing or added earlier shifts
            // every later value.
            int nStart = 0;
            m_strExportName = a_params[nStart].Value;
            nStart++;

            int nReportCount = a_params[nStart].intValue;
            nStart++;

            m_nReportDiagramOffset = a_params[nStart].intValue;
            nStart++;

            int nReportDataDescriptorCount = a_params[nStart].intValue;
            nStart++;
            // Each descriptor is an ID followed by a type name that must match a ReportDataType
            // name exactly, since Enum.Parse is called here without ignoring case and throws on an
            // unknown name.
            m_reportDataDescriptors = new CDataDescriptor[nReportDataDescriptorCount];
            m_nReportSize = 0;
            for (int nReportDataDescriptorIndex = 0; nReportDataDescriptorIndex < nReportDataDescriptorCount; nReportDataDescriptorIndex++)
            {
                int nReportDataDescriptorID = a_params[nStart].intValue;
                nStart++;

                CDataDescriptor.ReportDataType reportDatatype = (CDataDescriptor.ReportDataType)System.Enum.Parse(typeof(CDataDescriptor.ReportDataType), a_params[nStart].Value);
                nStart++;

                m_reportDataDescriptors[nReportDataDescriptorIndex] = new CDataDescriptor(nReportDataDescriptorID, reportDatatype);
                // Sum of all descriptor sizes, i.e. the size of one report's data.
                m_nReportSize += m_reportDataDescriptors[nReportDataDescriptorIndex].size;
            }

            int nConfigDataDescriptorCount = a_params[nStart].intValue;
            nStart++;
            // Config descriptors are only handed to createReportInternal; no field keeps them.
            CDataDescriptor[] configDataDescriptors = new CDataDescriptor[nConfigDataDescriptorCount];
            for (int nConfigDataDescriptorIndex = 0; nConfigDataDescriptorIndex < nConfigDataDescriptorCount; nConfigDataDescriptorIndex++)
            {
                int nConfigDataDescriptorID = a_params[nStart].intValue;
                nStart++;

                CDataDescriptor.ReportDataType datatype = (CDataDescriptor.ReportDataType)System.Enum.Parse(typeof(CDataDescriptor.ReportDataType), a_params[nStart].Value);
                nStart++;

                configDataDescriptors[nConfigDataDescriptorIndex] = new CDataDescriptor(nConfigDataDescriptorID, datatype);
            }

            // m_reports must exist before createReportInternal fills it and before the report
            // parameters are bound further down, which index it by position.
            m_reports = new ObservableCollection<CReportData>();
            createReportInternal(nReportCount, m_reportDataDescriptors, configDataDescriptors);

            // These three values size the diagrams: m_nCourseCount courses per diagram, each
            // holding m_nCourseSize values.
            int nDiagrammCount = a_params[nStart].intValue;
            nStart++;
            m_nCourseCount = a_params[nStart].intValue;
            nStart++;
            m_nCourseSize = a_params[nStart].intValue;
            nStart++;

            // Command IDs are stored as text and later joined into read strings by the
            // create...ReadString helpers.
            m_strReadReportFlagsCommandID = a_params[nStart].Value;
            nStart++;
            m_strReadReportValuesCommandID = a_params[nStart].Value;
            nStart++;

            m_strConfigReadValuesCommandID = a_params[nStart].Value;
            nStart++;
            m_nCommunicationConfigOffset = a_params[nStart].intValue;
            nStart++;

            // The command that selects the report index; it is used as the write prefix in
            // createReadReportString.
            m_strWriteIndexCommandID = a_params[nStart].Value;
            nStart++;

            m_strDiagramReadValuesCommandID = a_params[nStart].Value;
            nStart++;
            m_strWriteFirstIndexCommandID = a_params[nStart].Value;
            nStart++;
            m_strWriteLastIndexCommandID = a_params[nStart].Value;
            nStart++;

            // The course start ID and the course and diagram offsets; together they give the
            // device index of every course value (see createDiagramDescriptors and onRead).
            m_nCommunicationDiagramCourseStartID = a_params[nStart].intValue;
            nStart++;
            m_nCommunicationDiagramCourseOffset = a_params[nStart].intValue;
            nStart++;
            m_nCommunicationDiagramOffset = a_params[nStart].intValue;
            nStart++;

            m_nCommunicationFlagsStartID = a_params[nStart].intValue;
            nStart++;

            // These offsets are only used below to build parameter IDs as (m_nObjectID << 16) |
            // offset, so they are kept as locals except the diagram parameter offset.
            int nReportParameterOffset = a_params[nStart].intValue;
            nStart++;
            m_nDiagramParameterIDOffset = a_params[nStart].intValue;
            nStart++;
            // Base offsets for the two parameter IDs given to each CDiagramData; diagram n uses
            // offset + n.
            int nDiagramDirectParamsOffset = a_params[nStart].intValue;
            nStart++;
            int nDiagramParamsOffset = a_params[nStart].intValue;
            nStart++;

            // Kept as list items rather than values because requestWriteProtection later writes
            // the report number into them and reads their communication item.
            m_parameterReportWriteProtectionSetID = a_params[nStart];
            nStart++;
            m_parameterReportWriteProtectionResetID = a_params[nStart];
            nStart++;

            // Defaults until updateToSIF reads the byte order and the maximum read count from the
            // layout.
            m_CommunicationByteOrder = ByteOrder.Intel;
            m_nCommunicationMaxRead = 1;

            int nActiveReportCount = a_params[nStart].intValue;
            nStart++;
            // All three arrays get the same length; only the styles are read here, the report
            // indices come later from updateData.
            m_activeReportIndexArray = new int[nActiveReportCount];
            m_activeReportDashStyleArray = new int[nActiveReportCount];
            m_activeReportDrawPointStyleArray = new int[nActiveReportCount];
            // Each active report has two entries in the list: line style, then point style.
            for (int nDiagramIndex = 0; nDiagramIndex < nActiveReportCount; nDiagramIndex++)
            {
                m_activeReportDashStyleArray[nDiagramIndex] = a_params[nStart].intValue;
                nStart++;
                m_activeReportDrawPointStyleArray[nDiagramIndex] = a_params[nStart].intValue;
                nStart++;
            }

            // Diagram view settings follow the style entries.
            DiagramViewTitle = a_params[nStart].Value;
            nStart++;

            // Flag names may be joined with "|" in the layout; replacing it with ", " turns them
            // into the comma list Enum.Parse accepts for a flags enum, ignoring case, e.g.
            // "Grid|Legend" becomes "Grid, Legend".
            DiagramViewGraphViewFlags = (TGraphViewFlags)System.Enum.Parse(typeof(TGraphViewFlags), a_params[nStart].Value.Replace("|", ", "), true);
            nStart++;

            DiagramViewGraphPresentationFlags = (TGraphPresentationFlags)System.Enum.Parse(typeof(TGraphPresentationFlags), a_params[nStart].Value.Replace("|", ", "), true);
            nStart++;

            // The X axis takes five entries: entries 0, 1, 3 and 4 are used and entry 2 is
            // skipped.
            DiagramViewXAxisParameterData = new CAxisParameterData(a_params[nStart].Value, a_params[nStart + 1].Value, a_params[nStart + 3].doubleValue, a_params[nStart + 4].doubleValue);
            nStart += 5;

            DiagramViewYAxisParameterDataList = new List<CAxisParameterData>();
            DiagramViewListAxisParameter = new List<Dictionary<int, CDiagramParameter>>();

            int nAxisCount = a_params[nStart].intValue;
            nStart++;
            for (int nAxisCounter = 0; nAxisCounter < nAxisCount; nAxisCounter++)
            {
                // Each Y axis takes four entries: entries 0, 2 and 3 are used with an empty first
                // argument, entry 1 is skipped; a parameter count and the parameter records
                // follow.
                CAxisParameterData axisParameterData = new CAxisParameterData("",
                    a_params[nStart].Value, a_params[nStart + 2].doubleValue, a_params[nStart + 3].doubleValue);
                DiagramViewYAxisParameterDataList.Add(axisParameterData);
                nStart += 4;

                // Parameters of one Y axis keyed by parameter ID; Dictionary.Add throws if the
                // same ID appears twice for one axis.
                Dictionary<int, CDiagramParameter> mapper = new Dictionary<int, CDiagramParameter>();
                int parameterCount = a_params[nStart].intValue;
                nStart++;
                for (int parameterCounter = 0; parameterCounter < parameterCount; parameterCounter++)
                {
                    // Each parameter record takes four entries: parameter index into the current
                    // parameter table, data type name, default assignment name (case ignored) and
                    // a visibility value where only 1 means visible.
                    IBaseParameter parameter = applicationInfo.getDatabase().currentParameterTable.parameters[a_params[nStart].intValue];
                    nStart++;

                    // The parameter must also implement IParameterLayout; its default color
                    // becomes the curve color.
                    int nColorCode = ((IParameterLayout)parameter).defaultColor;

                    CDataDescriptor.ReportDataType datatype = (CDataDescriptor.ReportDataType)System.Enum.Parse(typeof(CDataDescriptor.ReportDataType), a_params[nStart].Value);
                    nStart++;
                    CDataDescriptor datadescriptor = new CDataDescriptor(parameter.id, datatype);

                    CDiagramParameter diagramParameter = new CDiagramParameter(parameter.id, datadescriptor, nColorCode);
                    diagramParameter.defaultAssignement = (CDiagramParameter.ParameterDefaultAssignement)System.Enum.Parse(typeof(CDiagramParameter.ParameterDefaultAssignement), a_params[nStart].Value, true);
                    nStart++;
                    diagramParameter.isDefaultVisible = a_params[nStart].intValue == 1;
                    nStart++;

                    mapper.Add(parameter.id, diagramParameter);
                }

                DiagramViewListAxisParameter.Add(mapper);
            }

            // The object ID comes last but is needed before the parameter bindings below, which is
            // why they run after all layout entries are read.
            m_nObjectID = a_params[nStart].intValue;
            nStart++;

            // Each report n binds three parameters at offset + n, offset + 0x100 + n and offset +
            // 0x200 + n, e.g. object 2, offset 0x40 and report 3 give 0x20043, 0x20143 and
            // 0x20243.
            for (int nReportCounter = 0; nReportCounter < m_reports.Count; nReportCounter++)
            {
                m_reports[nReportCounter].setValidParameter(applicationInfo.getDatabase().currentParameterTable.parameters[(m_nObjectID << 16) | (nReportParameterOffset + nReportCounter)]);
                m_reports[nReportCounter].setWriteProtectedParameter(applicationInfo.getDatabase().currentParameterTable.parameters[(m_nObjectID << 16) | (nReportParameterOffset + DIAGRAM_RELATED_REPORT_OFFSET + nReportCounter)]);
                m_reports[nReportCounter].setReferenceParameter(applicationInfo.getDatabase().currentParameterTable.parameters[(m_nObjectID << 16) | (nReportParameterOffset + 2 * DIAGRAM_RELATED_REPORT_OFFSET + nReportCounter)]);
            }

            // Diagram n gets direct and parameter IDs at the given offsets plus n and one INT16
            // descriptor per course from createDiagramDescriptors; initAllAndInvoke puts it in its
            // initial state before use.
            m_diagrams = new CDiagramData[nDiagrammCount];
            for (int nDiagramIndex = 0; nDiagramIndex < nDiagrammCount; nDiagramIndex++)
            {
                CDiagramData diagram = new CDiagramData(nDiagramIndex, (m_nObjectID << 16) | (nDiagramDirectParamsOffset + nDiagramIndex), 
                            (m_nObjectID << 16) | (nDiagramParamsOffset + nDiagramIndex), m_nCourseSize, createDiagramDescriptors(nDiagramIndex), 
                            applicationInfo, applicationRemoteControl);
                diagram.initAllAndInvoke();
                m_diagrams[nDiagramIndex] = diagram;
            }
        }

        /// <summary>
        /// Erstellt ein Array aus Read-Deskriptoren für Parameter-IDs eines Diagramms
        /// </summary>
        /// <param name="a_nDiagram">Index des Diagramms</param>
        /// <returns>Array aus Read-Deskriptoren</returns>
        private CDataDescriptor[] createDiagramDescriptors(int a_nDiagram)
        {
            // Needs m_nObjectID, the course settings and m_nDiagramParameterIDOffset, so it may
            // only run after onCreateDataCore has read them.
            CDataDescriptor[] diagramParameterIDs = new CDataDescriptor[m_nCourseCount];

            for (int nIndex = 0; nIndex < m_nCourseCount; nIndex++)
            {
                // E.g. parameter offset 0x1000, course start 0x200, course offset 0x40, diagram
                // offset 0x100, course 1 of diagram 2: 0x1000 + 0x200 + 0x40 + 0x200 = 0x1440,
                // combined with the object ID in the high 16 bits.
                diagramParameterIDs[nIndex] = new CDataDescriptor(
                    (m_nObjectID << 16) | (m_nDiagramParameterIDOffset +
                        m_nCommunicationDiagramCourseStartID +
                        nIndex * m_nCommunicationDiagramCourseOffset +
                        a_nDiagram * m_nCommunicationDiagramOffset),
                    CDataDescriptor.ReportDataType.INT16);
            }

            return diagramParameterIDs;
        }

        /// <summary>
        /// Methode zum lesen der Daten vom GERÄT
        /// </summary>
        /// <param name="a_params">Zu lesendes IXRIRIO-Textobject</param>
        /// <param name="a_applicationInfo">Zugriff auf alle relevanten ANwendungsdaten</param>
        /// <param name="a_ProgressDelegate">Methode zur Weitergabe des Onlinefortschritts</param>
        /// <returns>erfolgte kein Fehler danninFehlerKode==0</returns>
        protected override TParameterErrorInfo onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            try
            {
                int nProgressCount = 0;
                // Progress starts at 0 and each step below advances it by the amounts
                // getReadItemCount assumes, ending with an explicit jump to that total.
                a_ProgressDelegate.Invoke(nProgressCount, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));

                // Refreshes the per-read size limit from the connection before any course reads
                // are chunked.
                updateMaxTelegramSize();

                // Any failed read returns its error at once; the finally block still runs and
                // clears data only if communication was aborted.
                CReadWriteParameter configParameters = readItem(createConfigReadString());
                nProgressCount++;
                a_ProgressDelegate.Invoke(nProgressCount, configParameters.error, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                if (configParameters.error.hasError)
                {
                    return configParameters.error;
                }

                // Configuration data must arrive before the report flags and values.
                m_configData.setAllDataInvoked(configParameters.data);

                // Three flag blocks, each with one bit per report packed into bytes; flag block n
                // starts n * 0x100 above the flags start ID.
                for (int nFlagIndex = 0; nFlagIndex < 3; nFlagIndex++)
                {
                    int nFlagReportStart = m_nCommunicationFlagsStartID + (nFlagIndex * DIAGRAM_RELATED_REPORT_OFFSET);
                    // The end index covers ceil(ReportCount / 8) bytes, e.g. 20 reports: 20 / 8 =
                    // 2, minus 1 gives start + 1, and the remainder 4 adds one more, so
                    // start..start + 2 (3 bytes).
                    int nFlagReportEnd = nFlagReportStart + (ReportCount / 8) - 1;
                    if (ReportCount % 8 > 0)
                    {
                        nFlagReportEnd++;
                    }
                    CReadWriteParameter statusData = readItem(createFlagsReadString(nFlagReportStart, nFlagReportEnd));
                    nProgressCount++;
                    a_ProgressDelegate.Invoke(nProgressCount, statusData.error, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                    if (statusData.error.hasError)
                    {
                        return statusData.error;
                    }

                    // Distributes the bits to the reports as flag number nFlagIndex (see
                    // setParameterFlags).
                    setParameterFlags(nFlagIndex, statusData.data);
                }

                // Reports are read one by one, each with its own index write, and the abort flag
                // is checked before each read.
                for (int nRelatriveReportIndex = 0; nRelatriveReportIndex < m_reports.Count; nRelatriveReportIndex++)
                {
                    if (isCommunicationAborted)
                    {
                        return TParameterErrorInfo.CANCELED;
                    }
                    TParameterErrorInfo readReportDataStatus = readReportData(nRelatriveReportIndex);
                    if (readReportDataStatus.hasError)
                    {
                        return readReportDataStatus;
                    }
                    nProgressCount++;
                    a_ProgressDelegate.Invoke(nProgressCount, readReportDataStatus, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                }

                // Diagrams are reset before their links are read, so diagrams that are skipped
                // below keep no values from a former read.
                foreach (CDiagramData diagramData in m_diagrams)
                {
                    diagramData.initAllAndInvoke();
                }

                // The related-report indices decide which diagrams are read at all, so they are
                // set before the course loop.
                CReadWriteParameter relatedReportDataReadParams = readItem(createDiagramRelatedReportsReadString());
                nProgressCount++;
                a_ProgressDelegate.Invoke(nProgressCount, relatedReportDataReadParams.error, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                if (relatedReportDataReadParams.error.hasError)
                {
                    return relatedReportDataReadParams.error;
                }
                setRelatedReportsData(relatedReportDataReadParams.data);


                for (int nDiagramCounter = 0; nDiagramCounter < m_diagrams.Length; nDiagramCounter++)
                {
                    if (isCommunicationAborted)
                    {
                        return TParameterErrorInfo.CANCELED;
                    }

                    // A diagram without a valid related report is skipped, but its progress share
                    // is still added so the total stays in step with getReadItemCount.
                    if (!m_diagrams[nDiagramCounter].isRelativRelatedValid)
                    {
                        nProgressCount += (m_nCourseCount * COURSE_PROGRESS_FACTOR);
                        a_ProgressDelegate.Invoke(nProgressCount, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                        continue;
                    }

                    for (int nCourseCounter = 0; nCourseCounter < m_nCourseCount; nCourseCounter++)
                    {
                        if (isCommunicationAborted)
                        {
                            return TParameterErrorInfo.CANCELED;
                        }

                        // Collects the raw text of all chunks of one course; it is applied only if
                        // complete.
                        string strKurvenData = "";

                        // Device index of the first value of this course in this diagram.
                        int nStartID = m_nCommunicationDiagramCourseStartID + 
                                       nCourseCounter * m_nCommunicationDiagramCourseOffset + 
                                       nDiagramCounter * m_nCommunicationDiagramOffset;

                        // Reads the course in chunks of at most m_nCommunicationMaxRead values and
                        // at most m_nCommunicationMaxReadSize bytes. E.g. max read 50, size 240
                        // and an INT16 size of 2: min(50, 120) = 50, so 130 values are read as 50,
                        // 50 and 30.
                        for (int nReadOffset = 0; nReadOffset < m_nCourseSize; /* nothing */)
                        {
                            int nReadCounter = Math.Min(m_nCommunicationMaxRead,
                                m_nCommunicationMaxReadSize / CDataDescriptor.getTypeSize(CDataDescriptor.ReportDataType.INT16));
                            // The last chunk is cut to the values left so the read never goes past
                            // the course end.
                            if (nReadCounter > (m_nCourseSize - nReadOffset))
                            {
                                nReadCounter = m_nCourseSize - nReadOffset;
                            }

                            // Each chunk is a first/last index range, both ends inclusive, hence
                            // the - 1.
                            CReadWriteParameter diagramData = readItem(createDiagramReadString(nStartID + nReadOffset,
                                nStartID + nReadOffset + nReadCounter - 1));

                            if (diagramData.error.hasError)
                            {
                                a_ProgressDelegate.Invoke(nProgressCount, diagramData.error, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                                return diagramData.error;
                            }

                            strKurvenData += diagramData.data;

                            nReadOffset += nReadCounter;
                        }

                        nProgressCount += COURSE_PROGRESS_FACTOR;
                        a_ProgressDelegate.Invoke(nProgressCount, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));

                        // The text holds two characters per byte, so a complete course has
                        // courseSize * type size * 2 characters; shorter text leaves the course as
                        // initAllAndInvoke left it.
                        if (strKurvenData.Length == m_nCourseSize * CDataDescriptor.getTypeSize(CDataDescriptor.ReportDataType.INT16) * 2)
                        {
                            m_diagrams[nDiagramCounter].courses[nCourseCounter].setAllCourseDataInvoked(strKurvenData, 0, m_nCourseSize, m_CommunicationByteOrder == ByteOrder.Intel);
                        }
                    }
                }

                // One read per course gets that course's reference parameter ID for all diagrams;
                // the IDs lie 16 below the start of the next course block, e.g. course 0 with
                // start 0x200 and offset 0x40 reads from 0x230.
                for (int nCourseCounter = 0; nCourseCounter < m_nCourseCount; nCourseCounter++)
                {
                    if (isCommunicationAborted)
                    {
                        return TParameterErrorInfo.CANCELED;
                    }

                    int nStartID = m_nCommunicationDiagramCourseStartID + 
                                   nCourseCounter * m_nCommunicationDiagramCourseOffset + 
                                   m_nCommunicationDiagramCourseOffset - 16;

                    // One value per diagram, so the range is nStartID..nStartID + diagram count -
                    // 1.
                    CReadWriteParameter referenceParameterIDs = readItem(createDiagramReadString(nStartID, 
                                                                                                 nStartID + m_diagrams.Length - 1));
                    nProgressCount++;
                    a_ProgressDelegate.Invoke(nProgressCount, referenceParameterIDs.error, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                    if (referenceParameterIDs.error.hasError)
                    {
                        return referenceParameterIDs.error;
                    }
                    setCourseReferenceParamID(nCourseCounter, referenceParameterIDs.data);
                }

                // Sampling rates come last; setSamplingRatesData applies them only to diagrams
                // with a valid related report.
                CReadWriteParameter samplingRateReadParams = readItem(createDiagramSamplingRateReadString());
                nProgressCount++;
                a_ProgressDelegate.Invoke(nProgressCount, samplingRateReadParams.error, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                if (samplingRateReadParams.error.hasError)
                {
                    return samplingRateReadParams.error;
                }
                setSamplingRatesData(samplingRateReadParams.data);

                // Sets progress to the full count in case the counted steps differ from the total.
                a_ProgressDelegate.Invoke(getReadItemCount(), TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                // Raised once after all data are in place.
                WM_UpdateEvent(EventArgs.Empty, this);
            }
            finally
            {
                // Runs on every exit from the try block; only when communication was aborted are
                // all report data cleared and all diagrams reset, so no half-read state remains.
                if (isCommunicationAborted)
                {
                    foreach (CReportData report in m_reports)
                    {
                        report.clearAllDataInvoked();
                    }
                    foreach (CDiagramData diagram in m_diagrams)
                    {
                        diagram.initAllAndInvoke();
                    }
                }
            }
            return TParameterErrorInfo.NO_ERROR;
        }

        /// <summary>
        /// Liest die Daten eines Berichts vom Gerät
        /// </summary>
        /// <param name="a_nRelativeReportIndex">relativer Bericht-Index</param>
        /// <returns>Fehlerinformation des Lesezugriffs</returns>
        private TParameterErrorInfo readReportData(int a_nRelativeReportIndex)
        {
            // Data are replaced only on success; on error the report keeps its old values and the
            // error is passed on.
            CReadWriteParameter reportData = readItem(createReadReportString(a_nRelativeReportIndex));
            if (!reportData.error.hasError)
            {
                // Clearing first ensures values not contained in the new data do not remain from
                // the last read.
                m_reports[a_nRelativeReportIndex].clearAllDataInvoked();
                m_reports[a_nRelativeReportIndex].setAllDataInvoked(reportData.data);
            }
            return reportData.error;
        }

        /// <summary>
        /// Methode, welche bedingt, dass diese parent-SIF-Komponente angelegt wird, bevor deren 
        /// untergeordnete SIF-Komponenten geladen werden
        /// </summary>
        public override bool requiresParentDirectoryDataForReading
        {
            get
            {
                // This SIF does not need its parent's data before reading.
                return false;
            }
        }

        /// <summary>
        /// Methode, welche die Onlinefunktion für das Schreiben implementiert. 
        /// </summary>
        protected override TParameterErrorInfo onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            // Nothing is written to the device; the data are read only.
            return TParameterErrorInfo.NO_ERROR;
        }

        /// <summary>
        /// Eine Methode um aus einem IXRIRIO-PC-Layoutfile die Parameter des SIF ins Backend zu lesen.
        /// </summary>
        /// <param name="a_file">Ein IXRIRIO-Tro-File, aus dem der Projektverlauf gelesen wird</param>
        public override void readFromFile(CTroFile a_file)
        {
            // Without a "_CONFIG" table nothing is imported, but report links and the GUI are
            // still refreshed below.
            CTurboDataTable tableConfigs = a_file.dataSet.getTable(m_strExportName + "_CONFIG");
            if (tableConfigs != null)
            {
                for (int nColIndex = 0; nColIndex < tableConfigs.columnCount; nColIndex++)
                {
                    // Config values come from the single row, column by column in descriptor
                    // order.
                    m_configData.setRawValue(nColIndex, tableConfigs.getItem(nColIndex, 0), TParameterDataSource.IMPORT);
                }

                // Report rows are matched to m_reports by position, so the file must have at most
                // as many rows as there are reports; the first three columns are "TRUE"/"FALSE"
                // text, any other text counts as false.
                CTurboDataTable tableReports = a_file.dataSet.getTable(m_strExportName);
                for (int nReportIndex = 0; nReportIndex < tableReports.rowCount; nReportIndex++)
                {
                    int nOffset = 0;
                    m_reports[nReportIndex].setIsValid(tableReports.getItem(nOffset, nReportIndex) == "TRUE", TParameterDataSource.IMPORT);
                    nOffset++;
                    m_reports[nReportIndex].setIsWriteProtected(tableReports.getItem(nOffset, nReportIndex) == "TRUE", TParameterDataSource.IMPORT);
                    nOffset++;
                    m_reports[nReportIndex].setIsReference(tableReports.getItem(nOffset, nReportIndex) == "TRUE", TParameterDataSource.IMPORT);
                    nOffset++;
                    // The column count comes from the first report's descriptors, since all
                    // reports share the same layout.
                    for (int nColIndex = 0; nColIndex < m_reports[0].descriptorsCount; nColIndex++)
                    {
                        m_reports[nReportIndex].setRawValue(nColIndex, tableReports.getItem(nOffset, nReportIndex), TParameterDataSource.IMPORT);
                        nOffset++;
                    }

                    // Links are cleared here and rebuilt from the imported diagram data by
                    // updateReportDiagramReferencesFromParameters.
                    m_reports[nReportIndex].diagram = null;
                }

                CTurboDataTable tableDiagrams = a_file.dataSet.getTable(m_strExportName + "_DIAGRAM");

                // Export writes m_nCourseCount consecutive rows, one per course, for each linked
                // diagram only, and the rows are consumed in diagram order. A diagram whose rows
                // name an invalid report still advances by its full row count; diagrams beyond the
                // last row are left unlinked.
                int nDiagramCourseImportIndex = 0;

                foreach (CDiagramData diagramData in m_diagrams)
                {
                    // The related-report column holds the relative report index, so it is turned
                    // into an absolute one before isIndexInRange and calculateRelativeReportIndex.
                    int nRelatedReportValue = calculateAbsoluteReportIndex(nDiagramCourseImportIndex < tableDiagrams.rowCount ? int.Parse(tableDiagrams.getItem(TABLE_DIAGRAM_COL_REPORT_INDEX, nDiagramCourseImportIndex)) : -1);
                    // An empty or exhausted table gives -1 here, and -1 plus the offset is out of
                    // range unless some report has that index, so the diagram is reset and
                    // unlinked.
                    if (!isIndexInRange(nRelatedReportValue))
                    {
                        diagramData.initAllAndInvoke();
                        diagramData.setSamplingRate(0, TParameterDataSource.DEFAULT);
                        diagramData.setRelativeRelatedReport(-1, TParameterDataSource.DEFAULT);
                        nDiagramCourseImportIndex += m_nCourseCount;
                        continue;
                    }

                    // The stored sampling rate and reference IDs come from the diagram's first row
                    // and each following course row.
                    diagramData.setRelativeRelatedReport(calculateRelativeReportIndex(nRelatedReportValue), TParameterDataSource.IMPORT);
                    diagramData.setSamplingRate(int.Parse(tableDiagrams.getItem(TABLE_DIAGRAM_COL_SAMPLING_RATE_INDEX, nDiagramCourseImportIndex)), TParameterDataSource.IMPORT);

                    foreach (CValueCourse valueCourse in diagramData.courses)
                    {
                        valueCourse.setReferenceParameterID(int.Parse(tableDiagrams.getItem(TABLE_DIAGRAM_COL_PARAMETER_ID_INDEX, nDiagramCourseImportIndex)), TParameterDataSource.IMPORT);
                        // Course values are read by column name, "0" to m_nCourseSize - 1, as
                        // written by writeToDataSet.
                        for (int nIndexValues = 0; nIndexValues < m_nCourseSize; nIndexValues++)
                        {
                            valueCourse.setCourseData(nIndexValues, int.Parse(tableDiagrams.getItem(nIndexValues.ToString(), nDiagramCourseImportIndex)), TParameterDataSource.IMPORT);
                        }
                        nDiagramCourseImportIndex++;
                    }
                }
            }

            // Rebuilt whether or not the tables existed, so report.diagram always matches the
            // diagrams' related-report indices.
            updateReportDiagramReferencesFromParameters();
            if (gui != null)
            {
                gui.updateReportView();
                gui.updateOverview(m_reports);
                gui.updateDiagramView(m_activeReportIndexArray);
            }
            // Imported data count as the saved state.
            isModified = false;
        }

        /// <summary>
        /// Eine Funktion, die alle Speicherplätze die zur Initialisierung nötig sind in Gang bring.
        /// </summary>
        public override void reinitialize()
        {
            // Clears error texts and diagram links; report values themselves stay.
            foreach (CReportData report in m_reports)
            {
                report.errorText = "";
                report.diagram = null;
            }
            if (gui != null)
            {
                // The view is reset only when a GUI exists.
                gui.resetDiagramView();
            }
            isModified = false;
        }

        /// <summary>
        /// Methode, mit der die Sprache für die SIF geändert werden kann
        /// </summary>
        /// <param name="a_strLanguage">neue Sprache, die angewendet werden soll</param>
        public override void setLanguage(string a_strLanguage)
        {
            // Repeated calls with the same language do nothing, so no update event or GUI refresh
            // fires.
            if (m_strLanguage != a_strLanguage)
            {
                m_strLanguage = a_strLanguage;
                CStaticLanguage.rm.setLanguage(a_strLanguage);

                // The report view model is only present after loadReportViewConfiguration
                // succeeded; it takes applicationInfo.language, not the passed language.
                if (m_reportViewDataModel != null)
                {
                    ((CBaseLayoutEngineDataModel)m_reportViewDataModel).rm.setLanguage(applicationInfo.language);
                }

                // Raised only if there is a handler.
                if (WM_UpdateEvent != null)
                {
                    WM_UpdateEvent(EventArgs.Empty, this);
                }

                if (gui != null)
                {
                    gui.updateLanguage(a_strLanguage);
                }
            }
        }

        /// <summary>
        /// Methode um die SIF-Attributliste mit Daten zu füllen aus einem übergebenen IXRIRIO-Text
        /// </summary>
        /// <param name="a_params">Zu lesendes IXRIRIO-Textobject</param>
        /// <param name="a_applicationInfo">Zugriff auf alle relevanten ANwendungsdaten</param>
        public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            // Reads the shared part of the layout list and then the diagram title that follows it.
            int nOffset = 0;
            updateData(a_params, ref nOffset);
            // nOffset already points past the report view file name, where updateData stopped.
            DiagramViewTitle = a_params[nOffset].Value;
        }

        /// <summary>
        /// Methode um das mit einer SIF-Attributliste gefüllten IXRIRIO-Textobject mit Werten zu versehen. 
        /// die Parameter des Textobjects entsprechen den IXRIRIO-Parametern
        /// des Layoutfiles. 
        /// </summary>
        /// <param name="a_params">Zu schreibendes IXRIRIO-Textobject</param>
        /// <param name="a_applicationInfo">Zugriff auf alle relevanten ANwendungsdaten</param>
        public override void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            // After the shared part, the layout list holds the byte order and the maximum read
            // count.
            int nOffset = 0;
            updateData(a_params, ref nOffset);
            // Both values may be given directly or as names of communication parameters (see
            // getMaxParametersAndByteOrder).
            getMaxParametersAndByteOrder(a_params, ref nOffset, out m_nCommunicationMaxRead, out m_CommunicationByteOrder);
        }

        /// <summary>
        /// Übernimmt die angeforderten Bericht- und Diagrammdaten in den angeforderten Bericht
        /// </summary>
        internal void updateReportDiagramData()
        {
            // Consumes RequestedRWParameterReportDiagramData in the order requestReadReport built
            // it: report data, per-course reference IDs, related reports, sampling rates, then
            // course chunks of the first linked diagram. Both methods must keep this order and the
            // same chunking, or values end up in the wrong place.
            int nReportIndex = relativeRequestedReportIndex;
            string strErrorText = "";
            // List<T>.Enumerator is a struct, so it is passed by ref to isNextRWParameterValid to
            // keep the position across calls.
            List<CReadWriteParameter>.Enumerator posRWParameter = RequestedRWParameterReportDiagramData.GetEnumerator();
            // A failed or missing entry is skipped but still counts as consumed, so later entries
            // stay aligned.
            if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
            {
                setReportData(nReportIndex, posRWParameter.Current.data);
            }

            // Diagram entries are expected only when the report had a diagram when
            // requestReadReport ran.
            if (m_reports[nReportIndex].diagram != null)
            {
                // One reference ID entry per course, each covering all diagrams.
                for (int nCourseCounter = 0; nCourseCounter < m_nCourseCount; nCourseCounter++)
                {
                    if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
                    {
                        setCourseReferenceParamID(nCourseCounter, posRWParameter.Current.data);
                    }
                }

                if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
                {
                    setRelatedReportsData(posRWParameter.Current.data);
                }

                if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
                {
                    setSamplingRatesData(posRWParameter.Current.data);
                }

                // Only the first diagram linked to this report gets course data, matching the
                // single diagram requestReadReport queued reads for.
                foreach (CDiagramData diagramData in m_diagrams)
                {
                    if (diagramData.getRelativRelatedReport() != nReportIndex)
                    {
                        continue;
                    }

                    for (int nCourseCounter = 0; nCourseCounter < m_nCourseCount; nCourseCounter++)
                    {
                        string strKurvenData = "";
                        // Uses the same chunk size rule as requestReadReport so each queued chunk
                        // is taken exactly once; a failed chunk leaves the course text short.
                        for (int nReadOffset = 0; nReadOffset < m_nCourseSize; /* nothing */)
                        {
                            int nReadCounter = Math.Min(m_nCommunicationMaxRead,
                                m_nCommunicationMaxReadSize / CDataDescriptor.getTypeSize(CDataDescriptor.ReportDataType.INT16));
                            if (nReadCounter > (m_nCourseSize - nReadOffset))
                            {
                                nReadCounter = m_nCourseSize - nReadOffset;
                            }

                            if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
                            {
                                strKurvenData += posRWParameter.Current.data;
                            }

                            nReadOffset += nReadCounter;
                        }

                        // Complete text only, as in onRead; the course is written through the
                        // report's diagram reference.
                        if (strKurvenData.Length == m_nCourseSize * CDataDescriptor.getTypeSize(CDataDescriptor.ReportDataType.INT16) * 2)
                        {
                            m_reports[nReportIndex].diagram.courses[nCourseCounter].setAllCourseDataInvoked(strKurvenData, 0, m_nCourseSize, m_CommunicationByteOrder == ByteOrder.Intel);
                        }
                    }

                    break;
                }
            }

            // Holds the last error text found, or empty when all entries succeeded.
            m_reports[nReportIndex].errorText = strErrorText;
            // Emptying the list makes readingReportData false again.
            RequestedRWParameterReportDiagramData.Clear();
        }

        /// <summary>
        /// Geht zum nächsten Lese-Parameter und prüft ihn auf Fehler
        /// </summary>
        /// <param name="strErrorText">erhält im Fehlerfall den Fehlertext</param>
        /// <param name="posRWParameter">Position in der Liste der Lese-Parameter</param>
        /// <returns>true, wenn ein weiterer fehlerfreier Parameter vorhanden ist</returns>
        private static bool isNextRWParameterValid(ref string strErrorText, ref List<CReadWriteParameter>.Enumerator posRWParameter)
        {
            // Moves to the next entry; false when the list is exhausted or the entry has an error.
            if (posRWParameter.MoveNext())
            {
                if (!posRWParameter.Current.error.hasError)
                {
                    return true;
                }
                // Only the error text of failing entries is kept, each overwriting the one before.
                strErrorText = posRWParameter.Current.error.errorText;
            }
            return false;
        }

        /// <summary>
        /// Übernimmt das Ergebnis des angeforderten Schreibschutz-Wechsels
        /// </summary>
        internal void updateWriteProtection()
        {
            // Runs on the remote control's invoke object, like the other setters that change
            // report or diagram state.
            applicationRemoteControl.invokeObject.invoke((Action)delegate
            {
                int nProtectionValue = -1;
                // The request data hold the one-based report number set by requestWriteProtection;
                // text that is not a number leaves the request unchanged.
                if (!int.TryParse(RequestedRWParameterWriteProtection.data, out nProtectionValue))
                {
                    return;
                }
                // Back to the zero-based index, e.g. value 4 gives report 3.
                int nReportIndex = nProtectionValue - 1;
                if (!RequestedRWParameterWriteProtection.error.hasError)
                {
                    m_reports[nReportIndex].errorText = "";
                    // On success the protection is toggled locally, matching the set or reset
                    // request that requestWriteProtection chose from the same state.
                    m_reports[nReportIndex].setIsWriteProtected(!m_reports[nReportIndex].getIsWriteProtected(), TParameterDataSource.CHANGE_SOURCE);
                }
                else
                {
                    m_reports[nReportIndex].errorText = RequestedRWParameterWriteProtection.error.errorText;
                }
                RequestedRWParameterWriteProtection = null;
            });
        }

        private void updateMaxTelegramSize()
        {
            // An empty value keeps the current limit (240 by default).
            string strMaxCELReadStructSize = applicationRemoteControl.getCommunicationParamameter("MaxCELReadStructSize");
            if (strMaxCELReadStructSize != "")
            {
                m_nCommunicationMaxReadSize = Int32.Parse(strMaxCELReadStructSize);
            }
        }

        private void getMaxParametersAndByteOrder(IList<ITreeItem> a_dataList, ref int a_nOffset, out int a_nMaxRead, out ByteOrder a_byteOrder)
        {
            // First entry: either "intel"/"motorola" (any case) or the name of a communication
            // parameter that holds one of them.
            string strMaxReadOffset = a_dataList[a_nOffset].Value;
            a_nOffset++;

            // Any other text is looked up as a parameter name; a missing parameter becomes empty
            // text and thus the Intel value.
            if (strMaxReadOffset.ToLowerInvariant() != "intel" && strMaxReadOffset.ToLowerInvariant() != "motorola")
            {
                // Als Parameter angegeben
                strMaxReadOffset = applicationRemoteControl.getCommunicationParamameter(strMaxReadOffset);
                if (strMaxReadOffset == null)
                {
                    strMaxReadOffset = "";
                }
            }
            // Only "motorola" selects Motorola; everything else gives Intel.
            a_byteOrder = ByteOrder.Intel;
            if (strMaxReadOffset.ToLowerInvariant() == "motorola")
            {
                a_byteOrder = ByteOrder.Motorola;
            }

            string strMaxTelegramReadCount = a_dataList[a_nOffset].Value;
            a_nOffset++;
            // The second entry is either a number or the name of a communication parameter. When
            // it is neither, a_nMaxRead falls back to 1; a literal 0 makes requestReadReport
            // throw.
            a_nMaxRead = 1;
            // A number is used as is; otherwise the text is looked up as a communication parameter
            // and parsed, which throws if the parameter is not a number.
            if (!int.TryParse(strMaxTelegramReadCount, out a_nMaxRead))
            {
                a_nMaxRead = 1;
                strMaxTelegramReadCount = applicationRemoteControl.getCommunicationParamameter(strMaxTelegramReadCount);
                if (string.IsNullOrEmpty(strMaxTelegramReadCount) == false)
                {
                    a_nMaxRead = Int32.Parse(strMaxTelegramReadCount);
                }
            }
        }

        private void updateData(IList<ITreeItem> a_params, ref int a_nOffset)
        {
            // ein Hack, damit der ParameterOffset in der Anonymen Methode
            // auch außerhalb der Anonymen Methode verwendet werden kann
            // a_nOffset ist default ein mutable -einen solchen kann man nicht benutzen
            int nOffset = a_nOffset;
            // Reads, in order: report values command ID, one "Visible"/other entry per report
            // descriptor, current report index, one index per active report and the report view
            // file name.
            MethodInvoker onUpdate = () =>
            {
                m_strReadReportValuesCommandID = a_params[nOffset].Value;
                nOffset++;

                // Only the exact text "Visible" makes a descriptor visible.
                foreach (CDataDescriptor descriptor in m_reportDataDescriptors)
                {
                    descriptor.Visible = a_params[nOffset].Value == "Visible";
                    nOffset++;
                }

                m_nCurrentReportIndex = a_params[nOffset].intValue;
                nOffset++;

                // Active indices are read without moving nOffset; it moves past them after the
                // optional shift below.
                for (int nActiveReportCounter = 0; nActiveReportCounter < ActiveReportsCount; nActiveReportCounter++)
                {
                    m_activeReportIndexArray[nActiveReportCounter] = a_params[nOffset + nActiveReportCounter].intValue;
                }

                // A pending last active report drops the first active index and is appended at the
                // end, and the layout list is updated too. E.g. active [3, 7, 9] with last report
                // 12 becomes [7, 9, 12].
                if (gui != null && m_bLastActiveReport)
                {
                    for (int nActiveReportCounter = 0; nActiveReportCounter < ActiveReportsCount - 1; nActiveReportCounter++)
                    {
                        m_activeReportIndexArray[nActiveReportCounter] = m_activeReportIndexArray[nActiveReportCounter + 1];
                        a_params[nOffset + nActiveReportCounter].intValue = m_activeReportIndexArray[nActiveReportCounter];
                    }
                    m_activeReportIndexArray[ActiveReportsCount - 1] = m_nLastActiveReport;
                    a_params[nOffset + ActiveReportsCount - 1].intValue = m_activeReportIndexArray[ActiveReportsCount - 1];
                    // The shift happens only once per setLastActiveReport call.
                    m_bLastActiveReport = false;
                }

                if (gui != null)
                {
                    gui.updateOverview(m_reports);
                }
                nOffset += ActiveReportsCount;


                // The link resolver gets the current reports and active indices before the report
                // view is reloaded or refreshed.
                m_reportViewLinkResolver.applyData(m_reports, m_activeReportIndexArray);
                // A changed file name loads a new view configuration; the same name only refreshes
                // the GUI view.
                if (m_strReportViewConfigFileName != a_params[nOffset].Value)
                {
                    m_strReportViewConfigFileName = a_params[nOffset].Value;
                    loadReportViewConfiguration();
                }
                else
                {
                    if (gui != null)
                    {
                        gui.updateReportView();
                    }
                }
                // nOffset now points past the file name, where the calling method continues.
                nOffset++;

                if (gui != null)
                {
                    gui.updateDiagramView(m_activeReportIndexArray);
                }
            };

            // With a GUI the update runs through its invoke object; without one it runs directly.
            if (gui != null)
            {
                gui.invokeObject.invoke(onUpdate);
            }
            else
            {
                onUpdate();
            }
            // The caller's offset is taken from the local that onUpdate advances.
            a_nOffset = nOffset;
        }

        /// <summary>
        /// Errechnet den relativen Bericht-Index zu einem absoluten (= ParameterIndex).
        /// </summary>
        /// <param name="a_nAbsoluteIndex">absoluter Index</param>
        /// <returns>relativen Bericht-Index</returns>
        private int calculateRelativeReportIndex(int a_nAbsoluteIndex)
        {
            // E.g. an offset of 1 turns device index 5 into position 4 in m_reports.
            return (a_nAbsoluteIndex - m_nReportDiagramOffset);
        }

        /// <summary>
        /// Errechnet den absoluten Bericht-Index zu einem relativen (= ParameterIndex).
        /// </summary>
        /// <param name="a_nRelativeIndex">relativer Index</param>
        /// <returns>absoluten Bericht-Index</returns>
        private int calculateAbsoluteReportIndex(int a_nRelativeIndex)
        {
            return (a_nRelativeIndex + m_nReportDiagramOffset);
        }

        /// <summary>
        /// Prüft ob ein absoluten Bericht-Index zu lässig ist.
        /// </summary>
        /// <param name="a_nAbsolutIndex">absoluten Bericht-Index</param>
        /// <returns>wenn zulässiger Bericht Index true sonst false</returns>
        private bool isIndexInRange(int a_nAbsolutIndex)
        {
            // The parameter is an absolute index; it is converted first and then checked against
            // 0..m_reports.Count - 1.
            a_nAbsolutIndex = calculateRelativeReportIndex(a_nAbsolutIndex);

            if (a_nAbsolutIndex < 0)
            {
                return false;
            }

            if (a_nAbsolutIndex >= m_reports.Count)
            {
                return false;
            }

            return true;
        }

        private string createReadReportString(int a_nRelativeIndex)
        {
            // The index write comes before the read command in one string, e.g.
            // "$[Write:Idx=3]$Read" for report 3 with command IDs Idx and Read.
            return "$[Write:" + m_strWriteIndexCommandID + "=" + a_nRelativeIndex + "]$" + m_strReadReportValuesCommandID;
        }

        private string createFlagsReadString(int a_nFirstIndex, int a_nLastIndex)
        {
            // Writes the first and last index, then reads the range with the flags command; both
            // ends are inclusive.
            string strWriteFirstIndex = "$[Write:" +  m_strWriteFirstIndexCommandID + "=" + a_nFirstIndex + "]$";
            string strWriteLastIndex = "$[Write:" + m_strWriteLastIndexCommandID + "=" + a_nLastIndex + "]$";
            return strWriteFirstIndex + strWriteLastIndex + m_strReadReportFlagsCommandID;
        }

        private string createDiagramReadString(int a_nFirstIndex, int a_nLastIndex)
        {
            string strWriteFirstIndex = "$[Write:" + m_strWriteFirstIndexCommandID + "=" + a_nFirstIndex + "]$";
            string strWriteLastIndex = "$[Write:" + m_strWriteLastIndexCommandID + "=" + a_nLastIndex + "]$";
            return strWriteFirstIndex + strWriteLastIndex + m_strDiagramReadValuesCommandID;
        }

        internal string createDiagramRelatedReportsReadString()
        {
            // One related-report index per diagram, starting at 0x100.
            return createDiagramReadString(DIAGRAM_RELATED_REPORT_OFFSET,
                                DIAGRAM_RELATED_REPORT_OFFSET + m_diagrams.Length - 1);
        }

        internal string createDiagramSamplingRateReadString()
        {
            // One sampling rate per diagram, starting at 0xF000.
            return createDiagramReadString(DIAGRAM_SAMPLING_RATE_OFFSET,
                                DIAGRAM_SAMPLING_RATE_OFFSET + m_diagrams.Length - 1);
        }

        private string createConfigReadString()
        {
            // The config read is a plain command with no index prefix.
            return m_strConfigReadValuesCommandID;
        }

        internal void setReportData(int a_nRelativeIndex, string a_strData)
        {
            // Unlike readReportData, old data are not cleared first.
            m_reports[a_nRelativeIndex].setAllDataInvoked(a_strData);

            // Receiving the requested report ends the pending request.
            if (a_nRelativeIndex == relativeRequestedReportIndex)
            {
                relativeRequestedReportIndex = -1;
            }
        }

        internal void setCourseReferenceParamID(int a_nCourse, string a_strData)
        {
            // The data hold one INT32-sized piece per diagram, in diagram order, each piece two
            // characters per byte.
            applicationRemoteControl.invokeObject.invoke((Action)delegate
            {
                int nFullSize = CDataDescriptor.getTypeSize(CDataDescriptor.ReportDataType.INT32);

                int diagramIndex = 0;
                // Steps through the text by piece length, e.g. an INT32 size of 4 gives
                // 8-character pieces; the text must hold at least one piece per diagram.
                for (int nReportIndex = 0; nReportIndex < m_diagrams.Length * nFullSize * 2; nReportIndex += nFullSize * 2)
                {
                    string strPiece = a_strData.Substring(nReportIndex, nFullSize * 2);
                    // Only diagrams linked to a report take the read ID; others get 0 as a
                    // default.
                    if (m_diagrams[diagramIndex].isRelativRelatedValid)
                    {
                        m_diagrams[diagramIndex].courses[a_nCourse].setReferenceParameterID(
                            CDataDescriptor.extractInteger(strPiece, 
                                           m_diagrams[diagramIndex].courses[a_nCourse].referenceParameterDataDescriptor.DataType, 
                                           true), TParameterDataSource.CHANGE_SOURCE);
                    }
                    else
                    {
                        m_diagrams[diagramIndex].courses[a_nCourse].setReferenceParameterID(0, TParameterDataSource.DEFAULT);
                    }

                    diagramIndex++;
                }
            });
        }

        /// <summary>
        /// Setz das Parameter-Flag in Liste der Reporten
        /// </summary>
        /// <param name="a_nDataID">ID des Flag-Parameters im Geräte-Liste</param>
        /// <param name="a_strData">Die Flag-Information</param>
        internal void setParameterFlagStatus(int a_nDataID, string a_strData)
        {
            // Data IDs 0 to 2 are the three flag blocks and 3 or more the test status, matching
            // the order of createRWParameterFlags.
            applicationRemoteControl.invokeObject.invoke((Action)delegate
            {
                if (a_nDataID >= 3)
                {
                    setTestStatusData(a_strData);
                    return;
                }
                setParameterFlags(a_nDataID, a_strData);
            });
        }

        private void setParameterFlags(int a_nFlag, string a_strData)
        {
            // Byte n holds the flags of reports 8n to 8n + 7, lowest bit first, each byte as two
            // characters of text.
            applicationRemoteControl.invokeObject.invoke((Action)delegate
            {
                int reportIndex = 0;
                // Rounded up, e.g. 20 reports need 3 bytes.
                int nBlockCount = ReportCount / 8;
                if (ReportCount % 8 > 0)
                {
                    nBlockCount++;
                }
                for (int nDataIndex = 0; nDataIndex < nBlockCount; nDataIndex++)
                {
                    byte nFlagBlock = CDataDescriptor.extractDataToBYTE(a_strData.Substring(nDataIndex * 2, 2), true);
                    for (int nFlagIndex = 0; nFlagIndex < 8; nFlagIndex++)
                    {
                        if (reportIndex < ReportCount)
                        {
                            // Bits beyond the last report in the final byte are ignored.
                            m_reports[reportIndex].setFlag(a_nFlag, (nFlagBlock & 1) == 1, TParameterDataSource.CHANGE_SOURCE);
                        }
                        // Shifts the next report's bit into the lowest position.
                        nFlagBlock /= 2;
                        reportIndex++;
                    }
                }
            });
        }

        private void setTestStatusData(string a_strData)
        {
            // One INT16 value per report, stored as text in each report's test status value.
            List<int> readResult = CDataDescriptor.extractByteArrayToListOfInteger(a_strData, CDataDescriptor.ReportDataType.INT16, true);

            int reportIndex = 0;
            foreach (int value in readResult)
            {
                // The data must not hold more values than there are reports.
                m_reports[reportIndex].setRawValue(m_reports[reportIndex].testStatusID, value.ToString(), TParameterDataSource.CHANGE_SOURCE);
                reportIndex++;
            }
        }

        internal void setRelatedReportsData(string a_strData)
        {
            applicationRemoteControl.invokeObject.invoke((Action)delegate
            {
                // One INT16 absolute report index per diagram, in diagram order.
                List<int> readResult = CDataDescriptor.extractByteArrayToListOfInteger(a_strData, 
                                                   CDataDescriptor.ReportDataType.INT16, true);

                int diagramIndex = 0;
                foreach (int value in readResult)
                {
                    CDiagramData diagram = m_diagrams[diagramIndex];
                    diagramIndex++;

                    // In range values are stored as relative indices, e.g. offset 1 and value 1
                    // give report 0; others unlink the diagram with -1.
                    if (isIndexInRange(value))
                    {
                        diagram.setRelativeRelatedReport(calculateRelativeReportIndex(value), TParameterDataSource.CHANGE_SOURCE);
                    }
                    else
                    {
                        diagram.setRelativeRelatedReport(-1, TParameterDataSource.DEFAULT);
                    }
                }
                // Report links are rebuilt right after the indices change so report.diagram stays
                // in step.
                updateReportDiagramReferencesFromParameters();
            });
        }

        private void updateReportDiagramReferencesFromParameters()
        {
            for (int nReportIndex = 0; nReportIndex < m_reports.Count; nReportIndex++)
            {
                // The first diagram pointing at a report wins; reports without one get null.
                CDiagramData diagram = m_diagrams.FirstOrDefault(d => d.getRelativRelatedReport() == nReportIndex);
                m_reports[nReportIndex].diagram = diagram;
            }
        }

        internal void setSamplingRatesData(string a_strData)
        {
            applicationRemoteControl.invokeObject.invoke((Action)delegate
            {
                // One INT32 sampling rate per diagram, in diagram order.
                List<int> readResult = CDataDescriptor.extractByteArrayToListOfInteger(a_strData, CDataDescriptor.ReportDataType.INT32, true);
                int CourseIndex = 0;
                foreach (int value in readResult)
                {
                    CDiagramData diagram = m_diagrams[CourseIndex];
                    if (diagram.isRelativRelatedValid)
                    {
                        diagram.setSamplingRate(value, TParameterDataSource.CHANGE_SOURCE);
                    }
                    else
                    {
                        // Unlinked diagrams get a fixed default rate instead of the read value.
                        diagram.setSamplingRate(1220, TParameterDataSource.DEFAULT);
                    }
                    CourseIndex++;
                }
            });
        }

        internal List<CReadWriteParameter> createRWParameterReports()
        {
            List<CReadWriteParameter> reportParameters = new List<CReadWriteParameter>();

            for (int reportIndex = 0; reportIndex < ReportCount; reportIndex++)
            {
                CReadWriteParameter reportParameter = new CReadWriteParameter();
                // One report read request per report, each with its own index write.
                reportParameter.id = createReadReportString(reportIndex);
                reportParameters.Add(reportParameter);
            }

            return reportParameters;
        }

        internal List<CReadWriteParameter> createRWParameterFlags()
        {
            List<CReadWriteParameter> flagParameters = new List<CReadWriteParameter>();

            for (int flagIndex = 0; flagIndex < 3; flagIndex++)
            {
                // Same ranges as in onRead: one byte per eight reports, rounded up.
                int nFlagReportStart = m_nCommunicationFlagsStartID + (flagIndex * DIAGRAM_RELATED_REPORT_OFFSET);
                int nFlagReportEnd = nFlagReportStart + (ReportCount / 8) - 1;
                if (ReportCount % 8 > 0)
                {
                    nFlagReportEnd++;
                }
                CReadWriteParameter flagParameter = new CReadWriteParameter();
                flagParameter.id = createFlagsReadString(nFlagReportStart, nFlagReportEnd);
                flagParameters.Add(flagParameter);
            }

            // Test status values lie 1024 above the flags start ID, one value per report, e.g. 20
            // reports give start + 1024..start + 1043.
            int nTestFlagReportStart = m_nCommunicationFlagsStartID + (1024);    // test_status_flag
            int nTestFlagReportEnd = nTestFlagReportStart + ReportCount - 1;
            CReadWriteParameter testStatusParameter = new CReadWriteParameter();
            testStatusParameter.id = createFlagsReadString(nTestFlagReportStart, nTestFlagReportEnd);
            flagParameters.Add(testStatusParameter);

            return flagParameters;
        }

        private bool writeToDataSet(CTurboDataSet a_dataSet)
        {
            // One column per config descriptor and one data row.
            CTurboDataTable tableConfig = new CTurboDataTable(m_strExportName + "_CONFIG");

            for (int nColumnIndex = 0; nColumnIndex < m_configData.descriptorsCount; nColumnIndex++)
            {
                string strLabel = m_configData.getLabel(nColumnIndex);
                // Descriptors without a label are named "Data" plus the column index.
                if (strLabel == "")
                {
                    strLabel = "Data" + nColumnIndex;
                }
                tableConfig.addColumn(strLabel);
            }

            int nTableRow = 0;
            tableConfig.addRow();
            for (int nColumnIndex = 0; nColumnIndex < m_configData.descriptorsCount; nColumnIndex++)
            {
                tableConfig.setItem(nColumnIndex, nTableRow, m_configData.getFormatedProcessedValue(nColumnIndex));
            }


            CTurboDataTable tableReports = new CTurboDataTable(m_strExportName);
            int nColumnIndexOffset = 0;
            // The first three columns are the flags that readFromFile reads back in the same
            // order.
            tableReports.addColumn("Validity");
            nColumnIndexOffset++;
            tableReports.addColumn("WriteProtected");
            nColumnIndexOffset++;
            tableReports.addColumn("Reference");
            nColumnIndexOffset++;
            // Columns are named from the first report's labels.
            for (int nColumnIndex = 0; nColumnIndex < m_reports[0].descriptorsCount; nColumnIndex++)
            {
                string strLabel = m_reports[0].getLabel(nColumnIndex);
                if (strLabel == "")
                {
                    // The fallback counts the three flag columns, so the first unlabeled
                    // descriptor becomes "Data3".
                    strLabel = "Data" + nColumnIndexOffset;
                }
                tableReports.addColumn(strLabel);
                nColumnIndexOffset++;
            }

            nTableRow = 0;
            // One row per report, in collection order, so import can match rows by position.
            foreach (CReportData report in m_reports)
            {
                nColumnIndexOffset = 0;
                tableReports.addRow();
                tableReports.setItem(nColumnIndexOffset, nTableRow, report.getIsValid() ? "TRUE" : "FALSE");
                nColumnIndexOffset++;
                tableReports.setItem(nColumnIndexOffset, nTableRow, report.getIsWriteProtected() ? "TRUE" : "FALSE");
                nColumnIndexOffset++;
                tableReports.setItem(nColumnIndexOffset, nTableRow, report.getIsReference() ? "TRUE" : "FALSE");
                nColumnIndexOffset++;
                for (int nColumnIndex = 0; nColumnIndex < report.descriptorsCount; nColumnIndex++)
                {
                    tableReports.setItem(nColumnIndexOffset, nTableRow, report.getFormatedProcessedValue(nColumnIndex));
                    nColumnIndexOffset++;
                }
                nTableRow++;
            }

            // Four fixed columns, then one column per course value named "0", "1" and so on.
            CTurboDataTable tableDiagrams = new CTurboDataTable(m_strExportName + "_DIAGRAM");
            tableDiagrams.addColumn("RelatedReport");
            tableDiagrams.addColumn("Course");
            tableDiagrams.addColumn("SamplingRate");
            tableDiagrams.addColumn("ParameterID");
            for (int nIndex = 0; nIndex < m_nCourseSize; nIndex++)
            {
                tableDiagrams.addColumn(nIndex.ToString());
            }

            nTableRow = 0;
            // Only diagrams linked to a report are written, one row per course, in diagram order;
            // readFromFile relies on this layout.
            foreach (CDiagramData diagram in m_diagrams)
            {
                if (diagram.getRelativRelatedReport() < 0)
                {
                    continue;
                }

                int nCourseCounter = 0;
                foreach (CValueCourse valueCourse in diagram.courses)
                {
                    tableDiagrams.addRow();
                    // The related report is written as a relative index; import turns it back into
                    // an absolute one.
                    tableDiagrams.setItem(TABLE_DIAGRAM_COL_REPORT_INDEX, nTableRow, diagram.getRelativRelatedReport().ToString());
                    tableDiagrams.setItem(TABLE_DIAGRAM_COL_COURSE_INDEX, nTableRow, nCourseCounter.ToString());
                    nCourseCounter++;
                    tableDiagrams.setItem(TABLE_DIAGRAM_COL_PARAMETER_ID_INDEX, nTableRow, valueCourse.getReferenceParameterID().ToString());
                    tableDiagrams.setItem(TABLE_DIAGRAM_COL_SAMPLING_RATE_INDEX, nTableRow, diagram.getSamplingRate().ToString());
                    for (int nColumnIndex = 0; nColumnIndex < diagram.courseSize; nColumnIndex++)
                    {
                        // Values start at column 4, after the fixed columns.
                        tableDiagrams.setItem(nColumnIndex + TABLE_DIAGRAM_COL_VALUE_START_INDEX, nTableRow, valueCourse.getProcessedData(nColumnIndex).ToString());
                    }

                    nTableRow++;
                }
            }

            // All three tables are added, even when empty.
            a_dataSet.addTable(tableConfig);
            a_dataSet.addTable(tableReports);
            a_dataSet.addTable(tableDiagrams);

            return true;
        }

        //aufruf der WindowsMessagesEvents aus den Subkomponenten (REPORTS/DIAGRAMS)
        internal void invokedUpdate()
        {
            // Lets requestReadReport and requestWriteProtection raise the update event.
            WM_UpdateEvent(EventArgs.Empty, this);
        }

        private void loadReportViewConfiguration()
        {
            // On any error while reading or loading, the exception is shown and the model keeps
            // what it held before.
            try
            {
                CTurboDataSet dataset = new CTurboDataSet();
                dataset.readXml(Path.Combine(ModuleDirectory, m_strReportViewConfigFileName));

                m_reportViewDataModel = new CMultiGraphicDiagramDataModel();
                ((CBaseLayoutEngineDataModel)m_reportViewDataModel).loadFromDataset(dataset);
                ((CBaseLayoutEngineDataModel)m_reportViewDataModel).rm.setLanguage(applicationInfo.language);
            }
            catch (Exception exception)
            {
                (applicationInfo.getAdditionalValue("MessageBoxProvider") as IMessageBoxProvider).Show(exception);
                return;
            }
        }

        internal bool isDiagramViewValueValid(int a_nValue)
        {
            // Any other value, including negatives, counts as valid.
            if (a_nValue == GRAF_INVALID_VALUE)
            {
                return false;
            }
            return true;
        }

        internal CReportData getReportData(int a_nIndex)
        {
            return m_reports[a_nIndex];
        }

        internal int getCurrentReportIndex(int a_nCurrentReportIndex)
        {
            // Takes a position in the active list and returns the report index stored there.
            return m_activeReportIndexArray[a_nCurrentReportIndex];
        }

        public ObservableCollection<CReportData> reports { get { return m_reports; } }
        public int[] activeReports { get { return m_activeReportIndexArray; } }
        public int currentReportIndex { get { return m_nCurrentReportIndex; } }
        /// <summary>
        /// True while a write protection request is pending, until updateWriteProtection clears it
        /// after a numeric result.
        /// </summary>
        public bool writingWriteProtection { get { return RequestedRWParameterWriteProtection != null; } }
        /// <summary>
        /// True while queued report reads wait for updateReportDiagramData.
        /// </summary>
        public bool readingReportData { get { return RequestedRWParameterReportDiagramData.Count > 0; } }

        public TGraphViewFlags DiagramViewGraphViewFlags { get; private set; }
        public TGraphPresentationFlags DiagramViewGraphPresentationFlags { get; private set; }
        internal CAxisParameterData DiagramViewXAxisParameterData { get; private set; }
        internal List<CAxisParameterData> DiagramViewYAxisParameterDataList { get; private set; }
        internal List<Dictionary<int, CDiagramParameter>> DiagramViewListAxisParameter { get; private set; }

        public string DiagramViewTitle { get; private set; }
        public CMultiGraphicDiagramDataModel ReportViewDataModel { get { return m_reportViewDataModel; } }
        public CReportLinkResolver ReportViewLinkResolver { get { return m_reportViewLinkResolver; } }

        public void setLastActiveReport(int a_nReportIndex)
        {
            // Applied on the next updateData run with a GUI.
            m_bLastActiveReport = true;
            m_nLastActiveReport = a_nReportIndex;
        }

        public void requestReadReport(int a_nIndex)
        {
            // Set even offline, so it stays pending until setReportData receives that report.
            relativeRequestedReportIndex = a_nIndex;

            // Requests are queued only in online mode; the update event is raised in either case.
            if (isOnlineModeActive)
            {
                RequestedRWParameterReportDiagramData.Add(
                    new CReadWriteParameter()
                    {
                        id = createReadReportString(relativeRequestedReportIndex)
                    });

                // Diagram requests depend on the report's current link; updateReportDiagramData
                // checks the link again when consuming them.
                if (reports[a_nIndex].diagram != null)
                {
                    for (int nCounter = 0; nCounter < m_nCourseCount; nCounter++)
                    {
                        // Same reference ID location as in onRead: 16 below the next course block.
                        int nStartID = m_nCommunicationDiagramCourseStartID +
                                       nCounter * m_nCommunicationDiagramCourseOffset +
                                       m_nCommunicationDiagramCourseOffset - 16;

                        RequestedRWParameterReportDiagramData.Add(
                            new CReadWriteParameter()
                            {
                                id = createDiagramReadString(nStartID,
                                                nStartID + m_diagrams.Length - 1)
                            });
                    }

                    // Related reports and sampling rates follow the reference IDs in this order.
                    RequestedRWParameterReportDiagramData.Add(
                        new CReadWriteParameter()
                        {
                            id = createDiagramRelatedReportsReadString()
                        });

                    RequestedRWParameterReportDiagramData.Add(
                        new CReadWriteParameter()
                        {
                            id = createDiagramSamplingRateReadString()
                        });

                    // Counts diagrams until the first one linked to this report; its position
                    // decides the device index.
                    int nDiagramCounter = 0;
                    foreach (CDiagramData diagramData in m_diagrams)
                    {
                        if (diagramData.getRelativRelatedReport() != a_nIndex)
                        {
                            nDiagramCounter++;
                            continue;
                        }

                        for (int nCourseCounter = 0; nCourseCounter < m_nCourseCount; nCourseCounter++)
                        {
                            int nStartID = m_nCommunicationDiagramCourseStartID +
                                           nCourseCounter * m_nCommunicationDiagramCourseOffset +
                                           nDiagramCounter * m_nCommunicationDiagramOffset;

                            for (int nReadOffset = 0; nReadOffset < m_nCourseSize;)
                            {
                                // A non-positive maximum read count throws here, before a request
                                // with an empty range is queued.
                                int nReadCounter = m_nCommunicationMaxRead;
                                if (nReadCounter <= 0)
                                {
                                    throw new InvalidOperationException(DiagramViewTitle + ":maxParametersPerRead is :" +
                                                                        nReadCounter);
                                }

                                nReadCounter = Math.Min(nReadCounter,
                                                        m_nCommunicationMaxReadSize /
                                                        CDataDescriptor.getTypeSize(CDataDescriptor.ReportDataType.INT16));

                                if (nReadCounter > (m_nCourseSize - nReadOffset))
                                {
                                    nReadCounter = m_nCourseSize - nReadOffset;
                                }

                                // Each chunk is one request, in the same order
                                // updateReportDiagramData consumes them.
                                RequestedRWParameterReportDiagramData.Add(
                                    new CReadWriteParameter()
                                    {
                                        id = createDiagramReadString(nStartID + nReadOffset,
                                            nStartID + nReadOffset + nReadCounter - 1)
                                    });

                                nReadOffset += nReadCounter;
                            }
                        }

                        // Only the first linked diagram is queued.
                        break;
                    }
                }

            }

            // Raised after queuing so views can show the pending state.
            invokedUpdate();
        }

        public void requestWriteProtection(int a_nIndex)
        {
            if (isOnlineModeActive)
            {
                // An unprotected report gets the set item and a protected one the reset item.
                ITreeItem parameter = !m_reports[a_nIndex].getIsWriteProtected() ?
                    m_parameterReportWriteProtectionSetID : m_parameterReportWriteProtectionResetID;
                // The one-based report number is written into the item and becomes the request
                // data; updateWriteProtection subtracts 1 again.
                parameter.intValue = (a_nIndex + 1);
                RequestedRWParameterWriteProtection = new CReadWriteParameter()
                {
                    id = parameter.communicationItem,
                    data = parameter.Value,
                };
            }

            invokedUpdate();
        }
        

        protected override void verifyOnlineMode()
        {
            // Runs the online thread only while online mode is active and the GUI is visible;
            // otherwise a running thread is stopped.
            if (isOnlineModeActive && gui != null && gui.isVisible)
            {
                if (m_OnlineThread == null)
                {
                    updateMaxTelegramSize();
                    // The thread gets the connection and this SIF; the read size limit is
                    // refreshed just before.
                    m_OnlineThread = new CReportOnlineThread(clientConnection, this);
                    m_OnlineThread.startThread();

                    // Starting online access marks the SIF as modified.
                    isModified = true;
                }
            }
            else if (m_OnlineThread != null)
            {
                // Waits for the thread to end before dropping it, so a later start creates a new
                // one.
                m_OnlineThread.stopThread();
                m_OnlineThread.waitForTerminate(true);
                m_OnlineThread = null;
            }
        }

        /// <summary>
        /// Darstellung der Bytes im Text
        /// </summary>
        public enum ByteOrder
        {
            /// <summary>
            /// Chosen in getMaxParametersAndByteOrder; only the Intel value passes true to
            /// setAllCourseDataInvoked.
            /// </summary>
            Intel,
            Motorola
        }

        /// <summary>
        /// Schreiben in ein IXRIRIO-File (*.tro): es werden keine Daten geschrieben,
        /// nur der Änderungsstatus wird zurückgesetzt.
        /// </summary>
        /// <param name="a_file">Die Projektdatei</param>
        public override void writeToFile(CTroFile a_file)
        {
            // Only the modified state is reset.
            isModified = false;
        }
    }
}
