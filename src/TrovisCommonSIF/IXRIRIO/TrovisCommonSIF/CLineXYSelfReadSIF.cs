/*
 * Configures a line/XY chart from a flat parameter list, reads its data from the device as
 * concatenated hex strings, decodes that data into graph points, and saves and loads the points as
 * a two-columns-per-graph table. onCreateDataCore must run first, because it builds the X axis,
 * the Y axes, the grids and the graphs that every later method indexes into. A read goes through
 * onRead or the online thread: createReadGroup builds chunked requests, the results are joined
 * into one string, and setNewData, checkStringLength and updateData decode that string under a
 * lock. Instances share results through the "CLineXYSelfReadSIF.parameterReaded" command. A read
 * can therefore be served from another instance's data once getReadItemCount has armed the
 * ReadState machine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXRIRIO.CoreObjects;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TroFileManager;
using IXRIRIO.PureBaseTools;
using System.Threading;
using IXRIRIO.TV4Interfaces;
using System.Globalization;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Chart data core that also acts as the parent of its own online read thread and as the data
    /// source for a line/XY GUI. Its fields are filled by onCreateDataCore and updated later by
    /// updateToSIF, updateFromSIF and the read paths.
    /// </summary>
    public class CLineXYSelfReadSIF : CBaseSIFDataCore, IParentSifForOnlineThread, ILineXYSIF_DataCore, IGUI_DataCoreBase
    {
        #region members

        /// <summary>
        /// Attached view. It is null when no GUI is attached, so every method that notifies the
        /// view checks it first.
        /// </summary>
        private IIGf_GUI_SIFBase m_gui = null;
        /// <summary>
        /// Non-null only while verifyOnlineMode finds online mode active and a visible GUI.
        /// updateToSIF uses it to signal a changed parameter count.
        /// </summary>
        private CLineSelfReadOnlineThread m_OnlineThread = null;
        /// <summary>
        /// Copied into every graph's metadata. When the configured text is "time", the X axis
        /// becomes a time axis and this holds "0.0" instead.
        /// </summary>
        private string m_strFixedXFormatString = null;
        /// <summary>
        /// Taken from the Y-axis blocks. Each block overwrites it, so it holds the value from the
        /// last block and stays null when there are no Y axes.
        /// </summary>
        private string m_strFixedYFormatString = null;
        /// <summary>
        /// Set when the default X range text ends in ",auto". It makes the GUI zoom the X axis to
        /// its content after a GUI is attached, after data is decoded and after a file is loaded.
        /// </summary>
        private bool m_bAutoZoomXAxe;
        /// <summary>
        /// Table name used by exportToDataSet and writeToFile, and looked up again by readFromFile.
        /// </summary>
        private string m_strExportName = "";
        /// <summary>
        /// Fetched once in onCreateDataCore. It registers and fires the shared parameterReaded
        /// command.
        /// </summary>
        private IApplicationControlManagerBase m_appRemote = null;
        /// <summary>
        /// Read handshake: getReadItemCount moves to ReadItemCountRequested, and the command
        /// handler moves from there to NewDataSetFromOtherSIF. onRead resets it to Nothing before
        /// using the foreign data.
        /// </summary>
        enum ReadState { Nothing, ReadItemCountRequested, NewDataSetFromOtherSIF };
        private ReadState m_readState = ReadState.Nothing;
        /// <summary>
        /// Results received through the shared command. setDataFromOtherSIF matches them by id
        /// against this instance's own read group.
        /// </summary>
        private IEnumerable<CReadWriteParameter> m_RWParametersFromOtherSIF = null;

        #endregion members

        #region IGUI_DataCoreBase interface
        /// <summary>
        /// Attaching a GUI applies auto zoom at once, so a view attached after data arrived still
        /// shows the full X range.
        /// </summary>
        public IIGf_GUI_SIFBase gui
        {
            get { return m_gui; }
            set
            {
                m_gui = value;
                if (m_bAutoZoomXAxe)
                    if (lineGUI != null) lineGUI.zoomXAxeToContent();
            }
        }

        #endregion

        #region ILineXYSIF_DataCore interface
        /// <summary>
        /// Explicit cast of the attached GUI. A null GUI gives null, which callers check; a GUI of
        /// another type makes the cast throw.
        /// </summary>
        private ILineXYSIF_GUI lineGUI { get { return (ILineXYSIF_GUI)gui; } }
        /// <summary>
        /// Starts empty so loops over graphs do nothing before onCreateDataCore runs.
        /// </summary>
        public CPointLineGraphInfo[] graphInfos { get; private set; } = new CPointLineGraphInfo[0];
        public CPureAxeCore[] yAxesPureCores { get; private set; } = new CPureAxeCore[0];
        /// <summary>
        /// Hex text for all graphs back to back, two characters per byte. setNewData writes it
        /// under a lock, and clearData resets it so identical data is decoded again.
        /// </summary>
        private string m_strRawData = "";
        #endregion ILineXYSIF_DataCore interface

        #region IBaseSIFDataCore interface

        public CGridInfo[] gridInfos { get; private set; } = new CGridInfo[0];
        public CShadeMarkInfo[] shadeMarkInfos { get; private set; } = new CShadeMarkInfo[0];
        /// <summary>
        /// The 10-strings-per-mark block from the last updateShadeMarks call. It is compared item
        /// by item to skip rebuilding unchanged marks.
        /// </summary>
        private List<string> m_lastShadeParams = new List<string>();
        public string title { get; private set; }
        public bool isValueTableVisible { get; private set; }
        public string comment { get; private set; }
        public bool isLegendVisible { get; private set; }
        public bool isEditGraphPropertiesPossible { get; private set; }

        /// <summary>
        /// Reads the configuration list in a fixed order: export name, title, value-table flag,
        /// X-axis block, Y-axis blocks, comment, legend flag, edit flag, grids, graphs. The helpers
        /// advance the shared offset past exactly what they consume, so an extra or missing entry
        /// shifts every later field.
        /// </summary>
        protected override void onCreateDataCore(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            int nOffset = 0;
            language = a_applicationInfo.language;
            m_strExportName = a_params[nOffset].Value; nOffset++;
            title = a_params[nOffset].Value; nOffset++;
            isValueTableVisible = a_params[nOffset].intValue != 0; nOffset++;
            createXAxe(a_params, ref nOffset);
            createYAxes(a_params, ref nOffset);
            comment = a_params[nOffset].Value; nOffset++;
            isLegendVisible = a_params[nOffset].intValue != 0; nOffset++;
            isEditGraphPropertiesPossible = a_params[nOffset].intValue != 0; nOffset++;
            createGridInfos(a_params, ref nOffset);
            createGraphInfos(a_params, ref nOffset);
            // Must follow createXAxe and createYAxes, because it resets the current ranges of
            // those axes and clears the graphs' data cores.
            reinitialize();
            m_appRemote = (IApplicationControlManagerBase)a_applicationInfo.getAdditionalValue("ApplicationRemoteControl");
            // Registered under the same name that onRead and onlineParameterReaded execute. Reads
            // done by one instance can then be handed to others whose read group uses the same
            // ids.
            m_appRemote.registerCommand("CLineXYSelfReadSIF.parameterReaded", new Action<IEnumerable<CReadWriteParameter>>(parameterReadedCommandHandler));
        }

        public CPureAxeCore xAxePureCore { get; private set; }

        /// <summary>
        /// Consumes eight entries: name, unit, absolute min, absolute range, default min, default
        /// range, minimum range and format string.
        /// </summary>
        private void createXAxe(IList<ITreeItem> a_params, ref int a_nPos)
        {
            // The format entry at offset +7 is read ahead, because it decides which axis class to
            // create before the other fields are assigned.
            m_strFixedXFormatString = a_params[a_nPos + 7].Value;
            if (m_strFixedXFormatString == "time")
            {
                xAxePureCore = new CPureTimeAxeCore();
                m_strFixedXFormatString = "0.0";
            }
            else
            {
                xAxePureCore = new CPureAxeCore();
            }
            xAxePureCore.axeName = a_params[a_nPos].Value; a_nPos++;
            xAxePureCore.axeUnit = a_params[a_nPos].Value; a_nPos++;
            xAxePureCore.absoluteMin = a_params[a_nPos].doubleValue; a_nPos++;
            xAxePureCore.absoluteRange = a_params[a_nPos].doubleValue; a_nPos++;
            xAxePureCore.defaultMin = a_params[a_nPos].doubleValue; a_nPos++;
            double fDefaultRange = 1.0;
            // Normalises the range text before checking for the auto suffix. For example, " 10 ,
            // Auto" becomes "10,auto": the value 10 is parsed from before the suffix and auto zoom
            // is switched on.
            string strDefaultXRange = (a_params[a_nPos].Value.ToLowerInvariant().Trim().Replace(" ", ""));
            if (strDefaultXRange.EndsWith(",auto"))
            {
                CMathHelper.tryParseDouble(strDefaultXRange.Substring(0, strDefaultXRange.IndexOf(",auto")), out fDefaultRange);
                m_bAutoZoomXAxe = true;
            }
            else
            {
                // Without the suffix, the same entry is read as a plain double.
                fDefaultRange = a_params[a_nPos].doubleValue;
                m_bAutoZoomXAxe = false;
            }
            a_nPos++;
            xAxePureCore.defaultRange = fDefaultRange;
            // The view starts at the default window. reinitialize restores this window later.
            xAxePureCore.currentMin = xAxePureCore.defaultMin;
            xAxePureCore.currentRange = xAxePureCore.defaultRange;
            xAxePureCore.minimumRange = a_params[a_nPos].doubleValue; a_nPos++;
            // Skips the format entry already read at offset +7.
            a_nPos++;
        }

        /// <summary>
        /// Reads a count and then eight entries per axis. The fifth and sixth entries set both the
        /// current and the default min and range, and every Y axis is drawn with inverted screen
        /// direction.
        /// </summary>
        private void createYAxes(IList<ITreeItem> a_params, ref int a_nPos)
        {
            int nYAxisCount = a_params[a_nPos].intValue; a_nPos++;
            yAxesPureCores = new CPureAxeCore[nYAxisCount];
            for (int nIndex = 0; nIndex < nYAxisCount; nIndex++)
            {
                yAxesPureCores[nIndex] = new CPureAxeCore()
                {
                    axeName = a_params[a_nPos].Value,
                    axeUnit = a_params[a_nPos + 1].Value,
                    absoluteMin = a_params[a_nPos + 2].doubleValue,
                    absoluteRange = a_params[a_nPos + 3].doubleValue,
                    currentMin = a_params[a_nPos + 4].doubleValue,
                    defaultMin = a_params[a_nPos + 4].doubleValue,
                    currentRange = a_params[a_nPos + 5].doubleValue,
                    defaultRange = a_params[a_nPos + 5].doubleValue,
                    minimumRange = a_params[a_nPos + 6].doubleValue,
                    inverseScreenDirection = true
                };
                m_strFixedYFormatString = a_params[a_nPos + 7].Value;
                a_nPos += 8;
            }
        }

        /// <summary>
        /// Each grid takes a colour and a Y-axis index. The index must be below the Y-axis count or
        /// the array access throws.
        /// </summary>
        private void createGridInfos(IList<ITreeItem> a_params, ref int a_nPos)
        {
            gridInfos = new CGridInfo[a_params[a_nPos].intValue]; a_nPos++;
            for (int i = 0; i < gridInfos.Length; i++)
            {
                gridInfos[i] = new CGridInfo();
                gridInfos[i].gridMetaData.color = a_params[a_nPos].Value; a_nPos++;
                gridInfos[i].axeBound.xAxeCore = xAxePureCore;
                gridInfos[i].axeBound.yAxeCore = yAxesPureCores[a_params[a_nPos].intValue]; a_nPos++;
            }
        }

        /// <summary>
        /// Each graph block holds: name, short name, Y-axis index, colour, line style, point style,
        /// parameter count and X value type. Then come either a constant X offset and increment, or
        /// an X parameter id, three X communication ids, an X data type and an X factor. The block
        /// ends with a Y parameter id, three Y communication ids, a Y data type and a Y factor.
        /// </summary>
        private void createGraphInfos(IList<ITreeItem> a_params, ref int a_nPos)
        {
            graphInfos = new CPointLineGraphInfo[a_params[a_nPos].intValue]; a_nPos++;

            for (int i = 0; i < graphInfos.Length; i++)
            {
                graphInfos[i] = new CPointLineGraphInfo();
                graphInfos[i].graphMetaData.fixedXFormatString = m_strFixedXFormatString;
                graphInfos[i].graphMetaData.fixedYFormatString = m_strFixedYFormatString;
                // The ¶ character in the configured name is shown as a space. updateToSIF applies
                // the same replacement.
                graphInfos[i].graphMetaData.graphName = a_params[a_nPos].Value.Replace('¶', ' '); a_nPos++;
                graphInfos[i].graphMetaData.graphShortName = a_params[a_nPos].Value; a_nPos++;

                graphInfos[i].axeBound.yAxeCore = yAxesPureCores[a_params[a_nPos].intValue]; a_nPos++;
                graphInfos[i].axeBound.xAxeCore = xAxePureCore;

                graphInfos[i].graphMetaData.color = a_params[a_nPos].Value; a_nPos++;
                graphInfos[i].pointLineGraphMetaData.drawPointColor = graphInfos[i].graphMetaData.color;
                // The line style is a dash-style number, optionally followed by ":" and a
                // connect-style name. For example, "3:Name" sets the connect style from "Name"
                // (parsed case-sensitively) and the dash style 3.
                string strLineStyles = a_params[a_nPos].Value;
                a_nPos++;
                if (strLineStyles.Contains(":"))
                {
                    graphInfos[i].pointLineGraphMetaData.lineConnectStyle = (TLineConnectStyle)Enum.Parse(typeof(TLineConnectStyle), strLineStyles.Substring(strLineStyles.IndexOf(":") + 1));
                    strLineStyles = strLineStyles.Substring(0, strLineStyles.IndexOf(":"));
                }
                graphInfos[i].lineGraphMetaData.dashStyle = (IXRIRIO.GARNOTEC.DashStyle)Int32.Parse(strLineStyles);
                graphInfos[i].pointLineGraphMetaData.drawPointStyle = (TDrawPointStyles)a_params[a_nPos].intValue;
                a_nPos++;

                graphInfos[i].parameterCount = a_params[a_nPos].intValue; a_nPos++;

                // Default for constant-X graphs, which read no X bytes. The else branch overwrites
                // it for graphs that read X values.
                graphInfos[i].dataTypeX = CValueTableGraphInfo.DataType.BYTE;
                // Parsed ignoring case, as are both data-type entries below.
                graphInfos[i].xValuesType = (CValueTableGraphInfo.XValuesType)Enum.Parse(typeof(CValueTableGraphInfo.XValuesType), a_params[a_nPos].Value, true); a_nPos++;
                if (graphInfos[i].xValuesType == CValueTableGraphInfo.XValuesType.CONST)
                {
                    graphInfos[i].xValuesOffset = a_params[a_nPos].doubleValue; a_nPos++;
                    graphInfos[i].xValuesInc = a_params[a_nPos].doubleValue;
                    a_nPos++;
                }
                else
                {

                    graphInfos[i].XParameterIDs = new int[] { a_params[a_nPos].intValue };
                    a_nPos++;
                    string strS = a_params[a_nPos].Value; a_nPos++;
                    string strE = a_params[a_nPos].Value; a_nPos++;
                    string strP = a_params[a_nPos].Value; a_nPos++;
                    // The three ids are the start-index parameter, the end-index parameter and the
                    // parameter to read. createReadString combines them into one request id.
                    graphInfos[i].XCommIDs = new string[] { strS, strE, strP };

                    graphInfos[i].dataTypeX = (CValueTableGraphInfo.DataType)Enum.Parse(typeof(CValueTableGraphInfo.DataType), a_params[a_nPos].Value, true); a_nPos++;
                    graphInfos[i].convertFactorX = a_params[a_nPos].doubleValue; a_nPos++;
                }
                graphInfos[i].YParameterIDs = new int[] { a_params[a_nPos].intValue };
                a_nPos++;
                string strStart, strEnd, strPar;
                strStart = a_params[a_nPos].Value; a_nPos++;
                strEnd = a_params[a_nPos].Value; a_nPos++;
                strPar = a_params[a_nPos].Value; a_nPos++;
                graphInfos[i].YCommIDs = new string[] { strStart, strEnd, strPar };

                graphInfos[i].dataTypeY = (CValueTableGraphInfo.DataType)Enum.Parse(typeof(CValueTableGraphInfo.DataType), a_params[a_nPos].Value, true); a_nPos++;
                graphInfos[i].convertFactorY = a_params[a_nPos].doubleValue; a_nPos++;

                // Start at one value per request. updateToSIF later sets the real limits from its
                // max-read entries.
                graphInfos[i].maxParametersPerReadX = 1;
                graphInfos[i].maxParametersPerReadY = 1;

                // Each graph owns its own point store, which updateData, readFromFile and
                // clearData fill or empty.
                graphInfos[i].dataCore = new CSimpleDataCore();
            }
        }

        /// <summary>
        /// Writes the current points as a single table that has one shared X column and uses a
        /// point as decimal separator. The rows come from CValueTableHelper over wrappers of each
        /// graph.
        /// </summary>
        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
            CTurboDataTable dataTable = new CTurboDataTable(m_strExportName);
            CExportOptions options = new CExportOptions()
            {
                decimalSeparator = TExportDecimalSeparator.POINT,
                hasInvisiblePoints = false,
                hasMoreThanOneGraph = true,
                hasTimeXAxe = false,
                invisiblePoints = TExportInvisiblePoints.OMIT,
                XColumns = TExportXColumns.ONE_X_COLUMN
            };
            CExporter exporter = new CExporter();
            bool bResult;
            IList<IValueTableGraph> valueTableGraphs = generateExportGraphs();
            exporter.exportXMLOneTableOneXColumn(dataTable, valueTableGraphs, options, (IList<CDoubleArray>)CValueTableHelper.generateRows(valueTableGraphs, out bResult));
            a_dataSet.addTable(dataTable);
        }

        /// <summary>
        /// Wraps each graph's data core, metadata and axes for the exporter, in graph order.
        /// </summary>
        private IList<IValueTableGraph> generateExportGraphs()
        {
            List<IValueTableGraph> result = new List<IValueTableGraph>(graphInfos.Length);
            foreach (CPointLineGraphInfo pointLineGraph in graphInfos)
            {
                CExportPointLineGraph exportPointLineGraph = new CExportPointLineGraph(pointLineGraph.dataCore, pointLineGraph.graphMetaData, pointLineGraph.axeBound);
                result.Add(exportPointLineGraph);
            }
            return result;
        }

        /// <summary>
        /// Besides returning a fixed count, this arms the handshake. A parameterReaded command
        /// received after it is kept for the next onRead.
        /// </summary>
        public override int getReadItemCount()
        {
            m_readState = ReadState.ReadItemCountRequested;
            return 100;
        }

        public override int getWriteItemCount()
        {
            return 0;
        }

        /// <summary>
        /// Nothing is written by this chart. The write count is 0, and this reports success.
        /// </summary>
        protected override bool onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            return true;
        }

        /// <summary>
        /// Optionally refreshes parameter counts and constant X settings from a_dataList: per
        /// graph, a count, plus an offset and an increment for constant-X graphs. It then tries
        /// foreign data, and otherwise runs an asynchronous group read. Returns false when there is
        /// no connection or any read error. Returns true on success, on an empty group and on
        /// abort.
        /// </summary>
        protected override bool onRead(IList<ITreeItem> a_dataList, IApplicationInfo a_appInfo, progressDelegate a_ProgressDelegate)
        {
            if (clientConnection == null)
            {
                return false;
            }
            a_ProgressDelegate(0, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", title));
            // Refreshed before createReadGroup, which uses the limit to size the chunks.
            updateMaxTelegramSize();
            IList<CReadWriteParameter> readWriteParameters;
            string asyncReadId;
            RWParameterErrorEnum RWErrorEnum;
            StringBuilder dataBuilder;
            if (a_dataList.Count > 0)
            {
                int nPos = 0;
                foreach (CPointLineGraphInfo info in graphInfos)
                {
                    info.parameterCount = a_dataList[nPos].intValue;
                    nPos++;
                    if (info.xValuesType == CValueTableGraphInfo.XValuesType.CONST)
                    {
                        info.xValuesOffset = a_dataList[nPos].doubleValue;
                        nPos++;
                        info.xValuesInc = a_dataList[nPos].doubleValue;
                        nPos++;
                    }
                }
            }
            // Reset first, so the foreign data is used at most once even if it does not cover this
            // instance's ids and the device read below runs instead.
            if (m_readState == ReadState.NewDataSetFromOtherSIF)
            {
                m_readState = ReadState.Nothing;
                //set the data from another parameter.
                if (setDataFromOtherSIF())
                {
                    a_ProgressDelegate(100, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", title));
                    return true;
                }
            }
            readWriteParameters = createReadGroup();
            if (readWriteParameters.Count == 0)
            {
                a_ProgressDelegate(100, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", title));
                // An empty group stores empty raw data. updateData returns early on an empty
                // string, so no points are decoded.
                setNewData("");
                return true;
            }
            asyncReadId = Guid.NewGuid().ToString();
            // The list can contain the same shared X-request object once per graph. Distinct sends
            // that object to the device only once, while the full list is still joined below.
            clientConnection.readGroupAsync(asyncReadId, readWriteParameters.Distinct().ToList<CReadWriteParameter>());
            byte nAsyncPercent = 0;
            RWErrorEnum = RWParameterErrorEnum.NO_ERROR;
            // Polls once a second until the group reports 100 percent or an error, and reports
            // each state to the progress callback.
            while (nAsyncPercent < 100 && RWErrorEnum == RWParameterErrorEnum.NO_ERROR)
            {
                if (isCommunicationAborted)
                {
                    // On abort the group is released and true is returned, leaving the chart data
                    // unchanged.
                    clientConnection.clearGroup(asyncReadId);
                    return true;
                }
                Thread.Sleep(1000);
                clientConnection.getAsyncGroupState(asyncReadId, out RWErrorEnum, out nAsyncPercent);
                a_ProgressDelegate(nAsyncPercent, new TParameterErrorInfo() { errorEnum = RWErrorEnum }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", title));
            }
            clientConnection.clearGroup(asyncReadId);
            if (RWErrorEnum != RWParameterErrorEnum.NO_ERROR)
            {
                return false;
            }
            if (readWriteParameters.Any(p => p.errorEnum != RWParameterErrorEnum.NO_ERROR))
            {
                return false;
            }
            // Joins the results in read-group order, including repeated X objects. The string then
            // has the per-graph X-then-Y layout that checkStringLength and updateData expect.
            dataBuilder = new StringBuilder();
            foreach (CReadWriteParameter param in readWriteParameters)
            {
                dataBuilder.Append(param.data);
            }

            setNewData(dataBuilder.ToString());
            // Broadcasts the raw results so other instances armed by getReadItemCount can reuse
            // them.
            m_appRemote.executeCommand("CLineXYSelfReadSIF.parameterReaded", readWriteParameters);
            return true;
        }

        /// <summary>
        /// Replaces the per-request byte limit with the "MaxCELReadStructSize" communication
        /// parameter when that text is not empty. Otherwise the previous limit, 32 at start, is
        /// kept; non-numeric text makes Int32.Parse throw.
        /// </summary>
        private void updateMaxTelegramSize()
        {
            string value = (applicationInfo.getAdditionalValue("ApplicationRemoteControl") as IApplicationControlManagerBase).getCommunicationParamameter("MaxCELReadStructSize");
            if (value != "") m_nCommunicationMaxReadSize = Int32.Parse(value);
        }

        /// <summary>
        /// In online mode the results are applied at once. Otherwise they are kept only when
        /// getReadItemCount armed the handshake, and onRead then consumes them.
        /// </summary>
        public void parameterReadedCommandHandler(IEnumerable<CReadWriteParameter> a_parameters)
        {
            //When online, the parameter should be updated
            if (isOnlineModeActive)
            {
                m_RWParametersFromOtherSIF = a_parameters;
                setDataFromOtherSIF();
                return;
            }
            if (m_readState != ReadState.ReadItemCountRequested) return;
            m_RWParametersFromOtherSIF = a_parameters;
            m_readState = ReadState.NewDataSetFromOtherSIF;
        }

        /// <summary>
        /// Rebuilds this instance's raw data from another instance's results. It returns false,
        /// changing nothing, unless every id in its own read group is present.
        /// </summary>
        private bool setDataFromOtherSIF()
        {
            Dictionary<string, CReadWriteParameter> readParamByID = new Dictionary<string, CReadWriteParameter>();
            foreach (CReadWriteParameter param in m_RWParametersFromOtherSIF)
            {
                // On duplicate ids the first result wins.
                if (!readParamByID.ContainsKey(param.id)) readParamByID.Add(param.id, param);
            }
            StringBuilder strData = new StringBuilder();
            // Walking the own read group keeps the X-then-Y order and repeats shared X data once
            // per graph, as onRead does.
            foreach (CReadWriteParameter param in createReadGroup())
            {
                if (!readParamByID.ContainsKey(param.id)) return false;
                strData.Append(readParamByID[param.id].data);
            }
            setNewData(strData.ToString());
            return true;
        }

        /// <summary>
        /// Clears all data, then loads graph i from columns 2i (X) and 2i+1 (Y), the layout
        /// writeToFile produces. A missing table leaves the chart cleared.
        /// </summary>
        public override void readFromFile(CTroFile a_file)
        {
            reinitialize();
            CTurboDataTable dataTable = a_file.dataSet.getTable(m_strExportName);
            if (dataTable == null)
            {
                return;
            }
            // Advances together with nCol, so it always equals the graph index.
            int graphInfosIndex = 0;
            for (int nCol = 0; nCol < graphInfos.Length; nCol++)
            {
                graphInfos[nCol].dataCore.graphPoints.Clear();
                for (int nRow = 0; nRow < dataTable.rowCount; nRow++)
                {
                    //First the x then the y value
                    string xValueString = dataTable.getItem(graphInfosIndex * 2, nRow);
                    string yValueString = dataTable.getItem(graphInfosIndex * 2 + 1, nRow);
                    // Rows are skipped when either cell is empty. Such rows come from invisible
                    // points and from graphs shorter than the longest one.
                    if (string.IsNullOrEmpty(xValueString) || string.IsNullOrEmpty(yValueString)) continue;
                    graphInfos[nCol].dataCore.graphPoints.Add(new TGraphPoint()
                    {
                        isVisible = true,
                        x = double.Parse(xValueString, CultureInfo.InvariantCulture),
                        y = double.Parse(yValueString, CultureInfo.InvariantCulture)
                    }
                    );
                }
                graphInfosIndex++;
                graphInfos[nCol].dataCore.dataUpdated();
            }
            if (m_bAutoZoomXAxe)
                if (lineGUI != null) lineGUI.zoomXAxeToContent();
            isModified = false;
        }

        /// <summary>
        /// Returns every axis to its default window and drops all points and raw data.
        /// </summary>
        public override void reinitialize()
        {
            xAxePureCore.currentMin = xAxePureCore.defaultMin;
            xAxePureCore.currentRange = xAxePureCore.defaultRange;
            foreach (CPureAxeCore yAxeCore in yAxesPureCores)
            {
                yAxeCore.currentMin = yAxeCore.defaultMin;
                yAxeCore.currentRange = yAxeCore.defaultRange;
            }
            clearData();
            isModified = false;
        }

        /// <summary>
        /// Emptying m_strRawData matters: setNewData ignores data equal to the stored string, and
        /// this makes the next identical read decode again.
        /// </summary>
        private void clearData()
        {
            foreach (CPointLineGraphInfo graph in graphInfos)
            {
                graph.dataCore.graphPoints.Clear();
                graph.dataCore.dataUpdated();
            }
            m_strRawData = "";
        }

        /// <summary>
        /// Per graph, consumes: name, short name, parameter count, then either a constant X offset
        /// and increment or an X max-read and byte-order pair, then a Y max-read and byte-order
        /// pair. The remaining entries describe the shade marks.
        /// </summary>
        public override void updateToSIF(IList<ITreeItem> a_dataList, IApplicationInfo a_appInfo)
        {
            int nPos = 0;
            foreach (CPointLineGraphInfo info in graphInfos)
            {
                info.graphMetaData.graphName = a_dataList[nPos].Value.Replace('¶', ' ');
                nPos++;
                info.graphMetaData.graphShortName = a_dataList[nPos].Value;
                nPos++;

                // A smaller count clears the data of all graphs. A larger count keeps it, for
                // example 40 to 50. Either change tells a running online thread that its
                // configuration changed.
                if (info.parameterCount != a_dataList[nPos].intValue)
                {
                    if (info.parameterCount > a_dataList[nPos].intValue)
                    {
                        clearData();
                    }
                    info.parameterCount = a_dataList[nPos].intValue;
                    if (m_OnlineThread != null)
                    {
                        m_OnlineThread.setConfigChanged();
                    }
                }
                nPos++;
                int nMaxRead;
                CValueTableGraphInfo.ByteOrder byteOrder;

                if (info.xValuesType == CValueTableGraphInfo.XValuesType.CONST)
                {
                    // Any change to the constant X offset or increment clears all data, because
                    // stored X values were computed from the old settings.
                    if (info.xValuesOffset != a_dataList[nPos].doubleValue)
                    {
                        info.xValuesOffset = a_dataList[nPos].doubleValue;
                        clearData();
                    }
                    nPos++;
                    if (info.xValuesInc != a_dataList[nPos].doubleValue)
                    {
                        info.xValuesInc = a_dataList[nPos].doubleValue;
                        clearData();
                    }
                    nPos++;
                }
                else
                {
                    getMaxParametersAndByteOrder(a_dataList, a_appInfo, ref nPos, out nMaxRead, out byteOrder);
                    info.byteOrderX = byteOrder;
                    info.maxParametersPerReadX = nMaxRead;
                }
                getMaxParametersAndByteOrder(a_dataList, a_appInfo, ref nPos, out nMaxRead, out byteOrder);
                info.byteOrderY = byteOrder;
                info.maxParametersPerReadY = nMaxRead;
            }
            if (m_gui != null) m_gui.updateValueTable();
            // The offset now points at the shade-mark count that follows the graph entries.
            updateShadeMarks(a_dataList, ref nPos);
        }

        /// <summary>
        /// Reads a count and then ten entries per mark: enabled flag, position (top, bottom, left
        /// or right), Y-axis index, position value, two shade colours, line colour, text, text
        /// position and tooltip. Disabled marks are skipped but still consume their ten entries.
        /// </summary>
        private CShadeMarkInfo[] createShadeMarkInfos(IList<ITreeItem> a_params, ref int a_nOffset)
        {
            int nShadeMarkCount = a_params[a_nOffset].intValue; a_nOffset++;
            List<CShadeMarkInfo> result = new List<CShadeMarkInfo>();
            for (int nIndex = 0; nIndex < nShadeMarkCount; nIndex++)
            {
                if (a_params[a_nOffset].intValue != 0)
                {
                    CShadeMarkInfo info = new CShadeMarkInfo();
                    info.axeBound.xAxeCore = xAxePureCore;
                    info.axeBound.yAxeCore = yAxesPureCores[a_params[a_nOffset + 2].intValue];
                    info.pointLineGraphData.drawPointStyle = default(TDrawPointStyles);
                    string strPosition = a_params[a_nOffset + 1].Value.ToLowerInvariant().Trim();
                    double fPosition = a_params[a_nOffset + 3].doubleValue;
                    string strColor1 = a_params[a_nOffset + 4].Value;
                    string strColor2 = a_params[a_nOffset + 5].Value;
                    info.graphData.color = a_params[a_nOffset + 6].Value;
                    info.textData.text = a_params[a_nOffset + 7].Value;
                    double fTextPosition = a_params[a_nOffset + 8].doubleValue;
                    info.textData.toolTip = a_params[a_nOffset + 9].Value;
                    // Top and bottom shade horizontally from the position value to the Y axis
                    // limit at a 90-degree colour angle. Left and right shade from the position
                    // value to the X axis limit at 0 degrees. The two colours are swapped so the
                    // second colour lies at the outer side. Each mark also gets a two-point line
                    // at the position value spanning the whole axis.
                    switch (strPosition)
                    {
                        case "top":
                            info.shadeBlockData.startColor = strColor2;
                            info.shadeBlockData.endColor = strColor1;
                            info.shadeBlockData.startPoint = new TPoint(info.axeBound.xAxeCore.absoluteMin, fPosition);
                            info.shadeBlockData.endPoint = new TPoint(info.axeBound.xAxeCore.absoluteMax, info.axeBound.yAxeCore.absoluteMax);
                            info.shadeBlockData.colorAngle = 90.0;
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, x = info.axeBound.xAxeCore.absoluteMin, y = fPosition });
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, x = info.axeBound.xAxeCore.absoluteMax, y = fPosition });

                            info.textData.anchorBottom = true;
                            info.textData.point = new TPoint(fTextPosition, fPosition);
                            break;
                        case "bottom":
                            info.shadeBlockData.startColor = strColor1;
                            info.shadeBlockData.endColor = strColor2;
                            info.shadeBlockData.startPoint = new TPoint(info.axeBound.xAxeCore.absoluteMin, info.axeBound.yAxeCore.absoluteMin);
                            info.shadeBlockData.endPoint = new TPoint(info.axeBound.xAxeCore.absoluteMax, fPosition);
                            info.shadeBlockData.colorAngle = 90.0;
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, x = info.axeBound.xAxeCore.absoluteMin, y = fPosition });
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, x = info.axeBound.xAxeCore.absoluteMax, y = fPosition });

                            info.textData.anchorBottom = false;
                            info.textData.point = new TPoint(fTextPosition, fPosition);
                            break;
                        case "left":
                            info.shadeBlockData.startColor = strColor2;
                            info.shadeBlockData.endColor = strColor1;
                            info.shadeBlockData.startPoint = new TPoint(info.axeBound.xAxeCore.absoluteMin, info.axeBound.yAxeCore.absoluteMin);
                            info.shadeBlockData.endPoint = new TPoint(fPosition, info.axeBound.yAxeCore.absoluteMax);
                            info.shadeBlockData.colorAngle = 0.0;
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, y = info.axeBound.yAxeCore.absoluteMin, x = fPosition });
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, y = info.axeBound.yAxeCore.absoluteMax, x = fPosition });

                            info.textData.anchorBottom = true;
                            // Text for vertical marks is rotated to run along the line: 270
                            // degrees on the left, 90 degrees on the right.
                            info.textData.rotationAngle = 270.0;
                            info.textData.point = new TPoint(fPosition, fTextPosition);
                            break;
                        case "right":
                            info.shadeBlockData.startColor = strColor1;
                            info.shadeBlockData.endColor = strColor2;
                            info.shadeBlockData.startPoint = new TPoint(fPosition, info.axeBound.yAxeCore.absoluteMin);
                            info.shadeBlockData.endPoint = new TPoint(info.axeBound.xAxeCore.absoluteMax, info.axeBound.yAxeCore.absoluteMax);
                            info.shadeBlockData.colorAngle = 0.0;
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, y = info.axeBound.yAxeCore.absoluteMin, x = fPosition });
                            info.dataCore.graphPoints.Add(new TGraphPoint() { isVisible = true, y = info.axeBound.yAxeCore.absoluteMax, x = fPosition });

                            info.textData.anchorBottom = true;
                            info.textData.rotationAngle = 90.0;
                            info.textData.point = new TPoint(fPosition, fTextPosition);
                            break;
                        default:
                            // Any other position text stops the build.
                            throw new ArgumentException("Unknown :" + strPosition);
                    }
                    result.Add(info);
                }
                a_nOffset += 10;
            }
            return result.ToArray();
        }

        /// <summary>
        /// Rebuilds shade marks only when the ten-strings-per-mark block differs from the last one.
        /// For example, two marks compare 20 strings after the count entry. Nothing happens when
        /// the list ends at the offset.
        /// </summary>
        private void updateShadeMarks(IList<ITreeItem> a_params, ref int a_nOffset)
        {
            bool isChanged = true;
            if (a_params.Count > a_nOffset)
            {
                int nExtendsInfosCount = a_params[a_nOffset].intValue; 
                // A different count always counts as a change. With an equal count, the strings
                // are compared one by one.
                if (nExtendsInfosCount * 10 == m_lastShadeParams.Count) //If count is correct check if the text items are the same
                {
                    isChanged = false;
                    for (int nIndex = 0; nIndex < nExtendsInfosCount * 10; nIndex++)
                    {
                        if (m_lastShadeParams[nIndex] != a_params[a_nOffset + 1 + nIndex].Value)
                        {
                            isChanged = true;
                            break;
                        }
                    }
                }
                if (isChanged)
                {
                    m_lastShadeParams.Clear();
                    for (int nIndex = 0; nIndex < nExtendsInfosCount * 10; nIndex++)
                    {
                        m_lastShadeParams.Add(a_params[a_nOffset + 1 + nIndex].Value);
                    }
                    // The offset still points at the count entry, which createShadeMarkInfos reads
                    // first.
                    shadeMarkInfos = createShadeMarkInfos(a_params, ref a_nOffset);
                    if (m_gui != null) m_gui.updateShadeMarks();
                }
            }
        }

        /// <summary>
        /// Takes the title, the X axis name, one name per Y axis (with double quotes removed) and
        /// the comment, in that order. The GUI is then told to refresh its title and comment.
        /// </summary>
        public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            int nOffset = 0;
            title = a_params[nOffset].Value; nOffset++;
            xAxePureCore.axeName = a_params[nOffset].Value; nOffset++;
            foreach(CPureAxeCore yAxeCore in yAxesPureCores)
            {
                yAxeCore.axeName = a_params[nOffset].Value.Replace("\"", ""); nOffset++;
            }
            comment = a_params[nOffset].Value; nOffset++;
            if (m_gui != null)
            {
                m_gui.updateTitleAndComment();
            }
        }

        /// <summary>
        /// Keeps the online thread running only while online mode is active and a visible GUI
        /// exists. Starting refreshes the read limit first; stopping waits for termination and
        /// drops the reference so a later call can start a new thread.
        /// </summary>
        protected override void verifyOnlineMode()
        {
            if (isOnlineModeActive && gui != null && gui.isVisible)
            {
                if (m_OnlineThread == null)
                {
                    updateMaxTelegramSize();
                    m_OnlineThread = new CLineSelfReadOnlineThread(clientConnection, this);
                    m_OnlineThread.startThread();
                    isModified = true;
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

        /// <summary>
        /// Writes columns X0, Y0, X1, Y1, and so on; nCol / 2 is the graph index. Rows are added up
        /// to the longest graph, and cells for invisible points are left unset.
        /// </summary>
        public override void writeToFile(CTroFile a_file)
        {
            //Write x and y value to one line
            CTurboDataTable dataTable = new CTurboDataTable(m_strExportName);
            foreach (CPointLineGraphInfo dataCore in graphInfos)
            {
                int nCol = dataTable.columnCount;
                dataTable.addColumn("X" + (nCol / 2).ToString());
                dataTable.addColumn("Y" + (nCol / 2).ToString());

                for (int nRow = 0; nRow < dataCore.dataCore.graphPoints.Count; nRow++)
                {
                    if (dataTable.rowCount <= nRow) dataTable.addRow();
                    if (dataCore.dataCore.graphPoints[nRow].isVisible)
                    {
                        // The "r" format with invariant culture round-trips the double exactly for
                        // readFromFile.
                        dataTable.setItem(nCol, nRow, dataCore.dataCore.graphPoints[nRow].x.ToString("r", CultureInfo.InvariantCulture));
                        dataTable.setItem(nCol + 1, nRow, dataCore.dataCore.graphPoints[nRow].y.ToString("r", CultureInfo.InvariantCulture));
                    }
                }
            }
            a_file.dataSet.addTable(dataTable);
            isModified = false;
        }

        /// <summary>
        /// Reads two entries. Each entry is either a literal value or the name of a communication
        /// parameter to look up. The max-read count is parsed as an integer. The byte order is
        /// Intel unless the text is "motorola", ignoring case.
        /// </summary>
        private static void getMaxParametersAndByteOrder(IList<ITreeItem> a_dataList, IApplicationInfo a_appInfo, ref int a_nOffset, out int a_nMaxRead, out CValueTableGraphInfo.ByteOrder a_byteOrder)
        {
            IApplicationControlManagerBase appRemote = a_appInfo.getAdditionalValue("ApplicationRemoteControl") as IApplicationControlManagerBase;
            string strValue = a_dataList[a_nOffset].Value; a_nOffset++;
            //maximale Lese anzahl
            a_nMaxRead = 1;
            // A failed TryParse sets the out value to 0. If the looked-up text is then empty, the
            // result stays 0, which createReadGroup rejects with InvalidOperationException.
            if (!Int32.TryParse(strValue, out a_nMaxRead))
            {
                strValue = appRemote.getCommunicationParamameter(strValue);
                if (!string.IsNullOrEmpty(strValue))
                {
                    a_nMaxRead = Int32.Parse(strValue);
                }
            }
            string strByteOrder = a_dataList[a_nOffset].Value; a_nOffset++;
            if (strByteOrder.ToLowerInvariant() != "intel" && strByteOrder.ToLowerInvariant() != "motorola")
            {
                strByteOrder = appRemote.getCommunicationParamameter(strByteOrder);
                // A missing lookup becomes empty text and falls through to Intel.
                if (strByteOrder == null) strByteOrder = "";
            }
            a_byteOrder = CValueTableGraphInfo.ByteOrder.Intel;
            if (strByteOrder.ToLowerInvariant() == "motorola") a_byteOrder = CValueTableGraphInfo.ByteOrder.Motorola;
        }

        /// <summary>
        /// Decodes m_strRawData into points for every graph. The work runs through the GUI's invoke
        /// object when a GUI is attached, and on the calling thread otherwise.
        /// </summary>
        private void updateData()
        {
            MethodInvoker method = () =>
            {
                if (string.IsNullOrEmpty(m_strRawData)) return;
                // Raw data of the wrong length is discarded, leaving the existing points in place.
                if (!checkStringLength(m_strRawData))
                {
                    m_strRawData = "";
                    return;
                }
                isModified = true;
                // Walks the string in the layout createReadGroup defines: per graph, all X values
                // (unless constant) and then all Y values. For example, three points with WORD X
                // and FLOAT32 Y use 12 then 24 hex characters, and the next graph starts at
                // position 36.
                int nStrPos = 0;
                foreach (CPointLineGraphInfo graph in graphInfos)
                {
                    TGraphPoint[] points = new TGraphPoint[graph.parameterCount];
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i].isVisible = true;
                        if (graph.xValuesType == CValueTableGraphInfo.XValuesType.CONST)
                        {
                            // Constant X values form a series. For example, offset 10 and
                            // increment 0.5 give 10, 10.5, 11.
                            points[i].x = graph.xValuesOffset + i * graph.xValuesInc;
                        }
                        else
                        {
                            points[i].x = getValueWithTypeConversion(m_strRawData.Substring(nStrPos, getDataTypeSize(graph.dataTypeX) * 2), graph.dataTypeX, graph.convertFactorX, graph.byteOrderX);
                            nStrPos += getDataTypeSize(graph.dataTypeX) * 2;
                        }
                    }
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i].y = getValueWithTypeConversion(m_strRawData.Substring(nStrPos, getDataTypeSize(graph.dataTypeY) * 2), graph.dataTypeY, graph.convertFactorY, graph.byteOrderY);
                        nStrPos += getDataTypeSize(graph.dataTypeY) * 2;
                    }
                    // Points are built in an array first, so a graph's list is replaced only after
                    // all of its values were decoded.
                    graph.dataCore.graphPoints.Clear();
                    foreach (TGraphPoint point in points)
                    {
                        graph.dataCore.graphPoints.Add(point);
                    }
                    graph.dataCore.dataUpdated();
                }

                if (m_bAutoZoomXAxe)
                    if (lineGUI != null) lineGUI.zoomXAxeToContent();
        };
            if (gui != null)
            {
                gui.invokeObject.invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// Byte size of each data type. Hex text uses twice as many characters. Other types throw.
        /// </summary>
        private int getDataTypeSize(CValueTableGraphInfo.DataType a_dataType)
        {
            switch (a_dataType)
            {
                case CValueTableGraphInfo.DataType.BYTE:
                    return 1;
                case CValueTableGraphInfo.DataType.INT16:
                case CValueTableGraphInfo.DataType.WORD:
                    return 2;
                case CValueTableGraphInfo.DataType.INT32:
                case CValueTableGraphInfo.DataType.DWORD:
                case CValueTableGraphInfo.DataType.FLOAT32:
                    return 4;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Turns hex text into bytes and reverses them when the device byte order differs from the
        /// machine's, with Intel meaning little-endian. The bytes are read as the given type and
        /// scaled. For example, "0102" as a Motorola WORD on a little-endian machine gives 258
        /// times the factor.
        /// </summary>
        private double getValueWithTypeConversion(string a_strHexString, CValueTableGraphInfo.DataType a_dataType, double a_fConversionFactor, CValueTableGraphInfo.ByteOrder a_byteOrder)
        {
            byte[] data = new byte[a_strHexString.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                string sByte = a_strHexString.Substring(i * 2, 2);
                data[i] = Convert.ToByte(sByte, 16);
            }
            CValueTableGraphInfo.ByteOrder systemByteOrder = BitConverter.IsLittleEndian ? CValueTableGraphInfo.ByteOrder.Intel : CValueTableGraphInfo.ByteOrder.Motorola;
            if (a_byteOrder != systemByteOrder)
            {
                Array.Reverse(data);
            }
            switch (a_dataType)
            {
                case CValueTableGraphInfo.DataType.BYTE:
                    return data[0] * a_fConversionFactor;
                case CValueTableGraphInfo.DataType.WORD:
                    return BitConverter.ToUInt16(data, 0) * a_fConversionFactor;
                case CValueTableGraphInfo.DataType.INT16:
                    return BitConverter.ToInt16(data, 0) * a_fConversionFactor;
                case CValueTableGraphInfo.DataType.INT32:
                    return BitConverter.ToInt32(data, 0) * a_fConversionFactor;
                case CValueTableGraphInfo.DataType.DWORD:
                    return BitConverter.ToUInt32(data, 0) * a_fConversionFactor;
                case CValueTableGraphInfo.DataType.FLOAT32:
                    return BitConverter.ToSingle(data, 0) * a_fConversionFactor;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Creates read group.
        /// </summary>
        internal IList<CReadWriteParameter> createReadGroup()
        {
            // Builds requests per graph: first the X chunks for non-constant X, then the Y chunks.
            // The list order is the order in which results are joined and decoded.
            List<CReadWriteParameter> readWriteParameters = new List<CReadWriteParameter>();
            foreach (CPointLineGraphInfo graph in graphInfos)
            {
                //First the x values
                if (graph.xValuesType == CValueTableGraphInfo.XValuesType.CONST)
                {
                }
                else
                {
                    //Read x in an extra request because intern will read the first parameter multiple times otherwise
                    for (int nPos = 0; nPos < graph.parameterCount; )
                    {
                        // Chunk size is the smaller of the per-read maximum and the byte limit
                        // divided by the type size, capped at the remaining count. For example, 50
                        // FLOAT32 values with a maximum of 20 and a 32-byte limit give chunks of
                        // 8: six full ones, then one of 2.
                        int nParametersToRead = graph.maxParametersPerReadX;
                        if (nParametersToRead <= 0) throw new InvalidOperationException(title + ":maxParametersPerReadX is :" + nParametersToRead);
                        //Do not read to much
                        nParametersToRead = Math.Min(nParametersToRead, m_nCommunicationMaxReadSize / getDataTypeSize(graph.dataTypeX));
                        if (nParametersToRead > graph.parameterCount - nPos) nParametersToRead = graph.parameterCount - nPos;
                        CReadWriteParameter param = new CReadWriteParameter() { id = createReadString(graph.XCommIDs[0], graph.XCommIDs[1], graph.XCommIDs[2], nPos, nParametersToRead, graph.XParameterIDs[0]) };
                        int nExistingParameter = readWriteParameters.FindIndex(rwP => rwP.id == param.id);
                        // Reusing the existing object, rather than a new one with the same id,
                        // lets onRead's Distinct read it once. Its data still appears once per
                        // graph in the joined string.
                        if (nExistingParameter >= 0)
                        {
                            //Double the x-value for multiple y-values if the x-value is unchanged
                            readWriteParameters.Add(readWriteParameters[nExistingParameter]);
                        }
                        else
                        {
                            readWriteParameters.Add(param);
                        }
                        nPos += nParametersToRead;
                    }
                }
                //Read the parameters in more than one request possible
                for (int nPos = 0; nPos < graph.parameterCount; )
                {
                    int nParametersToRead = graph.maxParametersPerReadY;
                    if (nParametersToRead <= 0) throw new InvalidOperationException(title + ":maxParametersPerReadY is :" + nParametersToRead);
                    //Do not read to much
                    nParametersToRead = Math.Min(nParametersToRead, m_nCommunicationMaxReadSize / getDataTypeSize(graph.dataTypeY));
                    if (nParametersToRead > graph.parameterCount - nPos) nParametersToRead = graph.parameterCount - nPos;
                    CReadWriteParameter param = new CReadWriteParameter() { id = createReadString(graph.YCommIDs[0], graph.YCommIDs[1], graph.YCommIDs[2], nPos, nParametersToRead, graph.YParameterIDs[0]) };
                    readWriteParameters.Add(param);
                    nPos += nParametersToRead;
                }
            }
            return readWriteParameters;
        }

        /// <summary>
        /// Builds an id that writes the first and last parameter index, then names the parameter to
        /// read. For example, start A, end B, parameter C, index 100, position 8 and count 8 give
        /// "$[Write:A=108]$$[Write:B=115]$C".
        /// </summary>
        private string createReadString(string a_strStartParameter, string a_strEndParameter, string a_strParameter, int a_nStartPos, int a_nParametersToRead, int a_nStartParameterIndex)
        {
            return "$[Write:" + a_strStartParameter + "=" + (a_nStartPos + a_nStartParameterIndex) + "]$" + "$[Write:" + a_strEndParameter + "=" + (a_nStartPos + a_nStartParameterIndex + a_nParametersToRead - 1) + "]$" + a_strParameter;
        }

        public bool isSifStartupComplete
        {
            get { return true; }
        }

        /// <summary>
        /// Online results go out through the same command that onRead uses, so registered handlers
        /// receive them like a normal read.
        /// </summary>
        public void onlineParameterReaded(IEnumerable<CReadWriteParameter> a_parameters)
        {
            m_appRemote.executeCommand("CLineXYSelfReadSIF.parameterReaded", a_parameters);
        }

        /// <summary>
        /// The lock serialises updates from onRead, the command handler and the online thread. Data
        /// equal to the stored string, or of the wrong length, is ignored and not stored.
        /// </summary>
        public void setNewData(string a_strNewData)
        {
            lock (this)
            {
                if (m_strRawData == a_strNewData)
                {
                    return;
                }
                if (!checkStringLength(a_strNewData))
                {

                    return;
                }
                m_strRawData = a_strNewData;
                updateData();
            }
        }

        /// <summary>
        /// Expected length is the sum, over all graphs, of parameter count times type size times
        /// two, for X (non-constant only) and for Y. An empty string is always accepted.
        /// </summary>
        private bool checkStringLength(string a_strNewData)
        {
            if (a_strNewData == "")
            {
                return true;
            }
            int nLength = 0;
            foreach (CPointLineGraphInfo graph in graphInfos)
            {
                if (graph.xValuesType == CValueTableGraphInfo.XValuesType.CONST)
                {
                }
                else
                {
                    nLength += graph.parameterCount * getDataTypeSize(graph.dataTypeX) * 2;
                }
                nLength += graph.parameterCount * getDataTypeSize(graph.dataTypeY) * 2;
            }
            return a_strNewData.Length == nLength;
        }

        public IInvokeObject invokeObject
        {
            get { return null; }
        }

        /// <summary>
        /// Acts only on a real change: updates the shared resource manager, raises WM_UpdateEvent
        /// and tells the GUI.
        /// </summary>
        public override void setLanguage(string a_strLanguage)
        {
            if (language != a_strLanguage)
            {
                language = a_strLanguage;
                CStaticLanguage.rm.setLanguage(a_strLanguage);
                WM_UpdateEvent?.Invoke(EventArgs.Empty, this);
                if (gui != null) gui.onLanguageChanged();
            }
        }

        /// <summary>
        /// Byte limit per request used by createReadGroup. It starts at 32 and is replaced by
        /// updateMaxTelegramSize.
        /// </summary>
        int m_nCommunicationMaxReadSize = 32;

        public string language { get; private set; } = "eng";
        #endregion IBaseSIFDataCore interface
    }
}
