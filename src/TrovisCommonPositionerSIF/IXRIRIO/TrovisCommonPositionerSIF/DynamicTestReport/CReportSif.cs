using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonSIF;
using IXRIRIO.TroFileManager;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TurboDataSet;
using IXRIRIO.BaseLayoutEngine.DataModel;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.BaseResourceManager;
using System.IO;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Threading;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public abstract class CReportSif : CBaseSIFDataCore, IReportOverview
    {
        public enum ByteOrder
        {
            Intel,     
            Motorola,
        }

        #region Constants

        /// <summary>
        /// Diagram, Course, Sampling Rate, Parameter ID and Value 
        /// </summary>
        private const int TABLE_DIAGRAM_COL_REPORT_INDEX = 0;
        private const int TABLE_DIAGRAM_COL_COURSE_INDEX = 1;
        private const int TABLE_DIAGRAM_COL_SAMPLING_RATE_INDEX = 2;
        private const int TABLE_DIAGRAM_COL_PARAMETER_ID_INDEX = 3;
        private const int TABLE_DIAGRAM_COL_VALUE_START_INDEX = 4;

        private const int GRAF_INVALID_VALUE = 0x00007fff;

        private const int DIAGRAM_SAMPLING_RATE_OFFSET = 0xF000;
        private const int DIAGRAM_RELATED_REPORT_OFFSET = 0x100;
        #endregion

        #region Data Members

        /// <summary>
        /// Object that contains interfaces and methods of the application.
        /// </summary>
        private IApplicationInfo m_applicationInfo;

        /// <summary>
        /// The IGAuPI SIF Editor's unique ID. This must be the same as the TagName attribute 
        /// value for this SIF's entry in the appGuiDefinition.xml file.
        /// </summary>
        protected string m_strExportName;

        /// <summary>
        /// Offset of first diagram.
        /// </summary>
        private int m_nReportDiagramOffset;

        /// <summary>
        /// List of reports
        /// </summary>
        protected ObservableCollection<CReportData> m_reports;

        /// <summary>
        /// List of config file
        /// </summary>
        protected List<CConfigData> m_configData;

        private int m_nReportSize;

        /// <summary>
        /// index list of active reports.
        /// </summary>
        private int[] m_activeReportIndexArray;

        /// <summary>
        /// Dash style list of active reports.
        /// </summary>
        private int[] m_activeReportDashStyleArray;

        /// <summary>
        /// Draw point style list of active report diagrams.
        /// </summary>
        private int[] m_activeReportDrawPointStyleArray;

        /// <summary>
        /// Index of report which is requested for change.
        /// </summary>
        private int m_nCurrentReportIndex;

        /// <summary>
        /// Report is marked as last active report.
        /// </summary>
        private bool m_bLastActiveReport;

        /// <summary>
        /// Last active report
        /// </summary>
        private int m_nLastActiveReport;

        /// <summary>
        /// Name of report view configuration file.
        /// </summary>
        private string m_strReportViewConfigFileName;

        /// <summary>
        /// Report view datamodel.
        /// </summary>
        private CMultiGraphicDiagramDataModel m_reportViewDataModel;

        /// <summary>
        /// List of diagrams.
        /// </summary>
        private List<CDiagramData> m_diagrams;

        /// <summary>
        /// Number of diagrams
        /// </summary>
        private int m_nDiagramCount;

        /// <summary>
        /// Number of courses per diagrams
        /// </summary>
        private int m_nCourseCount;

        /// <summary>
        /// Number of values per course
        /// </summary>
        private int m_nCourseSize;

        /// <summary>
        /// Write command ID for index.
        /// </summary>
        private string m_strWriteIndexCommandID;

        /// <summary>
        /// Read command ID for reports flags.
        /// </summary>
        private string m_strReadReportFlagsCommandID;

        /// <summary>
        /// Read command ID for report values.
        /// </summary>
        private string m_strReadReportValuesCommandID;

        private string m_strWriteFirstIndexCommandID;

        private string m_strWriteLastIndexCommandID;

        /// <summary>
        /// Write command ID for config values.
        /// </summary>
        private string m_strConfigReadValuesCommandID;

        /// <summary>
        /// Read command ID for diagram data.
        /// </summary>
        private string m_strDiagramReadValuesCommandID;

        /// <summary>
        /// Start of communication diagram course stride.
        /// </summary>
        private int m_nCommunicationDiagramCourseStartID;

        /// <summary>
        /// Offset of communication diagram courses stride.
        /// </summary>
        private int m_nCommunicationDiagramCourseOffset;

        /// <summary>
        /// Offset of communication diagrams stride.
        /// </summary>
        private int m_nCommunicationDiagramOffset;

        /// <summary>
        /// Start of communication config stride.
        /// </summary>
        private int m_nCommunicationConfigOffset;

        /// <summary>
        /// Start of communication flags stride.
        /// </summary>
        private int m_nCommunicationFlagsStartID;

        /// <summary>
        /// SetID of report write protection.
        /// </summary>
        private ITreeItem m_parameterReportWriteProtectionSetID;

        /// <summary>
        /// ResetID of report write protection.
        /// </summary>
        private ITreeItem m_parameterReportWriteProtectionResetID;

        private int m_nCommunicationMaxRead;

        private ByteOrder m_CommunicationByteOrder;
        private CReportDataDescriptor m_descriptorINT16 = new CReportDataDescriptor(CReportDataDescriptor.ReportDataType.INT16, sizeof(Int16));
        protected CMyWorkerThread m_OnlineThread;
        private string m_strLanguage = "eng";
        private CReportLinkResolver m_reportViewLinkResolver = new CReportLinkResolver();
        private int m_nCommunicationMaxReadSize = 32;
        #endregion
       
        #region Constructors

        public CReportSif()
        {
            RequestedReportIndex = -1;
            RequestedRWParameterReportDiagramData = new List<CReadWriteParameter>();
            RequestedRWParameterWriteProtection = null;            
        }

        #endregion

        #region Properties

        /// <summary>Gets or sets the GUI of the reports.</summary>
        internal IReportSIF_GUI gui { get; set; }

        /// <summary>Gets the count of reports.</summary>
        /// <value>Count of reports.</value>
        /// <remarks><c>ReportCount</c> gets the count of reports.</remarks>
        public int ReportCount
        {
            get
            {
                return m_reports.Count;
            }
        }
        
        /// <summary>
        /// Gets the list of reports.
        /// </summary>
        public ObservableCollection<CReportData> Reports
        {
            get { return m_reports; }
        }

        /// <summary>
        /// Gets array of active report indices.
        /// </summary>
        public int[] ActiveReports
        {
            get { return m_activeReportIndexArray; }
        }

        /// <summary>Gets the active report count.</summary>
        /// <value>Count of reports.</value>
        /// <remarks><c>ActiveReportsCount</c> gets the count of active reports.</remarks>
        internal int ActiveReportsCount
        {
            get
            {
                return m_activeReportIndexArray.Count();
            }
        }

        /// <summary>
        /// Gets the current report index.
        /// </summary>
        public int CurrentReportIndex
        {
            get
            {
                return m_nCurrentReportIndex;
            }
        }

        /// <summary>Getss the list of active report dash styles.</summary>
        /// <value>List of active report dash styles.</value>
        /// <remarks><c>ActiveReportsDashStyle</c> gets the list of active report dash styles</remarks>
        internal int[] ActiveReportsDashStyle
        {
            get
            {
                return m_activeReportDashStyleArray;
            }
        }

        /// <summary>Gets the list of active report draw point styles.</summary>
        /// <value>List of active report draw point styles.</value>
        /// <remarks><c>ActiveReportsDrawPointStyle</c> gets the list of active report draw point styles</remarks>
        internal int[] ActiveReportsDrawPointStyle
        {
            get
            {
                return m_activeReportDrawPointStyleArray;
            }
        }

        /// <summary>Gets the module directory.</summary>
        /// <value>Module directory.</value>
        /// <remarks><c>ModuleDirectory</c> gets the module directory.</remarks>
        public string ModuleDirectory
        {
            get
            {
                return m_applicationInfo.getAdditionalValue("ModuleDirectory").ToString();
            }
        }

        /// <summary>
        /// Application Remote Control.
        /// </summary>
        public IApplicationControlManagerBase ApplicationRemoteControl
        {
            get
            {
                return ( IApplicationControlManagerBase )m_applicationInfo.getAdditionalValue( "ApplicationRemoteControl" );
            }
        }

        /// <summary>
        /// Gets the diagram title.
        /// </summary>
        public string DiagramViewTitle { get; private set; }

        /// <summary>
        /// Gets the diagram view flags.
        /// </summary>
        public TGraphViewFlags DiagramViewGraphViewFlags { get; private set; }

        /// <summary>
        /// Gets the presentation flags.
        /// </summary>
        public TGraphPresentationFlags DiagramViewGraphPresentationFlags { get; private set; }

        /// <summary>
        /// Gets the X-axis parameter data.
        /// </summary>
        internal CAxisParameterData DiagramViewXAxisParameterData { get; private set; }

        /// <summary>
        /// Gets the list of Y-axis parameter data.
        /// </summary>
        internal List<CAxisParameterData> DiagramViewYAxisParameterDataList { get; private set; }

        /// <summary>
        /// Gets the list of Y Parameters corresponding to each axis.
        /// </summary>
        /// <value>The diagram view list axis parameter.</value>
        internal List<Dictionary<int, CDiagramParameter>> DiagramViewListAxisParameter { get; private set; }

        /// <summary>
        /// Gets the datamodel of report diagrams.
        /// </summary>
        public CMultiGraphicDiagramDataModel ReportViewDataModel
        {
            get
            {
                return m_reportViewDataModel;
            }
        }

        /// <summary>
        /// Gets the report view label link resolver.
        /// </summary>
        public CReportLinkResolver ReportViewLinkResolver
        {
            get
            {
                return m_reportViewLinkResolver;
            }
        }

        #endregion
       
        #region public methods

        /// <summary>
        /// Exports the processed data to the specified dataset.
        /// </summary>
        /// <param name="a_dataSet">Target dataset.</param>
        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
            writeToDataSet(a_dataSet, false);
        }

        /// <summary>
        /// Gets the number of RWParameters to read.
        /// </summary>
        /// <value>Number of RWParameters.</value>
        public override int getReadItemCount()
        {
            // Each term matches one group of reads in onRead: 1 config read, 3 flag reads, one
            // read per report, one per course of every diagram, one course-ID read per course,
            // then the related-reports read and the sampling-rate read. For 4 reports, 2 diagrams
            // and 3 courses that gives 1+3+4+6+3+1+1 = 19. Keep this in step with onRead, because
            // the last progress call reports this total as the end.
            return 1 + 3 + m_reports.Count + (m_nDiagramCount * m_nCourseCount) + m_nCourseCount + 1 + 1;
        }

        /// <summary>
        /// Gets the number of RWParameters to write.
        /// </summary>
        /// <returns>Number of RWParameters.</returns>
        /// <remarks>This prototype only reads, it doesn't have write functionality.</remarks>
        public override int getWriteItemCount()
        {
            return 0;
        }

        /// <summary>
        /// Initializes this instance with the specified channel label.
        /// </summary>
        /// <param name="a_params">List of SIF configuration items.</param>
        protected override void onCreateDataCore(IList< ITreeItem > a_params, IApplicationInfo a_applicationInfo)
        {
            m_applicationInfo = a_applicationInfo;

            int nParam = 0;

            m_strExportName = a_params[nParam].Value;
            ++nParam;

            int nReportCount = a_params[nParam].intValue;
            ++nParam;

            m_nReportDiagramOffset = a_params[nParam].intValue;
            ++nParam;

            int nReportConfigCount = a_params[nParam].intValue;
            ++nParam;

            CReportDataDescriptor[] reportDescriptors = new CReportDataDescriptor[nReportConfigCount];
            m_nReportSize = 0;
            for (int i = 0; i < nReportConfigCount; ++i)
            {
                string strLabel = a_params[nParam].Value;
                ++nParam;

                CReportDataDescriptor.ReportDataType type = ( CReportDataDescriptor.ReportDataType )Enum.Parse( typeof( CReportDataDescriptor.ReportDataType ), a_params[ nParam ].Value);
                ++nParam;

                int parameters = a_params[nParam].intValue;
                ++nParam;
                reportDescriptors[i] = new CReportDataDescriptor(type, parameters, strLabel);
                // The report size is the sum of all descriptor sizes and is fixed once creation is
                // done.
                m_nReportSize += reportDescriptors[i].Size;
            }

            int nConfigDescriptorsCount = a_params[nParam].intValue;
            ++nParam;
            CReportDataDescriptor[] configDescriptors = new CReportDataDescriptor[nConfigDescriptorsCount];
            for (int i = 0; i < nConfigDescriptorsCount; ++i)
            {
                string strLabel = a_params[nParam].Value;
                ++nParam;

                CReportDataDescriptor.ReportDataType type = ( CReportDataDescriptor.ReportDataType )Enum.Parse( typeof( CReportDataDescriptor.ReportDataType ), a_params[ nParam ].Value);
                ++nParam;

                int parameters = a_params[nParam].intValue;
                ++nParam;

                configDescriptors[i] = new CReportDataDescriptor(type, parameters, strLabel);
            }

            m_configData = new List<CConfigData>();
            m_reports = new ObservableCollection<CReportData>();
            // The derived class fills m_reports and m_configData here. Both lists must exist
            // before this call, and nParam is not advanced by it.
            createReportInternal(nReportCount, reportDescriptors, configDescriptors);

            m_nDiagramCount = a_params[nParam].intValue;
            ++nParam;

            m_nCourseCount = a_params[nParam].intValue;
            ++nParam;

            m_nCourseSize = a_params[nParam].intValue;
            ++nParam;

            m_strReadReportFlagsCommandID = a_params[nParam].Value;
            ++nParam;

            m_strReadReportValuesCommandID = a_params[nParam].Value;
            ++nParam;

            m_strConfigReadValuesCommandID = a_params[nParam].Value;
            ++nParam;

            m_nCommunicationConfigOffset = a_params[nParam].intValue;
            ++nParam;

            m_strWriteIndexCommandID = a_params[nParam].Value;
            ++nParam;

            m_strDiagramReadValuesCommandID = a_params[nParam].Value;
            ++nParam;

            m_strWriteFirstIndexCommandID = a_params[nParam].Value;
            ++nParam;

            m_strWriteLastIndexCommandID = a_params[nParam].Value;
            ++nParam;

            m_nCommunicationDiagramCourseStartID = a_params[nParam].intValue;
            ++nParam;

            m_nCommunicationDiagramCourseOffset = a_params[nParam].intValue;
            ++nParam;

            m_nCommunicationDiagramOffset = a_params[nParam].intValue;
            ++nParam;

            m_nCommunicationFlagsStartID = a_params[nParam].intValue;
            ++nParam;

            m_parameterReportWriteProtectionSetID = a_params[nParam];
            ++nParam;

            m_parameterReportWriteProtectionResetID = a_params[nParam];
            ++nParam;

            // Defaults until updateToSIF reads the real byte order and parameters-per-read from
            // the kernel configuration. With a per-read count of 1, each diagram value is fetched
            // in its own telegram.
            m_CommunicationByteOrder = ByteOrder.Intel;
            m_nCommunicationMaxRead = 1;

            int nActiveReportCount = a_params[nParam].intValue;
            ++nParam;

            // One slot is created per active report. The dash and draw-point style pairs are read
            // here, but the indices themselves are filled later by updateData.
            m_activeReportIndexArray = new int[nActiveReportCount];
            m_activeReportDashStyleArray = new int[nActiveReportCount];
            m_activeReportDrawPointStyleArray = new int[nActiveReportCount];
            for (int i = 0; i < nActiveReportCount; ++i)
            {
                m_activeReportDashStyleArray[i] = a_params[nParam].intValue;
                ++nParam;

                m_activeReportDrawPointStyleArray[i] = a_params[nParam].intValue;
                ++nParam;
            }


            // Placeholder diagrams filled with the invalid marker, not tied to any report (related
            // report -1). This lets the view draw empty curves before any read or load.
            m_diagrams = new List<CDiagramData>(m_nDiagramCount);
            for (int i = 0; i < m_nDiagramCount; i++)
            {
                CDiagramData newDiagram = new CDiagramData(m_nCourseCount, m_nCourseSize, m_descriptorINT16, -1);

                m_diagrams.Add(newDiagram);
                int courseIndex = 0;
                foreach (CValueCourse course in newDiagram.Courses)
                {
                    course.initData(GRAF_INVALID_VALUE);
                    courseIndex++;
                }
            }

            this.DiagramViewTitle = a_params[nParam].Value;
            nParam++;
            // The configuration writes flag combinations with "|". Enum.Parse expects a
            // comma-separated list, so the separator is replaced first. Parsing ignores case.
            this.DiagramViewGraphViewFlags =(TGraphViewFlags)Enum.Parse(typeof(TGraphViewFlags), a_params[nParam].Value.Replace("|", ", "), true);
            nParam++;
            this.DiagramViewGraphPresentationFlags = (TGraphPresentationFlags)Enum.Parse(typeof(TGraphPresentationFlags), a_params[nParam].Value.Replace("|", ", "), true);
            nParam++;
            // The X-axis block takes five items. Item +2 is skipped and not used here, so the step
            // is 5, not 4.
            this.DiagramViewXAxisParameterData = new CAxisParameterData(a_params[nParam].Value, a_params[nParam + 1].Value, a_params[nParam + 3].doubleValue, a_params[nParam + 4].doubleValue);
            nParam += 5;
            this.DiagramViewYAxisParameterDataList = new List<CAxisParameterData>();
            this.DiagramViewListAxisParameter = new List<Dictionary<int, CDiagramParameter>>(); 
            int nCountOfAxesforDiagram = a_params[nParam].intValue; // Count of Axes for a Pressure Diagram
            ++nParam;
            for (int i = 0; i < nCountOfAxesforDiagram; ++i)
            {
                // Each Y-axis block takes four items, with item +1 skipped, followed by a count
                // and three items per parameter.
                CAxisParameterData curentAxesForDiagram = new CAxisParameterData("", a_params[nParam].Value, a_params[nParam + 2].doubleValue, a_params[nParam + 3].doubleValue);
                this.DiagramViewYAxisParameterDataList.Add(curentAxesForDiagram);
                nParam += 4;

                Dictionary<int, CDiagramParameter> diagramPressParameter = new Dictionary<int, CDiagramParameter>();
                int countPressure = a_params[nParam].intValue;
                ++nParam;
                for (int iCountPressure = 0; iCountPressure < countPressure; ++iCountPressure)
                {
                    var pressureParameter = a_params[nParam] as IBaseParameter;
                    ++nParam;
                    int pColor = ((IParameterLayout)pressureParameter).defaultColor;
                    CReportDataDescriptor.ReportDataType type = (CReportDataDescriptor.ReportDataType)Enum.Parse(typeof(CReportDataDescriptor.ReportDataType), a_params[nParam].Value);
                    ++nParam;
                    int parameters = a_params[nParam].intValue;
                    ++nParam;
                    CReportDataDescriptor pressureReportData = new CReportDataDescriptor(type, parameters, pressureParameter.name);
                    CDiagramParameter diagramParameter = new CDiagramParameter(pressureParameter.id, pressureReportData, pColor);
                    // A parameter ID that appears twice under one axis makes Dictionary.Add throw,
                    // which aborts creation.
                    diagramPressParameter.Add(pressureParameter.id, diagramParameter);

                }
                this.DiagramViewListAxisParameter.Add(diagramPressParameter);
            }
        }

        /// <summary>
        /// Reads process data from the device.
        /// </summary>
        /// <param name="a_ProgressDelegate">A progress function to be called.</param>
        /// <returns>Returns true when reading has finished or was aborted.</returns>
        protected override bool onRead(IList< ITreeItem > a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            try
            {
                int nCurrentStep = 0;
                a_ProgressDelegate(nCurrentStep, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                // The telegram size limit is refreshed before any chunked diagram read, because it
                // caps how many values fit in one read.
                updateMaxTelegramSize();
                string strData;
                bool bSucceeded = readItem(createConfigReadString(), out strData);
                if (bSucceeded)
                {
                    // Config data is single-row, so only the first entry is filled from the
                    // device.
                    m_configData[0].setData(strData);
                }
                nCurrentStep++;

                for (int i = 0; i < 3; i++) // flags: new, in work, evaluation
                {
                    // The three flag blocks are 0x100 apart in the device ID space. Each block
                    // holds one bit per report, packed 8 to a byte. For example, 20 reports need
                    // 20/8 = 2 full bytes plus 1 for the remainder, so the range is ID..ID+2.
                    int ID = m_nCommunicationFlagsStartID + (i * 0x100);
                    int nLastIndex = ID + ReportCount / 8 - 1; // one bit per report
                    if ((ReportCount % 8) > 0)
                    {
                        nLastIndex++;
                    }
                    bSucceeded = readItem(createFlagsReadString(ID, nLastIndex), out strData);
                    if (bSucceeded)
                    {
                        setParameterFlags(i, strData);
                    }
                    nCurrentStep++;
                }               
                
                for (int i = 0; i < m_reports.Count; ++i)
                {
                    if (isCommunicationAborted)
                        return true;

                    readReportData(i);
                    ++nCurrentStep;
                    // bSucceeded still holds the last flag-read result, because readReportData's
                    // return value is discarded. The error indicator here therefore does not
                    // reflect report reads.
                    a_ProgressDelegate(nCurrentStep, new TParameterErrorInfo() { errorEnum = !bSucceeded ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                }

                // The placeholder diagrams are dropped and rebuilt from device data. If the loop
                // aborts partway, the finally block clears the list again.
                m_diagrams.Clear();

                for (int diagramIndex = 0; diagramIndex < m_nDiagramCount; diagramIndex++)
                {
                    if (isCommunicationAborted)
                        return true;

                    CDiagramData newDiagram = new CDiagramData(m_nCourseCount, m_nCourseSize, m_descriptorINT16, -1);

                    m_diagrams.Add(newDiagram);

                    for (int courseIndex = 0; courseIndex < m_nCourseCount; courseIndex++)
                    {
                        if (isCommunicationAborted)
                            return true;

                        string strCourseData = "";
                        // m_diagrams.Count - 1 equals diagramIndex at this point, because one
                        // diagram was just added. The device ID is the course start, plus the
                        // course stride times the course, plus the diagram stride times the
                        // diagram.
                        int ID = m_nCommunicationDiagramCourseStartID + (courseIndex * m_nCommunicationDiagramCourseOffset) + (m_diagrams.Count - 1) * m_nCommunicationDiagramOffset;

                        int idx = 0;
                        // The loop runs until every value of the course has been requested. Each
                        // chunk is limited by the per-read parameter count and by the telegram
                        // byte limit divided by 2 bytes per INT16. For example, a 32-byte limit
                        // gives at most 16 values.
                        while (idx < m_nCourseSize)
                        {
                            int currentParametersPerRead = m_nCommunicationMaxRead;
                            if (currentParametersPerRead <= 0)
                                throw new InvalidOperationException(DiagramViewTitle + ":maxParametersPerRead is :" + currentParametersPerRead);
                            // telegram width and maxCELReadStructSize are the same: each diagram value uses one data record
                            currentParametersPerRead = Math.Min(currentParametersPerRead, m_nCommunicationMaxReadSize / m_descriptorINT16.Size);
                            // make sure not to read too much or too far, i.e. for the last values
                            if (currentParametersPerRead > (m_nCourseSize - idx))
                                currentParametersPerRead = m_nCourseSize - idx;

                            bSucceeded = readItem(createDiagramReadString(ID + idx, ID + idx + currentParametersPerRead - 1), out strData);
                            strCourseData += strData;
                            idx += currentParametersPerRead;
                        }

                        ++nCurrentStep;
                        a_ProgressDelegate(nCurrentStep, new TParameterErrorInfo() { errorEnum = !bSucceeded ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));
                        if (bSucceeded)
                        {
                            // The data arrives as hex text, two characters per byte. A course of
                            // 100 INT16 values is therefore 400 characters. Any failed or short
                            // chunk leaves the whole course unset rather than partly filled.
                            if (strCourseData.Length == m_nCourseSize * m_descriptorINT16.Size * 2)
                            {
                                newDiagram.Courses[courseIndex].setData(strCourseData, 0, m_nCourseSize, m_CommunicationByteOrder == ByteOrder.Intel);
                            }
                        }
                    }
                }

                for (int courseIndex = 0; courseIndex < m_nCourseCount; courseIndex++) // diagram IDs
                {
                    if (isCommunicationAborted)
                        return true;

                    // The parameter IDs of a course sit in the last 16 IDs of that course's
                    // stride, one DWORD per diagram.
                    int ID = m_nCommunicationDiagramCourseStartID + (courseIndex * m_nCommunicationDiagramCourseOffset) + m_nCommunicationDiagramCourseOffset - 16;
                    bSucceeded = readItem(createDiagramReadString(ID, ID + m_nDiagramCount - 1), out strData);
                    if (bSucceeded)
                    {
                        this.setCourseParamID(courseIndex, strData);
                    }
                    ++nCurrentStep;
                }

                string strRelatedReports;
                bSucceeded = readItem(this.createDiagramRelatedReportsReadString(), out strRelatedReports);
                if (bSucceeded)
                {
                    setRelatedReportsData(strRelatedReports);
                }
                ++nCurrentStep;
                a_ProgressDelegate(nCurrentStep, new TParameterErrorInfo() { errorEnum = !bSucceeded ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));

                string strSamplingRates;
                bSucceeded = readItem(this.createDiagramSamplingRateReadString(), out strSamplingRates);
                if (bSucceeded)
                {
                    setSamplingRatesData(strSamplingRates);
                }
                ++nCurrentStep;
                a_ProgressDelegate(nCurrentStep, new TParameterErrorInfo() { errorEnum = !bSucceeded ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));

                // The progress is forced to the declared total, so the bar always ends full even
                // if individual steps were skipped.
                a_ProgressDelegate(this.getReadItemCount(), new TParameterErrorInfo() { errorEnum = !bSucceeded ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", DiagramViewTitle));

                WM_UpdateEvent(EventArgs.Empty, this);
                return true;
            }
            finally 
            {
                if (isCommunicationAborted)
                {
                    foreach (CReportData reportData in m_reports)
                    {                       
                        reportData.clearData();
                    }
                    m_diagrams.Clear();
                }
            }
        }

        /// <summary>
        /// Gets <c>True</c> if the <c>CReportSif</c> needs to read its parameters from its parent directory.
        /// </summary>
        /// <value><c>False</c> by default.</value>
        /// <remarks>This property overrides the superclass' <c>requiresParentDirectoryDataForReading</c> property. For more information 
        /// consult the IXRIRIO Extension Builder Help document.</remarks>
        public override Boolean requiresParentDirectoryDataForReading
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Writes process data to the device.
        /// </summary>
        /// <param name="a_ProgressDelegate">A progress function to be called.</param>
        /// <returns>Always true; this SIF does not write process data.</returns>
        protected override bool onWrite(IList< ITreeItem > a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            errorEnum = RWParameterErrorEnum.NO_ERROR;

            return true;
        }

        /// <summary>
        /// Reads process data from a file previously saved with <c>writeToFile</c>.
        /// </summary>
        /// <param name="a_file">File from which to read.</param>
        public override void readFromFile(CTroFile a_file)
        {
            reinitialize();

            // A file without the config table is treated as empty: reinitialize has already
            // cleared everything, and nothing else is loaded.
            CTurboDataTable configTable = a_file.dataSet.getTable(m_strExportName + "_CONFIG");
            if (null == configTable) return;
            for (int i = 0; i < configTable.rowCount; i++)
            {
                for (int j = 0; j < configTable.columnCount; j++)
                {
                    // Rows and columns are taken from the file without bounds checks against
                    // m_configData, so a table larger than the configured data will throw.
                    m_configData[i].setData(j, configTable.getItem(j, i));
                }
            }

            CTurboDataTable dataTable = a_file.dataSet.getTable(m_strExportName);
            for (int row = 0; row < dataTable.rowCount; row++)
            {
                int col = 0;
                m_reports[row].BValid = (dataTable.getItem(col, row) == "TRUE") ? true : false;
                col++;
                m_reports[row].BWriteProtected = (dataTable.getItem(col, row) == "TRUE") ? true : false;
                col++;
                m_reports[row].BReference = (dataTable.getItem(col, row) == "TRUE") ? true : false; // reference/compare motors
                col++;
                // The field count is taken from the first report, on the assumption that all
                // reports share one descriptor layout.
                for (int i = 0; i < m_reports[0].DataFields; ++i) // test name, date, status ...
                {
                    m_reports[row].setData(i, dataTable.getItem(col, row));
                    col++;
                }
                m_reports[row].Diagram = null;
            }

            CTurboDataTable diagramTable = a_file.dataSet.getTable(m_strExportName + "_DIAGRAM");

            m_diagrams.Clear();
            Dictionary<int, CDiagramData> relatedReports = new Dictionary<int, CDiagramData>();

            // nDiagramRow counts distinct diagrams, not table rows. Each diagram occupies one row
            // per course, grouped by the related-report index in the first column.
            int nDiagramRow = 0;
            for (int r = 0; r < diagramTable.rowCount; r++)
            {
                int nReportIndex = -1;
                int.TryParse(diagramTable.getItem(TABLE_DIAGRAM_COL_REPORT_INDEX, r), out nReportIndex);
                CDiagramData diagram = null;

                if (relatedReports.ContainsKey(nReportIndex))
                {
                    diagram = relatedReports[nReportIndex];
                }
                else
                {
                    diagram = new CDiagramData(m_nCourseCount, m_nCourseSize, m_descriptorINT16, nReportIndex);
                    m_diagrams.Add(diagram);
                    relatedReports.Add(nReportIndex, diagram);
                    if (isIndexInRange(nReportIndex))
                    {
                        int nRelativeReportIndex = calculateRelativeReportIndex(nReportIndex);
                        m_reports[nRelativeReportIndex].Diagram = diagram;

                        int nDiagramSamplingRateValue;
                        if (!int.TryParse(diagramTable.getItem(TABLE_DIAGRAM_COL_SAMPLING_RATE_INDEX, r), out nDiagramSamplingRateValue))
                        {
                            // A missing or non-numeric sampling rate falls back to 100, the same
                            // default used for device reads that return a rate of 0 or less.
                            nDiagramSamplingRateValue = 100;
                        }
                        m_reports[nRelativeReportIndex].SamplingRate = nDiagramSamplingRateValue;
                    }


                    nDiagramRow++;

                }

                int nCourseIndex = -1;
                int.TryParse(diagramTable.getItem(TABLE_DIAGRAM_COL_COURSE_INDEX, r), out nCourseIndex);
                // If the course column does not parse, the index stays -1 and the indexer throws.
                CValueCourse course = diagram.Courses[nCourseIndex];
                for (int r2 = 0; r2 < diagram.CourseSize; r2++)
                {
                    int nValue;
                    if (int.TryParse(diagramTable.getItem(r2 + TABLE_DIAGRAM_COL_VALUE_START_INDEX, r), out nValue))
                    {
                        course.setData(nValue, r2);
                    }
                }

                int nParameterID;
                if (int.TryParse(diagramTable.getItem(TABLE_DIAGRAM_COL_PARAMETER_ID_INDEX, r), out nParameterID))
                {
                    course.ParameterID = nParameterID;
                }
            }

            // The list is padded with empty invalid-marked diagrams up to the configured count, so
            // the layout matches a device read even when the file held fewer diagrams.
            for (; nDiagramRow < m_nDiagramCount; nDiagramRow++)
            {
                CDiagramData newDiagram = new CDiagramData(m_nCourseCount, m_nCourseSize, m_descriptorINT16, -1);

                m_diagrams.Add(newDiagram);
                int courseIndex = 0;
                foreach (CValueCourse course in newDiagram.Courses)
                {
                    course.initData(GRAF_INVALID_VALUE);
                    courseIndex++;
                }
            }

            isModified = false;
        }

        /// <summary>
        /// Resets all process data to an initial value.
        /// </summary>
        public override void reinitialize()
        {
            foreach (CConfigData configData in m_configData)
            {
                configData.clearData();
            }

            foreach (CReportData reportData in m_reports)
            {
                reportData.clearData();
                reportData.SamplingRate = 0;
                reportData.STRErrorText = "";
                reportData.Diagram = null;
                reportData.BWriteProtected = false;
                reportData.BReference = false;
                reportData.BValid = false;
            }

            foreach (CDiagramData diagramData in m_diagrams)
            {
                foreach (CValueCourse course in diagramData.Courses)
                {
                    course.initData(GRAF_INVALID_VALUE);
                }
                // The related-report index 0 is kept here rather than -1. Whether 0 counts as a
                // report depends on the offset checked by isIndexInRange.
                diagramData.RelatedReport = 0;
            }
            
            if (gui != null)
            {
                gui.resetDiagramView();
            }
            isModified = false;
        }

        #region Send/Receive Data

        public override void setLanguage(string a_strLanguage)
        {
            if ( m_strLanguage != a_strLanguage)
            {
                m_strLanguage = a_strLanguage;
                CStaticLanguage.rm.setLanguage( a_strLanguage );

                if (null != m_reportViewDataModel)
                {
                    // The data model follows the application language rather than the argument,
                    // which may differ from a_strLanguage.
                    m_reportViewDataModel.rm.setLanguage(m_applicationInfo.language);
                }

                if ( gui != null )
                {
                    gui.updateLanguage( a_strLanguage );
                }
            }
        }

        public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            m_applicationInfo = a_applicationInfo;
            int nOffset = 0;

            updateData(a_params, ref nOffset);

            // The title is read at the offset updateData leaves behind: current index, active
            // indices, then the view config file name.
            this.DiagramViewTitle = a_params[nOffset].Value;
        }

        /// <summary>
        /// updateToSIF
        /// </summary>
        /// <param name="a_params"></param>
        /// <param name="a_applicationInfo"></param>
        /// <remarks>This routine is BLOCKING when called by the remote interface</remarks>
        public override void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            m_applicationInfo = a_applicationInfo;
            int nOffset = 0;

            updateData(a_params, ref nOffset);
            // get max parameters per read from current kernel configuration
            int nCommunicationMaxRead;
            ByteOrder byteOrder;
            // Two more items follow the shared block: the byte order and the per-read count. Each
            // holds either a literal value or the name of a kernel communication parameter.
            getMaxParametersAndByteOrder(a_params, a_applicationInfo, ref nOffset, out nCommunicationMaxRead, out byteOrder);
            m_CommunicationByteOrder = byteOrder;
            m_nCommunicationMaxRead = nCommunicationMaxRead;
        }

        protected override void verifyOnlineMode()
        {
            // The polling thread runs only while online mode is active and the view is visible.
            // Otherwise any running thread is stopped and joined before it is released, so two
            // threads never poll at once.
            if (isOnlineModeActive && (gui != null && gui.isVisible))
            {
                if (m_OnlineThread == null)
                {
                    updateMaxTelegramSize();
                    m_OnlineThread = new CReportOnlineThread(clientConnection, this);
                    m_OnlineThread.startThread();
                    isModified = true;
                }
                else
                {
                    // OK, thread already created
                }
            }
            else
            {
                if (m_OnlineThread != null)
                {
                    m_OnlineThread.stopThread();
                    m_OnlineThread.waitForTerminate(true);
                    m_OnlineThread = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Internal routine that writes process data to the CTroFile stream.
        /// </summary>
        /// <param name="a_file">File where to write.</param>
        /// <remarks>This method's signature cannot be modified.</remarks>
        public override void writeToFile(CTroFile a_file)
        {
            writeToDataSet(a_file.dataSet, true);
            isModified = false;
        }
        

        #endregion
        
        #region Internal routines

        /// <summary>
        /// Reads report data from device.
        /// </summary>
        /// <param name="a_nReportIndex">Index of report in Reports list.</param>
        /// <returns>true if successful, otherwise false.</returns>
        private bool readReportData(int a_nReportIndex)
        {
            string strData;
            bool bSucceeded = readItem(createReadString(a_nReportIndex), out strData);
            if (bSucceeded)
            {
                m_reports[a_nReportIndex].clearData();
                m_reports[a_nReportIndex].setData(strData);
            }
            return bSucceeded;
        }

        /// <summary>
        /// Called when read group returns report and diagram data.
        /// </summary>
        internal void updateReportDiagramData()
        {
            int nIndex = RequestedReportIndex;
            string strErrorText = "";
            // The enumerator walks the responses in exactly the order requestReadReport queued
            // them: the report, the course IDs, the related reports, the sampling rates, then the
            // diagram chunks. Both places must change together.
            List<CReadWriteParameter>.Enumerator posRWParameter = RequestedRWParameterReportDiagramData.GetEnumerator();

            if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
            {
                setReportData(nIndex, posRWParameter.Current.data);
            }

            // Only the diagram parts are skipped when the report had no diagram at request time.
            // If the diagram was attached or removed since then, the queued list and this walk no
            // longer line up.
            if (null != m_reports[nIndex].Diagram)
            {
                for (int i = 0; i < m_nCourseCount; i++) // diagram IDs
                {
                    if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
                    {
                        setCourseParamID(i, posRWParameter.Current.data);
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

                int nDiagramIndex = 0;
                foreach (CDiagramData diagramData in m_diagrams)
                {
                    if (diagramData.RelatedReport == calculateAbsoluteReportIndex(nIndex))
                        break;

                    nDiagramIndex++;
                }

                if (nDiagramIndex < m_diagrams.Count)
                {
                    for (int courseIndex = 0; courseIndex < m_nCourseCount; courseIndex++)
                    {
                        string strCourseData = "";

                        int idx = 0;
                        // The chunking repeats requestReadReport's arithmetic, so one response is
                        // consumed per queued chunk. A failed chunk is skipped but still consumed,
                        // and the length check then rejects the course.
                        while (idx < m_nCourseSize)
                        {
                            int currentParametersPerRead = m_nCommunicationMaxRead;
                            if (currentParametersPerRead <= 0)
                                throw new InvalidOperationException(DiagramViewTitle + ":maxParametersPerRead is :" + currentParametersPerRead);
                            // telegram width and maxCELReadStructSize are the same: each diagram value uses one data record
                            currentParametersPerRead = Math.Min(currentParametersPerRead, m_nCommunicationMaxReadSize / m_descriptorINT16.Size);
                            // make sure not to read too much or too far, i.e. for the last values
                            if (currentParametersPerRead > (m_nCourseSize - idx))
                                currentParametersPerRead = m_nCourseSize - idx;
                            if (isNextRWParameterValid(ref strErrorText, ref posRWParameter))
                            {
                                strCourseData += posRWParameter.Current.data;
                            }
                       
                            idx += currentParametersPerRead;
                        }

                        if (strCourseData.Length == m_nCourseSize * m_descriptorINT16.Size * 2)
                        {
                            m_reports[nIndex].Diagram.Courses[courseIndex].setData(strCourseData, 0, m_nCourseSize, m_CommunicationByteOrder == ByteOrder.Intel);
                        }
                    }
                }
            }
            // Holds the error text of the last failed response only. It is empty when every item
            // succeeded.
            m_reports[nIndex].STRErrorText = strErrorText;
            // Clearing the list ends the pending request, and ReadingReportData turns false.
            RequestedRWParameterReportDiagramData.Clear();
        }



        /// <summary>
        /// Checks if error occurs while reading of RWParameter.
        /// </summary>
        /// <param name="strErrorText">Current error text.</param>
        /// <param name="posRWParameter">Position of read RWParameter in list.</param>
        /// <returns>true, if next RWParameter is valid, otherwise false.</returns>
        private static bool isNextRWParameterValid(ref string strErrorText, ref List<CReadWriteParameter>.Enumerator posRWParameter)
        {
            if (posRWParameter.MoveNext())
            {
                if (posRWParameter.Current.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    return true;
                }
                else
                {
                    strErrorText = posRWParameter.Current.errorText;
                }
            }
            return false;
        }

        /// <summary>
        /// Called when reading of parameter finishes.
        /// </summary>
        internal void updateWriteProtection()
        {
            // The request carries a 1-based report number, written by requestWriteProtection.
            int nReportNumber = -1;
            if (!int.TryParse(RequestedRWParameterWriteProtection.data, out nReportNumber))
            {
                return;
            }

            int nIndex = nReportNumber - 1;
            if (RequestedRWParameterWriteProtection.errorEnum == RWParameterErrorEnum.NO_ERROR)
            {
                m_reports[nIndex].STRErrorText = "";
                // The local flag is toggled rather than read back. This assumes the device applied
                // the set/reset that was chosen from the flag's state at request time.
                m_reports[nIndex].BWriteProtected = !m_reports[nIndex].BWriteProtected;
            }
            else
            {
                m_reports[nIndex].STRErrorText = RequestedRWParameterWriteProtection.errorText;
            }
            RequestedRWParameterWriteProtection = null;
        }

        private void updateMaxTelegramSize()
        {
            string maxCELReadStructSize = ((IKernelControlManagerBase)(base.applicationInfo.getAdditionalValue("ApplicationRemoteControl") as IApplicationControlManagerBase)).getCommunicationParamameter("MaxCELReadStructSize");
            if (maxCELReadStructSize != "")
            {
                // An empty kernel value keeps the previous limit, which starts at 32 bytes.
                m_nCommunicationMaxReadSize = int.Parse(maxCELReadStructSize);
            }

        }

        private static void getMaxParametersAndByteOrder(IList<ITreeItem> a_dataList, IApplicationInfo a_appInfo, ref int a_nOffset, out int a_nMaxRead, out ByteOrder a_byteOrder)
        {
            IApplicationControlManagerBase remote = a_appInfo.getAdditionalValue("ApplicationRemoteControl") as IApplicationControlManagerBase;
            String strBO = a_dataList[a_nOffset++].Value;
            // A value that is neither literal is taken as the name of a kernel parameter. Anything
            // the kernel returns other than "motorola" yields Intel.
            if ((strBO.ToLowerInvariant() != "intel") && (strBO.ToLowerInvariant() != "motorola"))
            {
                strBO = remote.getCommunicationParamameter(strBO);
                if (strBO == null)
                    strBO = "";
            }
            a_byteOrder = ByteOrder.Intel;
            if (strBO.ToLowerInvariant() == "motorola")
                a_byteOrder = ByteOrder.Motorola;

            String strMR = a_dataList[a_nOffset++].Value;

            a_nMaxRead = 1;
            // TryParse sets a_nMaxRead to 0 on failure, so it is set back to 1, which stays when
            // the kernel lookup is also empty.
            if (!int.TryParse(strMR, out a_nMaxRead))
            {
                a_nMaxRead = 1;
                strMR = remote.getCommunicationParamameter(strMR);
                if (!string.IsNullOrEmpty(strMR))
                    a_nMaxRead = int.Parse(strMR);
            }
        }

        private void updateData(IList<ITreeItem> a_params, ref int a_nOffset)
        {
            // A copy is made because a ref parameter cannot be captured by the anonymous method.
            // The copy is written back after the delegate has run.
            int nOffset = a_nOffset;

            MethodInvoker doUpdate = delegate ()
            {
                m_nCurrentReportIndex = a_params[nOffset].intValue;
                ++nOffset;
                for (int i = 0 ; i < ActiveReportsCount ; ++i)
                {
                    m_activeReportIndexArray[i] = a_params[nOffset + i].intValue;
                }
                if (gui != null && m_bLastActiveReport)
                {
                    // When a last-active report is pending, the active list shifts left and the
                    // report is put in the final slot. The result is written back into a_params so
                    // the configuration keeps the new order.
                    for (int i = 0 ; i < ActiveReportsCount - 1 ; ++i)
                    {
                        m_activeReportIndexArray[i] = m_activeReportIndexArray[i + 1];
                        a_params[nOffset + i].intValue = m_activeReportIndexArray[i];
                    }
                    m_activeReportIndexArray[ActiveReportsCount - 1] = m_nLastActiveReport;
                    a_params[nOffset + ActiveReportsCount - 1].intValue = m_activeReportIndexArray[ActiveReportsCount - 1];
                    m_bLastActiveReport = false;
                }
                if (gui != null)
                {
                    gui.updateOverview(m_reports);
                }
                nOffset += ActiveReportsCount;

                m_reportViewLinkResolver.applyData(m_reports, m_activeReportIndexArray);
                // The view file is reloaded only when its name changes. Otherwise the existing
                // view is just refreshed.
                if (m_strReportViewConfigFileName != a_params[nOffset].Value)
                {
                    m_strReportViewConfigFileName = a_params[nOffset].Value;
                    loadReportViewConfiguration();
                }
                else if (gui != null)
                {
                    gui.updateReportView();
                }
                ++nOffset;

                if (gui != null)
                {
                    gui.updateDiagramView(m_activeReportIndexArray);
                }
            };

            if (gui != null)
            {
                // All state changes run on the GUI's dispatcher when a GUI exists. The offset
                // handed back is valid only because the invoke is awaited, which the remarks on
                // updateToSIF call blocking.
                gui.invokeObject.invoke(doUpdate);
            }
            else
            {
                doUpdate();
            }
            a_nOffset = nOffset;
        }

        /// <summary>
        /// Calculates the index relative to m_reports.
        /// </summary>
        /// <param name="a_nAbsoluteIndex">Absolute index relative to device.</param>
        /// <returns>Index relative to m_reports.</returns>
        private int calculateRelativeReportIndex(int a_nAbsoluteIndex)
        {
            return a_nAbsoluteIndex - m_nReportDiagramOffset;
        }

        /// <summary>
        /// Calculates the index absolute to device.
        /// </summary>
        /// <param name="a_nRelativeIndex">Index relative to m_reports.</param>
        /// <returns>Absolute index relative to device.</returns>
        private int calculateAbsoluteReportIndex(int a_nRelativeIndex)
        {
            return a_nRelativeIndex + m_nReportDiagramOffset;
        }

        /// <summary>
        /// Checks if index is in range of reports.
        /// </summary>
        /// <param name="a_nIndex">Index to check. Index is absolute to device.</param>
        /// <returns>true, if index is in range, otherwise false.</returns>
        private bool isIndexInRange(int a_nIndex)
        {
            a_nIndex = calculateRelativeReportIndex(a_nIndex);

            if (a_nIndex < 0)
                return false;
            if (a_nIndex >= m_reports.Count)
                return false;
            return true;
        }

        /// <summary>
        /// Read item from device.
        /// </summary>
        /// <param name="a_strID">Command id.</param>
        /// <param name="a_strData">Data read from device.</param>
        /// <returns>true if successful, otherwise false.</returns>
        private bool readItem(String a_strID, out string a_strData)
        {
            a_strData = "";
            if (clientConnection == null)
            {
                return false;
            }

            try
            {
                var strGroupGUID = Guid.NewGuid().ToString();
                var RWParameter = new CReadWriteParameter() { id = a_strID };
                clientConnection.readGroupAsync(strGroupGUID, new CReadWriteParameter[] { RWParameter });
                // Busy-waits in 20 ms steps until the connection stamps the parameter. There is no
                // timeout, so a reply that never comes blocks this thread indefinitely.
                while (RWParameter.timeStamp == 0)
                {
                    System.Threading.Thread.Sleep(20);
                }
                a_strData = RWParameter.data;
                // The group is cleared before the result is checked, so it is released on both
                // success and device error.
                clientConnection.clearGroup(strGroupGUID);

                if (RWParameter.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    this.errorEnum = RWParameter.errorEnum;
                    return false;
                }
                this.errorEnum = RWParameterErrorEnum.NO_ERROR;
                return true;
            }
            catch (Exception)
            {
                // Any exception, including a failing connection call, is reported as
                // PARAMETER_NOT_FOUND.
                this.errorEnum = RWParameterErrorEnum.PARAMETER_NOT_FOUND;                
                return false;
            }
        }

        /// <summary>
        /// Write item to device.
        /// </summary>
        /// <param name="a_RWParameter">RWParameter containing id and data to write.</param>
        /// <returns>true if successful, otherwise false.</returns>
        private bool writeItem(CReadWriteParameter a_RWParameter)
        {
            if (clientConnection == null)
            {
                return false;
            }

            try
            {
                var strGroupGUID = Guid.NewGuid().ToString();
                clientConnection.writeGroupAsync(strGroupGUID, new CReadWriteParameter[] { a_RWParameter });
                while (a_RWParameter.timeStamp == 0)
                {
                    System.Threading.Thread.Sleep(20);
                }
                clientConnection.clearGroup(strGroupGUID);
                if (a_RWParameter.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    this.errorEnum = a_RWParameter.errorEnum;
                    return false;
                }
                this.errorEnum = RWParameterErrorEnum.NO_ERROR;
                return true;
            }
            catch (Exception)
            {
                this.errorEnum = RWParameterErrorEnum.PARAMETER_NOT_FOUND;
                return false;
            }
        }

        /// <summary>
        /// Creates RWParameter to get report.
        /// </summary>
        /// <param name="nIndex">Index of report.</param>
        /// <returns>New created RWParameter.</returns>
        private string createReadString(int nIndex)
        {
            //$[Write:1112=15]$24
            return "$[Write:" + m_strWriteIndexCommandID + "=" + nIndex + "]$" + m_strReadReportValuesCommandID;
        }
        private string createFlagsReadString(int a_nFirstIndex, int a_nLastIndex)
        {
            // The first and last index are written in the same telegram before the read command,
            // so the device returns the range of items between them.
            string strFirstIndex = "$[Write:" + m_strWriteFirstIndexCommandID + "=" + a_nFirstIndex + "]$";
            string strLastIndex = "$[Write:" + m_strWriteLastIndexCommandID + "=" + a_nLastIndex + "]$";

            return strFirstIndex + strLastIndex + m_strReadReportFlagsCommandID;
        }

        /// <summary>
        /// Creates RWParameter to get diagram.
        /// </summary>
        /// <param name="a_nFirstIndex">First index of diagram data.</param>
        /// <param name="a_nLastIndex">Last index of diagram data.</param>
        /// <returns>New created RWParameter.</returns>
        private string createDiagramReadString(int a_nFirstIndex, int a_nLastIndex)
        {
            string strFirstIndex = "$[Write:" + m_strWriteFirstIndexCommandID + "=" + a_nFirstIndex + "]$";
            string strLastIndex = "$[Write:" + m_strWriteLastIndexCommandID + "=" + a_nLastIndex + "]$";

            return strFirstIndex + strLastIndex + m_strDiagramReadValuesCommandID;
        }

        /// <summary>
        /// Creates RWParameter to get related reports.
        /// </summary>
        /// <returns>Created RWParameter.</returns>
        internal string createDiagramRelatedReportsReadString()
        {
            // Related-report indices are one INT16 per diagram at a fixed base, parallel to the
            // order of m_diagrams.
            return createDiagramReadString(DIAGRAM_RELATED_REPORT_OFFSET, DIAGRAM_RELATED_REPORT_OFFSET + m_nDiagramCount - 1);
        }

        /// <summary>
        /// Creates RWParameter to get sampling rates.
        /// </summary>
        /// <returns>Created RWParameter.</returns>
        internal string createDiagramSamplingRateReadString()
        {
            return createDiagramReadString(DIAGRAM_SAMPLING_RATE_OFFSET, DIAGRAM_SAMPLING_RATE_OFFSET + m_nDiagramCount - 1);
        }

        /// <summary>
        /// Creates RWParameter to get config file.
        /// </summary>
        /// <returns>Created RWParameter.</returns>
        private string createConfigReadString()
        {
            return m_strConfigReadValuesCommandID;
        }

        /// <summary>
        /// Sets data of report.
        /// </summary>
        /// <param name="nIndex">Index of report.</param>
        /// <param name="strData">Data to set.</param>
        internal void setReportData(int nIndex, string strData)
        {
            m_reports[nIndex].setData(strData);
            if (nIndex == RequestedReportIndex)
            {
                RequestedReportIndex = -1;
            }
        }

        /// <summary>
        /// Sets data of diagram.
        /// </summary>
        /// <param name="nIndex">Index of diagram.</param>
        /// <param name="strData">Data to set.</param>
        internal void setCourseData(int nIndex, string strData)
        {
            int nDiagram = 0;
            foreach (CDiagramData diagram in m_diagrams)
            {
                foreach (CValueCourse course in diagram.Courses)
                {
                    // nIndex counts courses across all diagrams, in diagram-major order. For
                    // example, with 3 courses, index 4 is course 1 of diagram 1.
                    if (nIndex == nDiagram)
                    {
                        if (strData.Length == m_nCourseSize * m_descriptorINT16.Size * 2)
                        {
                            course.setData(strData, 0, m_nCourseSize, m_CommunicationByteOrder == ByteOrder.Intel);
                        }
                    }
                    ++nDiagram;
                }
            }
        }

        internal void setCourseParamID(int a_nCourse, string a_strData)
        {
            CReportDataDescriptor typeDWORD = new CReportDataDescriptor(CReportDataDescriptor.ReportDataType.DWORD, 0, "");

            int nIndex = 0;
            // Each DWORD takes 8 hex characters. The string must hold at least diagram count × 8
            // characters, or Substring throws. The values are always decoded as Intel order here,
            // regardless of the configured byte order.
            for (int nRindex = 0; nRindex < m_nDiagramCount * typeDWORD.Size * 2; nRindex += typeDWORD.Size * 2)
            {
                string strData = a_strData.Substring(nRindex, typeDWORD.Size * 2);
                m_diagrams[nIndex].Courses[a_nCourse].ParameterID = (int)typeDWORD.extractDataToINT32(strData, true);
                nIndex++;
            }
        }

        /// <summary>
        /// Sets data of flags.
        /// </summary>
        /// <param name="a_nDataID">ID of flag data.</param>
        /// <param name="a_strData">Data to set.</param>
        internal void setParameterFlagStatus(int a_nDataID, string a_strData)
        {
            // Data IDs 0 to 2 are the three bit-flag blocks. Anything above is the per-report test
            // status list queued fourth by createRWParameterFlags.
            if (a_nDataID >= 3)
            {
                setTestStatusData(a_strData);
            }
            else
            {
                setParameterFlags(a_nDataID, a_strData); // new, in progress, evaluation
            }
        }

        private void setParameterFlags(int a_nFlag, string a_strData)
        {
            CReportDataDescriptor typeBYTE = new CReportDataDescriptor(CReportDataDescriptor.ReportDataType.BYTE, 0, "");
            int nIndex = 0;
            int nLength = ReportCount / 8;
            int nReminder = ReportCount % 8;
            if (nReminder > 0)
            {
                nLength++;
            }
            for (int nRindex = 0; nRindex < nLength; nRindex++)
            {
                // The bits are read LSB first, so bit 0 of the first byte is report 0. Padding
                // bits past ReportCount in the last byte are ignored.
                string strData = a_strData.Substring(nRindex * 2, typeBYTE.Size * 2);

                byte nData = typeBYTE.extractDataToBYTE(strData, true);
                for (int i = 0; i < 8; ++i)
                {
                    if (nIndex < ReportCount)
                    {
                        m_reports[nIndex].setFlag(a_nFlag, ((nData & 0x01) == 0x01));
                    }
                    // Dividing an unsigned byte by 2 shifts it right, exposing the next report's
                    // bit.
                    nData /= 2;
                    nIndex++;
                }
            }
        }

        private void setTestStatusData(string a_strData)
        {
            List<int> statusValues = new List<int>();
            CReportDataDescriptor typeINT16 = new CReportDataDescriptor(CReportDataDescriptor.ReportDataType.INT16, 0);
            statusValues = typeINT16.extractByteArrayToListOfInteger(a_strData);
            int nIndex = 0;
            // One INT16 per report, in report order. More values than reports would run past
            // m_reports.
            foreach (int nTestStatusValue in statusValues)
            {
                m_reports[nIndex].setData(m_reports[nIndex].NTestStatusIndex, nTestStatusValue.ToString());
                nIndex++;
            }
        }

        /// <summary>
        /// Sets related report data.
        /// </summary>
        /// <param name="strData">Data to set.</param>
        internal void setRelatedReportsData(string a_strData)
        {
            List<int> relatedReports = new List<int>();
            relatedReports = m_descriptorINT16.extractByteArrayToListOfInteger(a_strData);

            // If the count does not match the diagrams, the whole update is ignored rather than
            // assigning diagrams by a shifted position.
            if (relatedReports.Count != m_diagrams.Count)
                return;

            int index = 0;
            foreach (CReportData reportData in m_reports)
            {
                // Reports no longer referenced by any diagram lose their diagram and error text
                // first. Only then are diagrams attached to the reports listed.
                if (!relatedReports.Contains(calculateAbsoluteReportIndex(index)))
                {
                    reportData.Diagram = null;
                    reportData.STRErrorText = "";
                }
                index++;
            }

            int diagramIndex = 0;
            foreach (int relatedReport in relatedReports)
            {
                CDiagramData diagram = m_diagrams[diagramIndex];

                diagram.RelatedReport = relatedReport;
                diagramIndex++;

                if (isIndexInRange(relatedReport))
                {
                    int nRelativeReportIndex = calculateRelativeReportIndex(relatedReport);
                    m_reports[nRelativeReportIndex].Diagram = diagram;
                }
            }
        }

        /// <summary>
        /// Sets sampling rate of diagrams.
        /// </summary>
        /// <param name="strData">Data to set.</param>
        internal void setSamplingRatesData(string a_strData)
        {
            List<int> samplingRates = new List<int>();
            CReportDataDescriptor typeINT32 = new CReportDataDescriptor(CReportDataDescriptor.ReportDataType.INT32, 0);
            samplingRates = typeINT32.extractByteArrayToListOfInteger(a_strData);

            int diagramIndex = 0;
            foreach (int nSamplingRate in samplingRates)
            {
                CDiagramData diagram = m_diagrams[diagramIndex];
                diagramIndex++;
                if (isIndexInRange(diagram.RelatedReport))
                {
                    int nRelativeReportIndex = calculateRelativeReportIndex(diagram.RelatedReport);
                    // A rate of zero or below falls back to 100, matching the load-from-file
                    // default.
                    m_reports[nRelativeReportIndex].SamplingRate = (nSamplingRate > 0) ? nSamplingRate : 100;
                }
            }
        }

        /// <summary>
        /// Creates list of RWParameters to read report data.
        /// </summary>
        /// <returns>Created list of RWParameters.</returns>
        internal List<CReadWriteParameter> createRWParameterReports()
        {
            List<CReadWriteParameter> list = new List<CReadWriteParameter>();
            for (int i = 0; i < ReportCount; ++i)
            {
                list.Add(new CReadWriteParameter() { id = createReadString(i) });
            }
            return list;
        }

        /// <summary>
        /// Creates list of RWParameters to read flag data.
        /// </summary>
        /// <returns>Created list of RWParameters.</returns>
        internal List<CReadWriteParameter> createRWParameterFlags()
        {
            List<CReadWriteParameter> list = new List<CReadWriteParameter>();

            for (int i = 0; i < 3; i++) 
            {
                int nFistIndex = m_nCommunicationFlagsStartID + (i * 0x100);
                int nLastIndex = nFistIndex + ReportCount / 8 - 1;
                if ((ReportCount % 8) > 0)
                {
                    nLastIndex++;
                }

                list.Add(new CReadWriteParameter() { id = createFlagsReadString(nFistIndex, nLastIndex) });
            }

            // The fourth block, 0x400 above the flag start, has one item per report rather than
            // one bit. It is routed by setParameterFlagStatus to the test status.
            list.Add(new CReadWriteParameter() { id = createFlagsReadString(m_nCommunicationFlagsStartID + 0x400, m_nCommunicationFlagsStartID + 0x400 + ReportCount - 1) });

            return list;
        }

        /// <summary>
        /// Writes data to dataset for export.
        /// </summary>
        /// <param name="a_dataSet">Target dataset.</param>
        /// <returns> Returns true</returns>
        private bool writeToDataSet(CTurboDataSet a_dataSet, bool a_bRawValue)
        {
            CTurboDataTable configTable = new CTurboDataTable(m_strExportName + "_CONFIG");
            // The config table uses only the first entry's labels. Unlabelled fields get the name
            // "Data" plus the field index.
            for (int i = 0; i < m_configData[0].DataFields; ++i) // test name, date, status ...
            {
                string s = m_configData[0].getLabel(i);
                if (s == "") s = "Data" + (i).ToString();
                configTable.addColumn(s);
            }

            int nRow = 0;
            configTable.addRow();
            foreach (CConfigData configData in m_configData)
            {
                for (int i = 0; i < configData.DataFields; ++i) // test name, date, status ...
                {
                    if (a_bRawValue)
                    {
                        configTable.setItem(i, nRow, configData.getData(i));
                    }
                    else
                    {
                        configTable.setItem(i, nRow, configData.getFormatedProcessedValue(i));
                    }
                }
                ++nRow;
            }


            CTurboDataTable reportTable = new CTurboDataTable(m_strExportName);

            int nCol = 0;
            reportTable.addColumn("Validity");
            ++nCol;
            reportTable.addColumn("WriteProtected");
            ++nCol;
            reportTable.addColumn("Reference");
            ++nCol;

            for (int i = 0; i < m_reports[0].DataFields; ++i) // test name, date, status ...
            {
                string s = m_reports[0].getLabel(i);
                // Here the fallback name uses the table column, which is shifted by the three flag
                // columns. For example, field 0 becomes "Data3".
                if (s == "") s = "Data" + (nCol).ToString();
                reportTable.addColumn(s);
                ++nCol;
            }

            nRow = 0;
            foreach (CReportData reportData in m_reports)
            {
                nCol = 0;
                reportTable.addRow();
                reportTable.setItem(nCol, nRow, (reportData.BValid) ? "TRUE" : "FALSE");
                ++nCol;
                reportTable.setItem(nCol, nRow, (reportData.BWriteProtected) ? "TRUE" : "FALSE");
                ++nCol;
                reportTable.setItem(nCol, nRow, (reportData.BReference) ? "TRUE" : "FALSE");
                ++nCol;
                for (int i = 0; i < reportData.DataFields; ++i) // test name, date, status ...
                {
                    if (a_bRawValue)
                    {
                        reportTable.setItem(nCol, nRow, reportData.getData(i));
                    }
                    else
                    {
                        reportTable.setItem(nCol, nRow, reportData.getFormatedProcessedValue(i));
                    }
                    ++nCol;
                }
                ++nRow;
            }
            
            CTurboDataTable diagramTable = new CTurboDataTable(m_strExportName + "_DIAGRAM");

            diagramTable.addColumn("RelatedReport");
            diagramTable.addColumn("Course");
            diagramTable.addColumn("SamplingRate");
            diagramTable.addColumn("ParameterID");
            for (int i = 0; i < m_nCourseSize; i++)
            {
                diagramTable.addColumn(i.ToString());
            }
            nRow = 0;
            foreach (CDiagramData diagramData in m_diagrams)
            {
                int nCourse = 0;
                foreach (CValueCourse course in diagramData.Courses)
                {
                    diagramTable.addRow();

                    diagramTable.setItem(TABLE_DIAGRAM_COL_REPORT_INDEX, nRow, diagramData.RelatedReport.ToString());
                    diagramTable.setItem(TABLE_DIAGRAM_COL_COURSE_INDEX, nRow, nCourse.ToString());
                    ++nCourse;
                    diagramTable.setItem(TABLE_DIAGRAM_COL_PARAMETER_ID_INDEX, nRow, course.ParameterID.ToString());

                    // Diagrams without a report in range still get their ID, course and parameter
                    // rows, but the rate and value cells stay empty. On reload, those rows keep
                    // the invalid marker.
                    if (isIndexInRange(diagramData.RelatedReport))
                    {
                        int nRelativeReportIndex = calculateRelativeReportIndex(diagramData.RelatedReport);
                        string Samplingrate = m_reports[nRelativeReportIndex].SamplingRate.ToString();
                        if (!a_bRawValue)
                        {
                            // The export shows the rate divided by 1000. The raw save keeps the
                            // integer, so files read back by readFromFile must be written raw.
                            Samplingrate = ((double)m_reports[nRelativeReportIndex].SamplingRate / 1000).ToString();
                        }
                        diagramTable.setItem(TABLE_DIAGRAM_COL_SAMPLING_RATE_INDEX, nRow, Samplingrate);

                        for (int i = 0; i < diagramData.CourseSize; i++)
                        {
                            if (a_bRawValue)
                            {
                                diagramTable.setItem(i + TABLE_DIAGRAM_COL_VALUE_START_INDEX, nRow, course.getRawData(i).ToString());
                            }
                            else
                            {
                                diagramTable.setItem(i + TABLE_DIAGRAM_COL_VALUE_START_INDEX, nRow, course.getProcessedValue(i).ToString());
                            }
                        }
                    }
                    ++nRow;
                }
            }

            a_dataSet.addTable(configTable);
            a_dataSet.addTable(reportTable);
            a_dataSet.addTable(diagramTable);
            return true;
        }

        /// <summary>
        /// Called when datamodel is clicked.
        /// </summary>
        internal void invokedUpdate()
        {
            WM_UpdateEvent(EventArgs.Empty, this);
        }

        /// <summary>
        /// Loads report view configuration file.
        /// </summary>
        private void loadReportViewConfiguration()
        {
            try
            {
                CTurboDataSet reportViewDataSet = new CTurboDataSet();
                reportViewDataSet.readXml(Path.Combine(ModuleDirectory, m_strReportViewConfigFileName));
                m_reportViewDataModel = new CMultiGraphicDiagramDataModel();
                m_reportViewDataModel.loadFromDataset(reportViewDataSet);
                m_reportViewDataModel.rm.setLanguage(m_applicationInfo.language);
            }
            catch (Exception e)
            {
                IMessageBoxProvider messageBoxProvider = m_applicationInfo.getAdditionalValue("MessageBoxProvider") as IMessageBoxProvider;
                messageBoxProvider.Show(e);
            }
        }

        internal bool isDiagramViewValueValid(int nValue)
        {
            return (nValue != GRAF_INVALID_VALUE);
        }

        /// <summary>Gets the specified interface.</summary>
        /// <value>CReportData of current reports.</value>
        /// <remarks><c>getReportData</c> returns the data of reports.</remarks>
        internal CReportData getReportData( int a_nIndex)
        {
            return m_reports[a_nIndex];
        }

        /// <summary>Gets the report index of an active report.</summary>
        /// <value>Report index at the given position of the active reports.</value>
        internal int getCurrentReportIndex(int curentReportIndex)
        {
            return m_activeReportIndexArray[curentReportIndex];
        }

        /// <summary>
        /// Changes report view order, the last report will be set in the view in the last place.
        /// </summary>
        public void setLastActiveReport(int a_nReportIndex)
        {
            m_bLastActiveReport = true;
            m_nLastActiveReport = a_nReportIndex;
        }

        /// <summary>
        /// User requests to read a report on GUI.
        /// </summary>
        /// <param name="a_nIndex">Index to read.</param>
        /// <remarks>Report and diagram will be requested on next cyclick call.</remarks>
        public void requestReadReport(int a_nIndex)
        {
            RequestedReportIndex = a_nIndex;
            if (isOnlineModeActive)
            {
                RequestedRWParameterReportDiagramData.Add(
                    new CReadWriteParameter() { id = createReadString(RequestedReportIndex) });

                // Diagram reads are queued only if the report has a diagram when the request is
                // made. updateReportDiagramData relies on that same condition and order.
                if (m_reports[a_nIndex].Diagram != null)
                {
                    for (int courseIndex = 0; courseIndex < m_nCourseCount; courseIndex++) // diagram IDs
                    {
                        int ID = m_nCommunicationDiagramCourseStartID + (courseIndex * m_nCommunicationDiagramCourseOffset) + m_nCommunicationDiagramCourseOffset - 16;
                        RequestedRWParameterReportDiagramData.Add(new CReadWriteParameter() { id = createDiagramReadString(ID, ID + m_nDiagramCount - 1) });
                    }

                    RequestedRWParameterReportDiagramData.Add(
                        new CReadWriteParameter() { id = createDiagramRelatedReportsReadString() });

                    RequestedRWParameterReportDiagramData.Add(
                        new CReadWriteParameter() { id = createDiagramSamplingRateReadString() });

                    int nDiagramIndex = 0;
                    foreach (CDiagramData diagramData in m_diagrams)
                    {
                        if (diagramData.RelatedReport == calculateAbsoluteReportIndex(a_nIndex))
                            break;

                        nDiagramIndex++;
                    }

                    if (nDiagramIndex < m_diagrams.Count)
                    {
                        for (int courseIndex = 0; courseIndex < m_nCourseCount; courseIndex++)
                        {
                            int ID = m_nCommunicationDiagramCourseStartID + (courseIndex * m_nCommunicationDiagramCourseOffset) + (nDiagramIndex * m_nCommunicationDiagramOffset);

                            int idx = 0;
                            // This must match the chunking in onRead and updateReportDiagramData
                            // exactly. Each queued chunk is consumed as one response.
                            while (idx < m_nCourseSize)
                            {
                                int currentParametersPerRead = m_nCommunicationMaxRead;
                                if (currentParametersPerRead <= 0)
                                    throw new InvalidOperationException(DiagramViewTitle + ":maxParametersPerRead is :" + currentParametersPerRead);
                                // telegram width and maxCELReadStructSize are the same: each diagram value uses one data record
                                currentParametersPerRead = Math.Min(currentParametersPerRead, m_nCommunicationMaxReadSize / m_descriptorINT16.Size);
                                // make sure not to read too much or too far, i.e. for the last values
                                if (currentParametersPerRead > (m_nCourseSize - idx))
                                    currentParametersPerRead = m_nCourseSize - idx;

                                RequestedRWParameterReportDiagramData.Add(
                                    new CReadWriteParameter() { id = createDiagramReadString(ID + idx, ID + idx + currentParametersPerRead - 1) });

                                idx += currentParametersPerRead;
                            }

                        }
                    }
                }
            }
            invokedUpdate();
        }

        /// <summary>
        /// User requests to set write protection of a report on GUI.
        /// </summary>
        /// <param name="a_nIndex">Index of report.</param>
        public void requestWriteProtection(int a_nIndex)
        {
            if (isOnlineModeActive)
            {
                ITreeItem parameterWriteProtection = m_reports[a_nIndex].BWriteProtected ? m_parameterReportWriteProtectionResetID : m_parameterReportWriteProtectionSetID;
                // The device expects a 1-based report number. updateWriteProtection subtracts 1
                // again.
                parameterWriteProtection.intValue = a_nIndex + 1;
                // Set or reset is chosen by the current flag. The reply handler then toggles the
                // flag instead of reading it back.
                RequestedRWParameterWriteProtection = new CReadWriteParameter() { id = parameterWriteProtection.communicationItem, data = parameterWriteProtection.Value };
            }
            invokedUpdate();
        }

        /// <summary>Gets flag if a report write protection is requested.</summary>
        /// <value>Flag if a report write protection is requested.</value>
        /// <remarks><c>WritingWriteProtection</c> returns true if a report write protection is requested.</remarks>
        public bool WritingWriteProtection
        {
            get
            {
                return RequestedRWParameterWriteProtection != null;
            }
        }

        /// <summary>Gets flag if a report or diagram data is requested.</summary>
        /// <value>Flag if a report or diagram data is requested.</value>
        /// <remarks><c>ReadingReportData</c> returns true if a report or diagram data is requested.</remarks>
        public bool ReadingReportData
        {
            get
            {
                return RequestedRWParameterReportDiagramData.Count > 0;
            }
        }

        /// <summary> 
        /// Index of report that should be read.
        /// </summary>
        public int RequestedReportIndex { get; private set; }

        /// <summary>
        /// RWParameter that should be read.
        /// </summary>
        public List<CReadWriteParameter> RequestedRWParameterReportDiagramData { get; private set; }

        /// <summary>
        /// RWParameter for request report write protection.
        /// </summary>
        public CReadWriteParameter RequestedRWParameterWriteProtection { get; private set; }

        /// <summary>
        /// Create report data.
        /// </summary>
        /// <param name="a_nReportCount">Count of reports.</param>
        /// <param name="a_dataDescriptors">Report descriptors.</param>
        /// <param name="a_configDescriptors">Config descriptors.</param>
        protected abstract void createReportInternal(int a_nReportCount, CReportDataDescriptor[] a_dataDescriptors, CReportDataDescriptor[] a_configDescriptors);

        #endregion
    }
}
