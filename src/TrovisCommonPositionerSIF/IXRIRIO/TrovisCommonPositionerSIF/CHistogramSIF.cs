/*
 * Loads histogram data from a device, keeps it in five archives and shows one selected set as a
 * bar graph. onCreateDataCore reads the configuration parameters in a fixed order, builds the
 * archives and the axes, and stores the device parameter names that createReadString uses later.
 * onRead fetches every set of every archive through readItem, while the online thread pushes the
 * selected set through setNewData. Both paths end in updateData, which rebuilds the bar values
 * from CurrentArchive and currentIndexInCurrentArchive. updateToSIF changes that selection, and
 * the file and export methods write all sets as rows in archive order.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;

    using IXRIRIO.BaseInterfacesAndTypes;
    using IXRIRIO.CommunicationUtils;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.DraveNiaAllBase;
    using IXRIRIO.PureBaseTools;
    using IXRIRIO.TroFileManager;
    using IXRIRIO.TurboDataSet;
    using IXRIRIO.TV4Interfaces;
    using IXRIRIO.TrovisCommonPositionerSIF.Histogram;
    using IXRIRIO.TrovisCommonSIF;

    /// <summary>
    /// Datenstruktur für den Sensor Interface Folder (SIF)
    /// </summary>
    public class CHistogramSIF : CBaseSIFDataCore, IHistogramSIF_DataCore, IGUI_DataCoreBase
    {
        #region private members of CHistogram
        /// <summary>
        /// Optional view: each GUI call below first checks it for null, and updateData uses its
        /// invoke object to run updates on the view's side.
        /// </summary>
        private IIGf_GUI_SIFBase m_gui = null;
        private string m_strExportName;
        /// <summary>
        /// Set only while online reading runs; verifyOnlineMode creates it, and stops and drops it.
        /// </summary>
        protected CMyWorkerThread m_OnlineThread;
        /// <summary>
        /// Names of the device parameters that createReadString writes before it reads the data
        /// logger parameter; storeSSPParameters sets them.
        /// </summary>
        private string m_strReadObjectIDParameter;
        private string m_strReadFirstIndexParameter;
        private string m_strReadLastIndexParameter;
        private string m_strReadDataLoggerParameter;
        private string m_strTitleFirstPart = "";
        private string m_strTitleSeconadPart = "";
        /// <summary>
        /// Last raw string accepted by setNewData, used to drop repeats. It is cleared when the
        /// selected archive changes, so data for the new archive is not skipped.
        /// </summary>
        private string m_strData = "";
        #endregion

        #region public props and methods

        public IIGf_GUI_SIFBase gui
        {
            get
            {
                return m_gui;
            }
            set
            {
                m_gui = value;
            }
        }

        /// <summary>
        /// public access property to the Titles
        /// represents the title
        /// </summary>
        public string title
        {
            get
            {
                // Joins the configured title and the period text set in updateToSIF, so parts "A"
                // and "B" give "A: B".
                return this.m_strTitleFirstPart + ": " + this.m_strTitleSeconadPart;
            }
        }

        /// <summary>
        /// Created in onCreateDataCore. The read, file, export and update methods use it without a
        /// null check, so they need onCreateDataCore to have run first.
        /// </summary>
        internal CHistogramData HistogramData {get; private set;}
        /// <summary>
        /// The archive whose set is shown. It starts as the lifetime archive, and updateToSIF
        /// switches it.
        /// </summary>
        internal CHistogramArchive CurrentArchive {get; private set;}
        /// <summary>
        /// Set index inside CurrentArchive, for example 0 to 6 for days. It is used both for the
        /// display and for the online read code.
        /// </summary>
        public int currentIndexInCurrentArchive {get; private set;}

        /// <summary>
        /// Returns null; the online thread passes this value to its base constructor.
        /// </summary>
        public IInvokeObject invokeObject
        {
            get
            {
                return null;
            }
        }

        public bool isValueTableVisible
        {
            get
            {
                return true;
            }
        }

        public CHistogramSIF()
            : base()
        {
        }

        public CAxeBound axeBound { get; private set; } = new CAxeBound();
        public string comment { get; private set; } = "";
        public CGridInfo[] gridInfos { get; private set; } = new CGridInfo[] { };
        public CBarGraphData barGraphData { get; private set; } = new CBarGraphData();
        public IGraphMetaData graphMetaData { get; private set; } = new CGraphMetaData();
        public CShadeMarkInfo[] shadeMarkInfos { get; private set; } = new CShadeMarkInfo[] { };

        /// <summary>
        /// Stays "eng" until onCreateDataCore takes the application language; setLanguage compares
        /// new values against it.
        /// </summary>
        public string language { get; private set; } = "eng";

        public bool isLegendVisible { get; private set; }

        #endregion

        #region CBaseSIFDataCore Members

        /// <summary>
        /// Parameters are read strictly in order: title, export name, object ID and class count,
        /// then createControl and storeSSPParameters continue with the shared index i. With N
        /// classes the list needs 26 + N entries.
        /// </summary>
        protected override void onCreateDataCore(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            this.language = a_applicationInfo.language;

            int i = 0;

            //a. Diagrammtitel im Klartext
            m_strTitleFirstPart = a_params[i].Value;
            ++i;

            //0. Name des Exports
            m_strExportName = a_params[i].Value;
            ++i;

            // 1. Object ID
            int nObjectID = a_params[i].intValue;
            ++i;

            //2. Anzahl der Klassen
            int nClassCount = a_params[i].intValue; 
            ++i;

            // HistogramData must exist before createControl, because createControl sizes the class
            // name list from its classCount.
            HistogramData = new CHistogramData(nClassCount, nObjectID);
            this.CurrentArchive = HistogramData.Archives[0];

            this.createControl(a_params, ref i);

            storeSSPParameters(ref i, a_params);

            // Resets the axes to their defaults and empties the bar values, so nothing is shown
            // before the first read.
            this.reinitialize();
        }

        protected override bool onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            int i = 0;

            // The $SIF_NAME$ placeholder in the resource text is replaced by the title.
            a_ProgressDelegate.Invoke(0, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", this.title));

            foreach (CHistogramArchive histogramArchive in HistogramData.Archives)
            {
                for (int n = 0; n < histogramArchive.setsCount; n++)
                {
                    // If communication is aborted, the read ends with true and without updateData;
                    // sets already read stay stored.
                    if (isCommunicationAborted)
                    {
                        return true;
                    }

                    int nArchiveCode = histogramArchive.getArchiveCode(n);
                    string strData = "";
                    // Each set is requested as classCount consecutive device items, starting at
                    // its archive code.
                    bool bReaded = readItem(createReadString(HistogramData.ObjectID, nArchiveCode, HistogramData.classCount), out strData);

                    ++i;

                    // Progress grows by classCount for each set, so after the last set it equals
                    // getReadItemCount.
                    a_ProgressDelegate.Invoke(i * HistogramData.classCount, new TParameterErrorInfo() { errorEnum = !bReaded ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", this.title));

                    // A failed read leaves that set's previous values in place; the failure shows
                    // only in the progress report and in errorEnum.
                    if (bReaded)
                    {
                        histogramArchive.setData(n, strData);
                    }
                }
            }

            this.updateData();

            return true;
        }

        protected override bool onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            // no writeable parameters
            this.errorEnum = RWParameterErrorEnum.NO_ERROR;

            return true;
        }

        public override int getReadItemCount()
        {
            int i = 0;

            foreach (CHistogramArchive histogramArchive in HistogramData.Archives)
            {
                i += histogramArchive.setsCount;
            }

            // The five archives hold 1 + 7 + 4 + 12 + 6 = 30 sets, so with 10 classes this returns
            // 300.
            return i * HistogramData.classCount;
        }

        public override int getWriteItemCount()
        {
            // no scalar values, so no items to write
            return 0;
        }

        /// <summary>
        /// Expects the layout that writeToFile produces: one row per set in archive order and one
        /// column per class.
        /// </summary>
        public override void readFromFile(CTroFile a_file)
        {
            // Clears only the displayed graph; the archive values are not reset, so a missing
            // table leaves them as they were.
            this.reinitialize();

            CTurboDataTable dataTable = a_file.dataSet.getTable(m_strExportName);
            if (dataTable == null)
                return;

            int nRowIndex = 0;
            foreach (CHistogramArchive histogramArchive in HistogramData.Archives)
            {
                for (int n = 0; n < histogramArchive.setsCount; n++)
                {
                    for (int c = 0; c < HistogramData.classCount; c++)
                    {
                        int nValue = 0;

                        // TryParse leaves 0 for a missing or unparsable cell, so such entries read
                        // as zero.
                        int.TryParse(dataTable.getItem(c, nRowIndex), out nValue);

						histogramArchive.setData(n, c, nValue);
                    }

                    // Rows map to sets by position: row 0 is lifetime, rows 1-7 are days, 8-11
                    // weeks, 12-23 months and 24-29 years.
                    nRowIndex++;
                }
            }

            this.isModified = false;
            this.updateData();
        }

        public override void writeToFile(CTroFile a_file)
        {
            // Builds a table named by the export name, with columns Class0 to ClassN-1 and 30
            // rows, matching what readFromFile parses.
            CTurboDataTable dataTable = new CTurboDataTable(m_strExportName);

            for (int c = 0; c < HistogramData.classCount; c++)
            {
                dataTable.addColumn("Class" + c);
            }

            int nRowIndex = 0;
            foreach (CHistogramArchive histogramArchive in HistogramData.Archives)
            {
                for (int n = 0; n < histogramArchive.setsCount; n++)
                {
                    dataTable.addRow();

                    for (int c = 0; c < HistogramData.classCount; c++)
                    {
                        // The invariant culture keeps the numbers free of locale formatting, so
                        // readFromFile can parse them whatever the current culture.
                        dataTable.setItem(c, nRowIndex, histogramArchive.getData(n, c).ToString("d", CultureInfo.InvariantCulture));
                    }

                    nRowIndex++;
                }
            }

            a_file.dataSet.addTable(dataTable);
            this.isModified = false;
        }

        /// <summary>
        /// Resets only the display state; the archives keep their values.
        /// </summary>
        public override void reinitialize()
        {
            this.axeBound.xAxeCore.setToDefault();
            this.axeBound.yAxeCore.setToDefault();
            this.barGraphData.values.Clear();

            if (this.gui != null)
            {
                this.gui.updateValueTable();
            }

            this.isModified = false;
        }

        public override bool requiresParentDirectoryDataForReading
        {
            get { return false; }
        }

        /// <summary>
        /// Acts only when the language really changes. It switches the shared resource manager for
        /// every user of CStaticLanguage, then tells listeners and the view to refresh.
        /// </summary>
        public override void setLanguage(string a_strLanguage)
        {
            // update internal data
            if (this.language != a_strLanguage)
            {
                this.language = a_strLanguage;
                CStaticLanguage.rm.setLanguage(a_strLanguage);

                // fire update event to repaint request
                this.WM_UpdateEvent?.Invoke(EventArgs.Empty, this);

                // set language for current shown user control
                if (this.gui != null)
                {
                    this.gui.onLanguageChanged();
                }
            }
        }

        /// <summary>
        /// Refreshes texts only: title, axis names, comment and graph names, in that parameter
        /// order. The data and the selection are not touched.
        /// </summary>
        public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            int i = 0;

            //0 Titel
            m_strTitleFirstPart = a_params[i].Value;
            ++i;
            
            this.axeBound.xAxeCore.axeName = a_params[i].Value;
            ++i;

            this.axeBound.yAxeCore.axeName = a_params[i].Value;
            ++i;

            this.comment = a_params[i].Value;
            ++i;

            this.graphMetaData.graphName = a_params[i].Value;
            ++i;

            this.graphMetaData.graphShortName = a_params[i].Value;
            ++i;

            if (this.gui != null)
            {
                this.gui.updateTitleAndComment();
            }
        }

        /// <summary>
        /// Parameters are the archive type 1-5, the day, week, month and year index, then the
        /// period title. Each index is capped at its archive's last set, so a month value of 15
        /// becomes 11; only the index that matches the chosen type is used.
        /// </summary>
        public override void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            int i = 0;

            int nSelectedHistogramArchiveType = a_params[i].intValue; //1 Gewählte Betriebsperiode (Lifetime, Day, Week, Month, Year)
            ++i;

            int nSelectedDay = a_params[i].intValue; //2 Gewählter Tag (0 = Mo, 6 = So)
            ++i;
            if (nSelectedDay >= CHistogramData.HISTOGRAM_SIZE_DAY)
                nSelectedDay = CHistogramData.HISTOGRAM_SIZE_DAY - 1;

            int nSelectedWeek = a_params[i].intValue; //3 Gewählte Woche (0 = letzte Woche, 1 = vorletzte Woche, 2 = drittletzte Woche, 3 = viertletzte Woche)
            ++i;
            if (nSelectedWeek >= CHistogramData.HISTOGRAM_SIZE_WEEK)
                nSelectedWeek = CHistogramData.HISTOGRAM_SIZE_WEEK - 1;

            int nSelectedMonth = a_params[i].intValue; //4 Gewählter Monat (0 = Jan, ..., 11 = Dez (15 = januar auf vorhandenen Daten zurückrechnen vom aktuellen Monat..., 26 == Dec))
            ++i;
            if (nSelectedMonth >= CHistogramData.HISTOGRAM_SIZE_MONTH)
                nSelectedMonth = CHistogramData.HISTOGRAM_SIZE_MONTH - 1;

            int nSelectedYear = a_params[i].intValue; //5 Gewähltes Jahr (0 = letztes Jahr, 1 = vorletztes Jahr, ... , 5 = sechstletztes Jahr)
            ++i;
            if (nSelectedYear >= CHistogramData.HISTOGRAM_SIZE_YEAR)
                nSelectedYear = CHistogramData.HISTOGRAM_SIZE_YEAR - 1;

            bool bUpdateData = false;
            // Type 1 maps to Archives[0] (lifetime) and so on up to type 5 and Archives[4]
            // (years), the order in which HistogramData builds them. A type outside 1-5 throws at
            // this index.
            if (this.CurrentArchive != HistogramData.Archives[nSelectedHistogramArchiveType - 1])
            {
                // Clearing the last raw string lets setNewData accept the next online data for the
                // new archive, even when it equals the previous string.
                this.m_strData = "";
                this.CurrentArchive = HistogramData.Archives[nSelectedHistogramArchiveType - 1];
                bUpdateData = true;
            }

            // The old index is kept so that a change of the period alone, within the same archive,
            // also triggers a refresh.
            int nCurrentIndex = this.currentIndexInCurrentArchive;
            switch ((CHistogramData.HistogramArchiveType)nSelectedHistogramArchiveType)
            {
                case CHistogramData.HistogramArchiveType.LIFETIME:
                    this.currentIndexInCurrentArchive = 0;
                    break;
                case CHistogramData.HistogramArchiveType.DAY:
                    this.currentIndexInCurrentArchive = nSelectedDay;
                    break;
                case CHistogramData.HistogramArchiveType.WEEK:
                    this.currentIndexInCurrentArchive = nSelectedWeek;
                    break;
                case CHistogramData.HistogramArchiveType.MONTH:
                    this.currentIndexInCurrentArchive = nSelectedMonth;
                    break;
                case CHistogramData.HistogramArchiveType.YEAR:
                    this.currentIndexInCurrentArchive = nSelectedYear;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (nCurrentIndex != this.currentIndexInCurrentArchive)
            {
                bUpdateData = true;
            }

            // updateData runs only when the archive or the index changed, so an update that
            // changes neither does not redraw.
            if (bUpdateData)
            {
                this.updateData();
            }

            // The second title part is the parameter right after the five selection values.
            m_strTitleSeconadPart = a_params[i].Value;
            if (this.gui != null)
            {
                this.gui.updateTitleAndComment();
            }
        }

        /// <summary>
        /// Online reading runs only while online mode is active and a visible view exists.
        /// Otherwise any running thread is stopped and waited for before the reference is dropped.
        /// </summary>
        protected override void verifyOnlineMode()
        {
            if (this.isOnlineModeActive && this.gui != null && this.gui.isVisible)
            {
                if (this.m_OnlineThread == null)
                {
                    // The shown archive is emptied so that old values are not mixed with online
                    // data, and isModified marks the state as changed.
                    this.CurrentArchive.clear();
                    this.m_OnlineThread = new CHistogramOnlineThread(this.clientConnection, this);
                    this.m_OnlineThread.startThread();
                    this.isModified = true;
                }
            }
            else if (this.m_OnlineThread != null)
            {
                this.m_OnlineThread.stopThread();
                this.m_OnlineThread.waitForTerminate(true);
                this.m_OnlineThread = null;
            }
        }

        #endregion

        #region Export

        /// <summary>
        /// Exports every set of every archive as its own bar graph in one table, with a single X
        /// column and a point as decimal separator.
        /// </summary>
        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
            CTurboDataTable table = new CTurboDataTable(m_strExportName);

            CExportOptions exportOptions = new CExportOptions()
            {
                decimalSeparator = TExportDecimalSeparator.POINT,
                hasInvisiblePoints = false,
                hasMoreThanOneGraph = false,
                hasTimeXAxe = false,
                invisiblePoints = TExportInvisiblePoints.OMIT,
                XColumns = TExportXColumns.ONE_X_COLUMN
            };

            CExporter exporter = new CExporter();

            bool bAlleXWertePassend;
            var barGraphList = generateExportGraphs();
            var rows = CValueTableHelper.generateRows(barGraphList, out bAlleXWertePassend);
            exporter.exportXMLOneTableOneXColumn(table, barGraphList, exportOptions, rows);
            a_dataSet.addTable(table);
        }

        /// <summary>
        /// Produces 30 graphs, one for each set, named from the title, the archive export name and
        /// the set index; title T gives T_Day_3 for the fourth day. All of them share this
        /// instance's axes.
        /// </summary>
        private IList<IValueTableGraph> generateExportGraphs()
        {
            List<IValueTableGraph> exportGraphs = new List<IValueTableGraph>();
            foreach (var histogramArchive in HistogramData.Archives)
            {
                for (int n = 0; n < histogramArchive.setsCount; n++)
                {
                    var values = new System.Collections.ObjectModel.ObservableCollection<TBarGraphValue>();
                    for (int c = 0; c < HistogramData.classCount; c++)
                    {
                        values.Add(new TBarGraphValue() { x = c, y = histogramArchive.getData(n, c) });
                    }

                    exportGraphs.Add(new CExportBarGraph(new CBarGraphData() { values = values },
                                                            new CGraphMetaData()
                                                            {
                                                                fixedXFormatString = this.graphMetaData.fixedXFormatString,
                                                                fixedYFormatString = this.graphMetaData.fixedYFormatString,
                                                                graphName = this.m_strTitleFirstPart + "_" + histogramArchive.exportName + "_" + n,
                                                                graphShortName = this.m_strTitleFirstPart + "_" + histogramArchive.exportName + "_" + n
                                                            },
                                                            this.axeBound));
                }
            }

            return exportGraphs;
        }

        #endregion

        #region other internals
        /// <summary>
        /// Builds the read command: three writes select the object and the item range, then the
        /// data logger parameter is read. With object 5, archive code 0x2300 (8960) and 10 classes
        /// the range is 8960 to 8969.
        /// </summary>
        internal string createReadString(int a_nObjectID, int a_nArchiveID, int a_nCount)
        {
            return "$[Write:" + this.m_strReadObjectIDParameter + "=" +
                a_nObjectID + "]$$[Write:" + this.m_strReadFirstIndexParameter + "=" +
                a_nArchiveID + "]$$[Write:" + this.m_strReadLastIndexParameter + "=" +
                (a_nArchiveID + a_nCount - 1) + "]$" + this.m_strReadDataLoggerParameter;
        }

        #endregion

        #region private methods of CHistogram
        /// <summary>
        /// speichert die Übergebenen SSP Parameter plus Offset im Klassenfeld
        /// </summary>
        private void storeSSPParameters(ref int a_nPos, IList<ITreeItem> a_params)
        {
            // The four names come after the graph settings in the parameter list; a_nPos ends just
            // past the fourth name.
            this.m_strReadObjectIDParameter = a_params[a_nPos].Value;
            a_nPos++;

            this.m_strReadFirstIndexParameter = a_params[a_nPos].Value;
            a_nPos++;

            this.m_strReadLastIndexParameter = a_params[a_nPos].Value;
            a_nPos++;

            this.m_strReadDataLoggerParameter = a_params[a_nPos].Value;
            a_nPos++;
        }

        /// <summary>
        /// Liest einen Item in der Datenbank
        /// </summary>
        /// <param name="a_strID">ID des zu lesenden Items</param>
        /// <param name="a_strData">Rückgabewert für die gelesenen Daten</param>
        /// <returns>Gibt die Operation erfolgreich durchgeführt wurde</returns>
        private bool readItem(string a_strID, out string a_strData)
        {
            // A fresh GUID gives each read its own group, which is cleared again once the result
            // arrives.
            string strGroup = System.Guid.NewGuid().ToString();
            var rwParameter = new CNotifyReadWriteParameter() { id = a_strID };
            AutoResetEvent readedEvent = new AutoResetEvent(false);

            // The event only wakes the waiting loop; a nonzero timeStamp is what marks the read as
            // done.
            rwParameter.parameterProcessedEvent += (s, e) =>
                {
                    readedEvent.Set();
                };

            this.clientConnection.readGroupAsync(strGroup, new CReadWriteParameter[] { rwParameter });

            // Blocks the calling thread until the parameter carries a timestamp; a wake-up without
            // one simply waits again.
            while (rwParameter.timeStamp == 0)
            {
                readedEvent.WaitOne();
            }

            a_strData = rwParameter.data;
            this.clientConnection.clearGroup(strGroup);

            // The result is copied into errorEnum, so the last read decides the error the SIF
            // reports.
            if (rwParameter.errorEnum != RWParameterErrorEnum.NO_ERROR)
            {
                this.errorEnum = rwParameter.errorEnum;
                return false;
            }

            this.errorEnum = RWParameterErrorEnum.NO_ERROR;

            return true;
        }

        private void updateData()
        {
            // Rebuilds the bar values of the selected set and scales the Y axis to the next
            // multiple of 100 above the largest class: 250 gives 300, 300 gives 400 and 99 gives
            // 100. If every class is zero, the previous Y range stays.
            MethodInvoker updateAction = new MethodInvoker(() =>
            {
                this.barGraphData.values.Clear();
                int nMaxValue = 0;
                for (int n = 0; n < HistogramData.classCount; n++)
                {
                    var nClassValue = this.CurrentArchive.getData(this.currentIndexInCurrentArchive, n);
                    this.barGraphData.values.Add(new TBarGraphValue() { x = n, y = (double)nClassValue });

                    if (nClassValue > nMaxValue)
                        nMaxValue = nClassValue;
                }

                if (nMaxValue > 0)
                {
                    this.axeBound.yAxeCore.absoluteRange = (double)(((nMaxValue / 100) + 1) * 100);
                    this.axeBound.yAxeCore.currentRange = this.axeBound.yAxeCore.absoluteRange;
                }

                if (this.gui != null)
                {
                    this.gui.updateValueTable();
                }
            });

            // With a view, the update runs through its invoke object, so the bound bar data change
            // on the view's side; without a view it runs directly.
            if (this.gui != null)
            {
                this.gui.invokeObject.invoke(updateAction);
            }
            else
            {
                updateAction();
            }
        }
        #endregion

        #region setNewData
        /// <summary>
        /// The online thread calls this with the raw hex string for the selected set. An identical
        /// string is ignored; any other is parsed into CurrentArchive and shown.
        /// </summary>
        internal void setNewData(string a_strRawData)
        {
            if (this.m_strData != a_strRawData)
            {
                this.m_strData = a_strRawData;
                this.CurrentArchive.setData(currentIndexInCurrentArchive, a_strRawData);
                this.updateData();
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Erstellt die Datenstruktur für die Konfiguration des Scroll Balkens + der Operationsart und liest diese ein
        /// </summary>
        /// <param name="a_params">params</param>
        private void createControl(IList<ITreeItem> a_params, ref int a_nOffset)
        {
            // Reads the axis name and unit, one label per class, eight Y-axis values, the comment,
            // the legend flag, three grid values and three graph values, moving a_nOffset past all
            // of them.
            string strAbszissaName = a_params[a_nOffset].Value;
            a_nOffset++;

            string strAbszissaUnit = a_params[a_nOffset].Value; 
            a_nOffset++;

            string[] acClassNames = new string[HistogramData.classCount];
            for (int i = 0; i < acClassNames.Length; i++)
            {
                acClassNames[i] = a_params[a_nOffset].Value;  
                a_nOffset++;
            }

            // The X axis spans exactly the class count, for example 0 to 10 for ten classes, with
            // one label per class.
            this.axeBound.xAxeCore = new CPureFixedAxeCore(acClassNames, 1);
            this.axeBound.xAxeCore.axeName = strAbszissaName;
            this.axeBound.xAxeCore.axeUnit = strAbszissaUnit;
            this.axeBound.xAxeCore.absoluteMin = 0.0;
            this.axeBound.xAxeCore.absoluteRange = (double)acClassNames.Length;
            this.axeBound.xAxeCore.currentMin = 0.0;
            this.axeBound.xAxeCore.currentRange = (double)acClassNames.Length;
            this.axeBound.xAxeCore.defaultMin = 0.0;
            this.axeBound.xAxeCore.defaultRange = (double)acClassNames.Length;

            // The Y-axis entries are read by relative position: name, unit, absolute min, absolute
            // range, start value and range (each used for both current and default), and minimum
            // range; the eighth entry is read separately below.
            this.axeBound.yAxeCore = new CPureAxeCore()
            {
                axeName = a_params[a_nOffset].Value,
                axeUnit = a_params[a_nOffset + 1].Value,
                absoluteMin = a_params[a_nOffset + 2].doubleValue,
                absoluteRange = a_params[a_nOffset + 3].doubleValue,
                currentMin = a_params[a_nOffset + 4].doubleValue,
                defaultMin = a_params[a_nOffset + 4].doubleValue,
                currentRange = a_params[a_nOffset + 5].doubleValue,
                defaultRange = a_params[a_nOffset + 5].doubleValue,
                minimumRange = a_params[a_nOffset + 6].doubleValue,
                inverseScreenDirection = true,
            };

            // This eighth entry becomes the graph's fixed Y format string further down.
            string strAbszissaFormatString = a_params[a_nOffset + 7].Value;

            // Skips all eight Y-axis entries at once, since they were read by offset.
            a_nOffset += 8;

            this.comment = a_params[a_nOffset].Value;
            a_nOffset++;

            // Any nonzero value counts as true, here and for the grid flags below.
            this.isLegendVisible = (a_params[a_nOffset].intValue != 0);
            a_nOffset++;


            this.gridInfos = new CGridInfo[] { new CGridInfo() };
            // The grid uses the same axis object, so later range changes apply to it as well.
            this.gridInfos[0].axeBound = this.axeBound;

            this.gridInfos[0].gridMetaData.color = a_params[a_nOffset].Value;
            a_nOffset++;
            this.gridInfos[0].gridMetaData.showXGrid = (a_params[a_nOffset].intValue != 0);
            a_nOffset++;
            this.gridInfos[0].gridMetaData.showYGrid = (a_params[a_nOffset].intValue != 0);
            a_nOffset++;

            this.graphMetaData.fixedYFormatString = strAbszissaFormatString;
            this.graphMetaData.graphName = a_params[a_nOffset].Value;
            a_nOffset++;
            this.graphMetaData.graphShortName = a_params[a_nOffset].Value;
            a_nOffset++;
            this.graphMetaData.color = a_params[a_nOffset].Value;
            a_nOffset++;

            this.barGraphData.borderColor = "Gray";
        }

        #endregion
    }
}
