using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows;

using IXRIRIO.BaseResourceManager;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    /// <summary>
    /// The class used as the implementation of the EventLogging SIF itself.
    /// </summary>
    internal class CEventLoggingSif : CBaseSIF, IEventLoggingOnlineThread, IEventLoggingControl
    {
        /// <summary>
        /// Name key for SIF additional parameters. It represents value of the control Target value.
        /// </summary>
        internal const string CONTROL_SELECTED_VALUE_NAME = "SelectedValue";
        /// <summary>
        /// Name key for SIF additional parameters. It represents value that is shown on the Hint-Text-Line of the GUI.
        /// </summary>
        internal const string ARBITRARY_MESSAGE_NAME = "ArbitraryMessage";
        /// <summary>
        /// Name key for SIF additional parameters. It represents the number of elements that shuld be shown when a reset has happend / filter is enabled.
        /// </summary>
        internal const string FILTERED_ELEMENTS_TO_SHOW_NAME = "FilteredElementsToShow";

        //fld-s

        // used for printing - margins
        private const int TEXT_BOX_MARGIN = 10;
        private const int LINE_MARGIN = 5;
        // used for printing - font size
        private const int PRINT_SIZE = 10;
        // used for printed datagrid - column #1 "ID"
        private const int ID_COLUMN_WIDTH = 30;

        // used for printed datagrid - distance between fist and second line
        private const int LINE_MARGIN_TO_TEXT = 2;

        /// <summary>
        /// Communication wrapper for the referenced parameters.
        /// </summary>
        private IApplicationControlManagerBase m_applicationRemoteControl;
        /// <summary>
        /// If true, the data is consistent.
        /// </summary>
        private bool m_bDataConsistence;
        /// <summary>
        /// if true, the data has been modified.
        /// </summary>
        private bool m_bDataModified = false;
        /// <summary>
        /// True, while the data is read from a stream.
        /// </summary>
        private bool m_bDTMCall;
        /// <summary>
        /// True, if the data reading has been canceled, false otherwise.
        /// </summary>
        private bool m_bReadingAbortion;
        /// <summary>
        /// The GUI part of the SIF.
        /// </summary>
        private CEventLoggingControl m_control;
        /// <summary>
        /// The configuration for the EventLoggingData
        /// </summary>
        private CEventLoggingConfiguration m_eventLoggingConfiguration;
        /// <summary>
        /// The class managing the eventlogging data.
        /// </summary>
        private CEventLoggingData m_eventLoggingData;
        /// <summary>
        /// The main window view model class.
        /// </summary>
        private CEventLoggingControlViewModel m_mainViewModel;
        /// <summary>
        /// Number of items shown by the control when reading started.
        /// </summary>
        private int m_nActualReadItemCount;
        /// <summary>
        /// The pointer to the current position of the eventlogger.
        /// </summary>
        private int m_nTotalIndex;
        /// <summary>
        /// The number of elements that shuld be shown when a reset has happend / filter is enabled.
        /// </summary>
        private int m_nElemementsToShowAfterReset;
        /// <summary>
        /// The thread used for cyclic request loop.
        /// </summary>
        private CMyWorkerThread m_OnlineThread;
        /// <summary>
        /// Byte order of the device.
        /// </summary>
        private string m_strByteOrder;
        /// <summary>
        /// The control language.
        /// </summary>
        private string m_strLanguage;
        /// <summary>
        /// The current device time.
        /// </summary>
        private int m_nDeviceTime;
        /// <summary>
        /// Parameter object name
        /// </summary>
        private string m_strName;
        /// <summary>
        /// Filter decision for EL fields
        /// </summary>
        private bool m_bIsDataFilterActive = true;
        /// <summary>
        /// Maximum number of bytes per read command.
        /// </summary>
        private int m_nMaxBytesPerReadCommand = 2;

        //cn-s

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CEventLoggingSif()
        {
        }

        //prop-s

        /// <summary>
        /// Gets the name of the SIF.
        /// </summary>
        public string Name
        {
            get
            {
                // Fires the update event on every read of Name, before the value is returned.
                base.WM_UpdateEvent.Invoke(System.EventArgs.Empty, this);
                return m_strName;
            }
            private set
            {
                m_strName = value;
            }
        }

        /// <summary>
        /// Exports this SIF to the data set as a data table.
        /// </summary>
        /// <param name="a_dataSet">The data set.</param>
        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
            if (m_eventLoggingConfiguration != null)
            {
                a_dataSet.addTable(createTurboDataTable(true));
                setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.ExportData);
                m_bDataModified = false;
            }
        }

        /// <summary>
        /// Calculates the minimum size of the image or document to be printed.
        /// </summary>
        /// <returns>The minimum print size.</returns>
        public override object getMinPrintSize()
        {
            if (getCompleteEventLoggingItems == null || getCompleteEventLoggingItems.Count == 0)
            {
                return new System.Windows.Size(0, 0);
            }
            // Print height is a 20-unit header allowance plus one line per item and one for the
            // header, capped at 632. Example: 10 items give 20 + 11 * 12 = 152.
            int height = 20 + (getCompleteEventLoggingItems.Count + 1) * (PRINT_SIZE + LINE_MARGIN_TO_TEXT);
            if (height < 632)
            {
                return new Size(624, height);
            }
            return new Size(624, 632);
        }

        /// <summary>
        /// Gets the number of SIF objects that will be read.
        /// </summary>
        /// <returns>The number of items that will be read.</returns>
        public override int getReadItemCount()
        {
            return m_eventLoggingConfiguration.parameterCount * m_eventLoggingConfiguration.eventLoggingFields.Count;
        }

        /// <summary>
        /// Gets the number of SIF objects that will be written.
        /// </summary>
        /// <returns>The number of items that will be written.</returns>
        public override int getWriteItemCount()
        {
            return 0;
        }

        /// <summary>
        /// Indicates if the SIF is modified and has to be saved by DTM.
        /// </summary>
        public override bool isModified
        {
            get
            {
                // Empty data never counts as modified, even after a device read has set the flag.
                if(!m_eventLoggingData.isEventLoggingDataEmpty && m_bDataModified)
                    return true;
                else
                    return false;
            }
            // The setter ignores its value and always clears the flag.
            protected set { m_bDataModified = false; }
        }

        //mthd-s

        /// <summary>
        /// Called when the sif is instantiated by splitting the sif string into sif name and parameters.
        /// </summary>
        /// <param name="a_params">The list of sif parameters.</param>
        /// <param name="a_applicationInfo">The application context info.</param>
        protected override object onCreate(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            m_eventLoggingConfiguration = new CEventLoggingConfiguration(a_params);
            // The data store is sized once from the configuration: parameterCount ring slots for
            // each field.
            m_eventLoggingData = new CEventLoggingData(m_eventLoggingConfiguration.parameterCount, m_eventLoggingConfiguration.eventLoggingFields.Count);

            m_applicationRemoteControl = a_applicationInfo.getAdditionalValue("ApplicationRemoteControl") as IApplicationControlManagerBase;

            m_mainViewModel = new CEventLoggingControlViewModel();
            m_control = new CEventLoggingControl(this);
            m_control.DataContext = m_mainViewModel;

            return m_control;
        }

        /// <summary>
        /// Called by DTM when it's control panel issues reading command. This method should contain all the code needed to read all items that build one sif.
        /// This method is blocking. The calling thread doesn't process any window messages. If you need to ensure that the GUI keeps constructed during reading, the sif
        /// should start another thread and allow it to process WM messages.
        /// This method is usually called in response to control panel's read command.
        /// </summary>
        /// <param name="a_params">A list of sif parameters. If referenced parameters are used in the sif string, the list contains their actual values.</param>
        /// <param name="a_applicationInfo">Contains some additional objects that provide support for the sif.</param>
        /// <param name="a_ProgressDelegate">Delegate where the sif should post values of it's internal progress bar.</param>
        protected override bool onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            // An empty parameter keeps the previous limit, which starts at 2 bytes. The
            // struct-size limit can only lower it, never raise it.
            string maxReadBytes = m_applicationRemoteControl.getCommunicationParamameter(m_eventLoggingConfiguration.maxReadObjectID);
            if(maxReadBytes != "")
                m_nMaxBytesPerReadCommand = int.Parse(maxReadBytes);
            string maxCelReadStructSize = m_applicationRemoteControl.getCommunicationParamameter("MaxCELReadStructSize");
            if(maxCelReadStructSize != "")
                m_nMaxBytesPerReadCommand = Math.Min(m_nMaxBytesPerReadCommand, int.Parse(maxCelReadStructSize));

            m_strByteOrder = m_applicationRemoteControl.getCommunicationParamameter("EventLoggingByteOrder");

            // Starts as consistent, so the loop repeats only if readEventLoggingData marks the
            // data inconsistent.
            m_bDataConsistence = true;

            resetEventLoggingDataReadOut();

            // Repeats the full read until the device counter matches the index that was read,
            // because entries can be added while reading. The loop also ends on an abort or a
            // communication failure.
            do
            {
                string strData;
                if (readItem(m_eventLoggingConfiguration.deviceTimeObjectID, out strData))
                {
                    // A failed time read sets the device time to 0. translateEventLoggingItem gets
                    // that 0 and uses it to build time values.
                    m_nDeviceTime = int.Parse(strData);
                }
                else
                {
                    m_nDeviceTime = 0;
                }

                readEventLoggingData(a_ProgressDelegate);

                if (!m_bDataConsistence)
                {
                    m_bDataConsistence = isDataConsistent();
                }
            }
            while(!m_bDataConsistence && !m_bReadingAbortion && !isCommunicationAborted);

            if (!m_bReadingAbortion && !isCommunicationAborted && errorEnum != RWParameterErrorEnum.GENERIC_ERROR)
            {
                if (m_bIsDataFilterActive && m_nElemementsToShowAfterReset == 0)
                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.NoMessages);
                else
                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.ReadingSuccess);

                setProgressBarVisibility(false);
            }
            else
            {
                setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.ReadingAbort);
                setProgressBarForegroundBrush(Brushes.Crimson);
                // After an abort or a communication error the partial data is dropped, so no
                // incomplete log is shown or saved.
                m_eventLoggingData.clearEventLoggingData();
                m_control.clearControl();
            }
            // Returns true even after an abort. The failure is shown only in the status bar.
            return true; // true means OK
        }

        /// <summary>
        /// Called by DTM when it's control panel issues writing command. This method should contain all the code needed to write all items that build one sif.
        /// This method is blocking. The calling thread doesn't process any window messages. If you need to ensure that the GUI keeps constructed during writing, the sif
        /// should start another thread and allow it to process WM messages.
        /// This method is usually called in response to control panel's read command.
        /// </summary>
        /// <param name="a_params">A list of sif parameters. If referenced parameters are used in the sif string, the list contains their actual values.</param>
        /// <param name="a_applicationInfo">Contains some additional objects that provide support for the sif.</param>
        /// <param name="a_ProgressDelegate">Delegate where the sif should post values of it's internal progress bar.</param>
        protected override bool onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            errorEnum = RWParameterErrorEnum.NO_ERROR;
            return true;
        }

        /// <summary>
        /// Prints the data log table.
        /// </summary>
        /// <param name="a_graphics"></param>
        /// <param name="a_Rect">The PrintDialog.PrintableArea property value.</param>
        public override void print(object a_graphics, object a_Rect)
        {
            DrawingContext dc = (DrawingContext)a_graphics;

            if (getCompleteEventLoggingItems == null || m_eventLoggingConfiguration.eventLoggingFields == null || m_eventLoggingConfiguration.eventLoggingFields.Count == 0)
            {
                return;
            }

            Pen p = new Pen(Brushes.Black, 1);

            int y = TEXT_BOX_MARGIN;
            int x = TEXT_BOX_MARGIN;
            int i = 1;

            // The number of data lines that fit on the page after the margins, minus one line for
            // the header.
            double maximumLineCount = Math.Round((((Rect)a_Rect).Height - TEXT_BOX_MARGIN * 2) / (PRINT_SIZE + LINE_MARGIN_TO_TEXT) - 1);


            // List of data sets. Every element of the list is one Dictionary.
            // Each Dictionary contains one Key/Value pair per field. Key is always the actual column name. Value is the actual cell content.
            List<Dictionary<string, string>> valueList = new List<Dictionary<string, string>>();

            // Key is the actual column name, Value is the longest string of that particular column.
            Dictionary<string, string> maxStringLengthDictionary = new Dictionary<string, string>();

            foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
            {
                // Headers are seeded first, so a column is never narrower than its translated
                // title.
                maxStringLengthDictionary.Add(field.name, controlLanguageManager.getString(field.name));
            }

            while (i <= getCompleteEventLoggingItems.Count && i <= maximumLineCount)
            {
                Dictionary<string, string> columnValues = new Dictionary<string, string>();

                foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
                {
                    string actualValueString = this.getCompleteEventLoggingItems[i - 1][field.name];
                    // Every stored value must parse as an int, or int.Parse throws here.
                    string translateString = m_control.translateEventLoggingItem(int.Parse(actualValueString), field.name, m_nDeviceTime);
                    columnValues.Add(field.name, translateString);

                    if (!maxStringLengthDictionary.ContainsKey(field.name))
                    {
                        maxStringLengthDictionary.Add(field.name, translateString);
                    }
                    else
                    {
                        if (maxStringLengthDictionary[field.name].Length < translateString.Length)
                            maxStringLengthDictionary[field.name] = translateString;
                    }
                }

                valueList.Add(columnValues);
                i++;
            }

            // Key is the actual column name, Value is the maximum printed width of that particular column.
            Dictionary<string, double> maxStringLengthPrintedMmDictionary = new Dictionary<string, double>();

            double totalMaxStringLengthPrintedMm = 0;

            foreach (KeyValuePair<string, string> dictionaryElement in maxStringLengthDictionary)
            {
                FormattedText formattedText = new FormattedText(dictionaryElement.Value, System.Globalization.CultureInfo.GetCultureInfo("en-us"),
                     FlowDirection.LeftToRight, new Typeface("Verdana"), PRINT_SIZE, Brushes.Black);

                totalMaxStringLengthPrintedMm += formattedText.Width;
                maxStringLengthPrintedMmDictionary.Add(dictionaryElement.Key, formattedText.Width);
            }

            Rect rect = (Rect)a_Rect;
            double totalMaximumActualPrintableAreaWidth = rect.Width - TEXT_BOX_MARGIN * 2 - ID_COLUMN_WIDTH;

            int textColumnsCount = 0;
            double integerColumnsWidth = 0;
            double textColumnsWidth = 0;

            foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
            {
                if (field.dataType == CEventLoggingField.DataType.Text)
                {
                    textColumnsCount++;
                    textColumnsWidth += maxStringLengthPrintedMmDictionary[field.name];
                }
                else
                {
                    integerColumnsWidth += maxStringLengthPrintedMmDictionary[field.name];
                }
            }

            int totalColumnSpace = (m_eventLoggingConfiguration.eventLoggingFields.Count - 1) * 10;

            // Each text column must get at least 100 units after the numeric columns and the
            // 10-unit gaps are taken off. With no text columns the division is by zero, which
            // yields infinity or NaN, so that check is not reliable.
            if ((totalMaximumActualPrintableAreaWidth - integerColumnsWidth - totalColumnSpace) / textColumnsCount < 100)
            {
                drawText(dc, "The number of columns is to high to get a meaningful print of the logging!", new Point(x, y));
                return;
            }
            else
            {
                // Text columns are scaled together to fill the remaining width. Numeric columns
                // keep their measured width.
                double textSizeCorrectionFactor = (totalMaximumActualPrintableAreaWidth - integerColumnsWidth - totalColumnSpace) / textColumnsWidth;
                totalMaxStringLengthPrintedMm = 0;

                foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
                {
                    if (field.dataType == CEventLoggingField.DataType.Text)
                    {
                        double maxStringLengthCorrected = maxStringLengthPrintedMmDictionary[field.name];
                        maxStringLengthPrintedMmDictionary[field.name] = maxStringLengthCorrected * textSizeCorrectionFactor;
                    }

                    totalMaxStringLengthPrintedMm += maxStringLengthPrintedMmDictionary[field.name];
                }

                drawText(dc, "ID", new Point(x, y));
                x += ID_COLUMN_WIDTH;

                foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
                {
                    string strHeader = controlLanguageManager.getString(field.name);
                    if (field.dataType == CEventLoggingField.DataType.Time || field.dataType == CEventLoggingField.DataType.Number)
                    {
                        // Time and integer values are right-aligned within their column width.
                        drawText(dc, strHeader, new Point(x, y), PRINT_SIZE, FlowDirection.RightToLeft, maxStringLengthPrintedMmDictionary[field.name]);
                    }
                    else
                    {
                        drawText(dc, strHeader, new Point(x, y));
                    }

                    // Cast to int so column positions land on whole units.
                    x += (int)maxStringLengthPrintedMmDictionary[field.name] + TEXT_BOX_MARGIN;
                }

                dc.DrawLine(p, new Point(LINE_MARGIN, y + PRINT_SIZE + LINE_MARGIN_TO_TEXT), new Point(((Rect)a_Rect).Width - LINE_MARGIN, y + PRINT_SIZE + LINE_MARGIN_TO_TEXT));

                y += LINE_MARGIN_TO_TEXT;

                i = 1;

                // Stops at the bottom margin or when the lines collected above run out.
                while (y < ((Rect)a_Rect).Height - TEXT_BOX_MARGIN - PRINT_SIZE - LINE_MARGIN_TO_TEXT && i <= valueList.Count)
                {
                    y += PRINT_SIZE + LINE_MARGIN_TO_TEXT;

                    dc.DrawLine(p, new Point(LINE_MARGIN, y), new Point(((Rect)a_Rect).Width - LINE_MARGIN, y));

                    x = TEXT_BOX_MARGIN;

                    string print = i.ToString("00");
                    drawText(dc, print, new Point(x, y));
                    x += ID_COLUMN_WIDTH;

                    foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
                    {
                        string str = valueList[i - 1][field.name];

                        if (field.dataType == CEventLoggingField.DataType.Time || field.dataType == CEventLoggingField.DataType.Number)
                        {
                            drawText(dc, str, new Point(x, y), PRINT_SIZE, FlowDirection.RightToLeft, maxStringLengthPrintedMmDictionary[field.name]);
                        }
                        else
                        {
                            drawText(dc, str, new Point(x, y), maxStringLengthPrintedMmDictionary[field.name]);
                        }

                        x += (int)maxStringLengthPrintedMmDictionary[field.name] + TEXT_BOX_MARGIN;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Reads all data of this device from the specified source file.
        /// </summary>
        /// <param name="a_file">The file.</param>
        public override void readFromFile(CTroFile a_file)
        {
            if (m_eventLoggingConfiguration == null)
            {
                throw new NotImplementedException("EventLoggingSIF is not implemented yet!");
            }

            CTurboDataTable dataTable = a_file.dataSet.getTable(m_eventLoggingConfiguration.sifName);

            if (dataTable == null)
            {
                m_control.clearControl();
                return;
            }

            foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
            {
                // Every configured field must be a column in the file. Otherwise loading stops and
                // the control keeps its current content.
                if (!dataTable.containsColumn(field.name))
                {
                    if(!m_bDTMCall)
                        setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.LoadFromFileError);

                    return;
                }
            }

            m_control.clearControl();

            int numberOfRows = dataTable.getRowCount();

            if (numberOfRows > 0)
            {
                // File rows are stored newest-first with reversed keys, so row 0 gets the highest
                // index. The total index is then set to the last slot.
                SortedList<int, Dictionary<string, string>> mapping = new SortedList<int, Dictionary<string, string>>(numberOfRows);

                for (int i = 0; i < numberOfRows; i++)
                {
                    string[] row = dataTable.getRow(i);

                    // The status bar is left unchanged when the load comes from a stream.
                    mapping.Add(numberOfRows - 1 - i, new Dictionary<string, string>());

                    foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
                    {
                        int iIndexOfColumn = dataTable.indexOfColumn(field.name);
                        mapping[numberOfRows - 1 - i].Add(field.name, row[iIndexOfColumn]);
                    }
                }

                if (m_eventLoggingData.setEventLoggingData(mapping))
                {
                    if(!m_bDTMCall)
                        setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.LoadFromFile);
                    m_nTotalIndex = numberOfRows - 1;
                    m_control.setControlData();
                } 
                else
                {
                    if (!m_bDTMCall)
                        setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.LoadFromFileError);
                }
            }
            else
            {
                if (!m_bDTMCall)
                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.NoMessages);
            }
        }

        /// <summary>
        /// Reads all data of this device from the specified source stream.
        /// </summary>
        /// <param name="a_stream">The file.</param>
        public override void readFromStream(Stream a_stream)
        {
            try
            {
                m_bDTMCall = true;
                base.readFromStream(a_stream);
            }
            finally
            {
                m_bDTMCall = false;
            }
        }

        /// <summary>
        /// Called when this SIF shall power down/reinitialize.
        /// </summary>
        public override void reinitialize()
        {
            m_eventLoggingData.clearEventLoggingData();
            m_control.clearControl();
        }

        /// <summary>
        /// Sets the language that should be used by the sif (not the sif host).
        /// </summary>
        /// <param name="a_strLanguage">The short name of the language.</param>
        public override void setLanguage(string a_strLanguage)
        {
            if (m_strLanguage != a_strLanguage)
            {
                m_strLanguage = a_strLanguage;
                controlLanguageManager.setLanguage(m_strLanguage);
                contentLanguageManager.setLanguage(m_strLanguage);

                if(m_mainViewModel != null)
                    m_mainViewModel.updateLanguage();
                if (m_control != null && m_eventLoggingConfiguration != null)
                    m_control.updateLanguage();
            }
        }

        /// <summary>
        /// Called when the host needs to know which are the sifs name and parameters. The sif should return the same string that was given during creation.
        /// If a sif is constructed using several parameters, the host should know which parameters were used to construct the sif. This conclusion is not
        /// trivial if a sif supporst addinional, optional parameters.
        /// </summary>
        /// <param name="a_params">As in onCreate.</param>
        /// <param name="a_applicationInfo">As in onCreate.</param>
        public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            if (a_params.Count == 1)
            {
                Name = a_params[0].Value;
            }
            else
            {
                throw new ArgumentException("Missing name for the EventLoggingSIF!");
            }
        }

        /// <summary>
        /// This method is called whenever an instance of a sif is in a template and the sif wants to be copied.
        /// The sif should use this method to update direct references in the sif string.
        /// </summary>
        /// <param name="a_params">As in onCreate.</param>
        /// <param name="a_applicationInfo">As in onCreate.</param>
        /// <example>
        /// Parameter Name: SIFName($PARAMETER_NUMBER$)
        /// Indirect Reference: #{$PARAMETER_NAME$!ParameterId}
        /// The sif should only update the parameter with the indirect reference in the $PARAMETER_NAME$.
        /// Other sifs defined by the same device will be update by their copyToSIF method.
        /// </example>
        public override void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            if (a_params.Count >= 1)
            {
                // SIF is to be used for changing visibility of Eventlogging parameters in inifile for
                // different OperatinMode settingg of DTM
                int iOperatingModeRequired = int.Parse(a_params[0].Value);
                // Below the required user level, the view is filtered to post-reset entries. At or
                // above it, the full ring is shown.
                if (((IOperatingMode)a_applicationInfo.getAdditionalValue("OperatingMode")).getUserLevel() < iOperatingModeRequired)
                {
                    if(!m_bIsDataFilterActive)
                    {
                        m_bIsDataFilterActive = true;
                        m_control.clearControl();
                        m_control.setControlData();
                    }
                }
                else
                {
                    if (m_bIsDataFilterActive)
                    {
                        m_bIsDataFilterActive = false;
                        m_control.clearControl();
                        m_control.setControlData();
                        setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.None);
                    }
                }

                if (a_params.Count > 2)
                {
                    // calculate the number of messages that should be displayed for EL after reset at device has occued
                    m_nElemementsToShowAfterReset = int.Parse(a_params[1].Value) - int.Parse(a_params[2].Value);
                }

                if (a_params.Count > 3)
                {
                    int deviceTime = int.Parse(a_params[3].Value);
                    // Only a positive time that differs from the current one triggers a redraw.
                    if(deviceTime > 0 && deviceTime != m_nDeviceTime)
                    {
                        m_nDeviceTime = deviceTime;
                        // in case the device time has changed while the application is visible just
                        // update the equations on the GUI
                        m_control.setControlData();
                    }
                }
            }
            else
            {
                m_bIsDataFilterActive = true;
            }
        }

        /// <summary>
        /// Called whenever either the offline/online mode or the visibility of the sif panel changes.
        /// The SIF can use this method to update it's look or behavior if the sif is not visible and we are in online mode.
        /// </summary>
        protected override void verifyOnlineMode()
        {
            // This can be called off the UI thread, so it re-posts itself asynchronously to the
            // dispatcher.
            if (!m_control.Dispatcher.CheckAccess())
            {
                m_control.Dispatcher.BeginInvoke(new Action(verifyOnlineMode));
                return;
            }

            m_mainViewModel.isOnlineModeActive = isOnlineModeActive;

            if (isOnlineModeActive && isVisible)
            {
                // As in onRead, an empty value keeps the previous limit.
                string maxReadBytes = m_applicationRemoteControl.getCommunicationParamameter(m_eventLoggingConfiguration.maxReadObjectID);
                if(maxReadBytes != "")
                    m_nMaxBytesPerReadCommand = int.Parse(maxReadBytes);
                string maxCelReadStructSize = m_applicationRemoteControl.getCommunicationParamameter("MaxCELReadStructSize");
                if(maxCelReadStructSize != "")
                    m_nMaxBytesPerReadCommand = Math.Min(m_nMaxBytesPerReadCommand, int.Parse(maxCelReadStructSize));

                m_strByteOrder = m_applicationRemoteControl.getCommunicationParamameter("EventLoggingByteOrder");

                m_control.clearControl();
                m_eventLoggingData.clearEventLoggingData();

                resetEventLoggingDataReadOut();

                // Only one online thread is started. Showing the panel again while it runs only
                // clears and resets the data.
                if (m_OnlineThread == null)
                {
                    m_OnlineThread = new CEventLoggingOnlineThread(clientConnection, this);
                    m_OnlineThread.startThread();
                }
            }
            else
            {
                m_control.enableControls(true);
                if (m_OnlineThread != null)
                {
                    m_OnlineThread.stopThread();
                    // The thread is stopped and waited for before its reference is dropped, so a
                    // second thread never reads at the same time.
                    m_OnlineThread.waitForTerminate(true);
                    m_OnlineThread = null;

                    // If the stop interrupted an unfinished read, the partial data is discarded.
                    if (!m_bDataConsistence)
                    {
                        m_eventLoggingData.clearEventLoggingData();
                        m_control.clearControl();
                    }

                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.None);
                    setProgressBarVisibility(false);
                }
            }
        }

        /// <summary>
        /// Writes all data of this device to the specified target file. 
        /// </summary>
        /// <param name="a_file">The file.</param>
        public override void writeToFile(CTroFile a_file)
        {
            if (m_eventLoggingConfiguration != null)
            {
                a_file.dataSet.addTable(createTurboDataTable(false));
                setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.WriteToFile);
                m_bDataModified = false;
            }
        }

        private static int compareCommunicationItemsDownward(KeyValuePair<int, TEventLoggingCommunicationItem> a, KeyValuePair<int, TEventLoggingCommunicationItem> b)
        {
            return b.Key.CompareTo(a.Key);
        }

        private CTurboDataTable createTurboDataTable(bool a_bTranslateEventLoggingDataToString)
        {
            CTurboDataTable dataTable = new CTurboDataTable(m_eventLoggingConfiguration.sifName);
            // The row number written in the ID column is 1-based and zero-padded to three digits,
            // for example 001.
            dataTable.addColumn("ID"); // At first the ID should be created (not a_eventLoggingField!). The column is called "ID" to keep the previous file format
            foreach (CEventLoggingField field in m_eventLoggingConfiguration.eventLoggingFields)
            {
                dataTable.addColumn(field.name);
            }

            // Files and exports always contain the whole ring, whatever the display filter says.
            List<Dictionary<string, string>> eventLoggingItems = new List<Dictionary<string, string>>(m_eventLoggingData.getCompleteEventLoggingItems(m_nTotalIndex, m_eventLoggingConfiguration.parameterCount));

            int index = 1;
            foreach (Dictionary<string, string> eventLoggingItem in eventLoggingItems)
            {
                List<string> valueList = new List<string>(eventLoggingItem.Count);

                valueList.Add(index.ToString("000"));

                for (int i = 0; i < m_eventLoggingConfiguration.eventLoggingFields.Count; i++)
                {
                    string fieldName = m_eventLoggingConfiguration.eventLoggingFields[i].name;

                    // An export writes translated text. A file save writes raw values, so
                    // readFromFile can parse them again.
                    if (a_bTranslateEventLoggingDataToString)
                    {
                        valueList.Add(m_control.translateEventLoggingItem(int.Parse(eventLoggingItem[fieldName]), fieldName, m_nDeviceTime));
                    }
                    else
                    {
                        valueList.Add(eventLoggingItem[fieldName]);
                    }
                }

                dataTable.addRow(valueList.ToArray());
                index++;
            }

            return dataTable;
        }

        private void drawText(DrawingContext a_dc, string a_strText, Point a_point)
        {
            drawText(a_dc, a_strText, a_point, PRINT_SIZE, FlowDirection.LeftToRight, double.NaN);
        }

        private void drawText(DrawingContext a_dc, string a_strText, Point a_point, double a_maxTextWidth)
        {
            drawText(a_dc, a_strText, a_point, PRINT_SIZE, FlowDirection.LeftToRight, a_maxTextWidth);
        }

        private void drawText(DrawingContext a_dc, string a_strText, Point a_point, double a_printSize, FlowDirection a_flowDirection, double a_maxTextWidth)
        {
            FormattedText formattedText = new FormattedText(a_strText, System.Globalization.CultureInfo.GetCultureInfo("en-us"), a_flowDirection, new Typeface("Verdana"), a_printSize, Brushes.Black);

            // When a width is given, the text is limited to that width and kept to one line.
            if (!double.IsNaN(a_maxTextWidth))
            {
                formattedText.MaxTextWidth = a_maxTextWidth;
                formattedText.MaxLineCount = 1;
            }

            a_dc.DrawText(formattedText, a_point);
        }

        internal List<TEventLoggingCommunicationItem> getCommunicationItems(List<CEventLoggingField> a_eventLoggingFields)
        {
            List<TEventLoggingCommunicationItem> communicationItems = new List<TEventLoggingCommunicationItem>();

            int                     iFirstIndex = -1;
            int                     iTotalCounter;
            string                  sData;

            if (readItem(m_eventLoggingConfiguration.totalCounterObjectID, out sData) && int.Parse(sData) > 0)
            {
                iFirstIndex = m_nTotalIndex;                                                               // die urspruengliche erste Stelle des Eventloggers / Wo der Eventlogger beim letzten Lesevorgang stand
                iTotalCounter = int.Parse(sData);                                                          // Absolute Menge der Eventlogeintraege seit anlegen/reset
                // Ring position of the newest entry: the counter is 1-based and counts every entry
                // since creation or reset. Example: with 100 slots and a counter of 250, (250 - 1)
                // % 100 = 49.
                int iActualTotalCounter = (iTotalCounter - 1) % eventLoggingConfiguration.parameterCount;  // Die aktuelle Position des Eventloggers

                // Clears the slots between the last known position and the new one, because they
                // hold entries that are either overwritten or not yet read.
                m_eventLoggingData.deleteEventLoggingData(iFirstIndex + 1, iActualTotalCounter);    // Nicht mehr/noch nicht existente Eventloggerzeilen loeschen
                m_nTotalIndex = iActualTotalCounter;
            }
            else
                return communicationItems;
            
            // es wird nur bis zu diesem Index (inkl.) gelesen
            // der Eventlogger wird wieder beim reset geloescht
            int iResetIndex = 0;
            // Without a comparer counter object the reset index stays 0, and
            // m_nElemementsToShowAfterReset keeps whatever value it had before.
            if (!string.IsNullOrEmpty(m_eventLoggingConfiguration.comparerCounterObjectID))
            {
                if (readItem(m_eventLoggingConfiguration.comparerCounterObjectID, out sData))
                {
                    if (int.Parse(sData) > 0)
                    {
                        iResetIndex = int.Parse(sData);
                        // calculate the number of elements to show
                        if (iTotalCounter >= iResetIndex + m_eventLoggingConfiguration.parameterCount)
                        {
                            // there is more than one el queue file
                            m_nElemementsToShowAfterReset = m_eventLoggingConfiguration.parameterCount;
                        } 
                        else if (iTotalCounter % eventLoggingConfiguration.parameterCount >= iResetIndex % m_eventLoggingConfiguration.parameterCount)
                        {
                            // part of one file
                            m_nElemementsToShowAfterReset = iTotalCounter % eventLoggingConfiguration.parameterCount - iResetIndex % m_eventLoggingConfiguration.parameterCount;
                        } 
                        else
                        {
                            // part of one file
                            m_nElemementsToShowAfterReset = m_eventLoggingConfiguration.parameterCount + iTotalCounter % eventLoggingConfiguration.parameterCount - iResetIndex % m_eventLoggingConfiguration.parameterCount;
                        }
                    }
                }
                else
                    return communicationItems;
            }

            // getItems is the number of ring slots to fetch in this pass. When it stays 0 no
            // request is built.
            int getItems = 0;

            if (m_nTotalIndex >= 0)
            {
                // On the first read after a clear, a ring that has already filled is fetched
                // completely from slot 0.
                if (m_eventLoggingData.isEventLoggingDataEmpty && iTotalCounter >= m_eventLoggingConfiguration.parameterCount)
                {
                    getItems = m_eventLoggingConfiguration.parameterCount;
                    iFirstIndex = 0;
                }
                else
                    if (iTotalCounter > iFirstIndex + m_eventLoggingConfiguration.parameterCount)              // Wurde die Maximal anzuzeigenden Zeilen schon ueberschritten? 
                {
                    getItems = m_eventLoggingConfiguration.parameterCount;
                }
                else if (m_nTotalIndex >= iFirstIndex)
                {
                    getItems = m_nTotalIndex - iFirstIndex;
                }
                else
                {
                    // The newest entry has wrapped past the end. Example: 100 slots, previous 95,
                    // now 5 gives 100 + 5 - 95 = 10.
                    getItems = m_eventLoggingConfiguration.parameterCount + m_nTotalIndex - iFirstIndex;
                }

                if (getItems == 0)
                    return communicationItems;

                List<KeyValuePair<int, TEventLoggingCommunicationItem>> ascendingCommunicationItemCreate = new List<KeyValuePair<int, TEventLoggingCommunicationItem>>();
                List<KeyValuePair<int, TEventLoggingCommunicationItem>> ascendingCommunicationItemCreateUpToTotalCounter = new List<KeyValuePair<int, TEventLoggingCommunicationItem>>();

                foreach (CEventLoggingField field in a_eventLoggingFields)
                {
                    int maxReadBytes = m_nMaxBytesPerReadCommand;
                    TEventLoggingDataDescriptor ds = m_eventLoggingData.dataDescriptor;
                    // maxReadIndexCount is the number of entries of this field type that fit in
                    // one read command. Example: 8 bytes with a 2-byte type gives 4 per request.
                    int maxReadIndexCount = maxReadBytes / ds.getSize(field.type);

                    // A type wider than the byte limit makes the result an empty list, so
                    // nothing is requested.
                    if (maxReadIndexCount == 0)
                        return communicationItems;

                    int maxPossibleIndexPosition = field.startReadID;
                    int nEndReadIndex = field.startReadID + m_nTotalIndex; // das sour auf das das aktuelle ende (total counter/hauptzeiger) zeigt
                    int iStartIndex;
                    int iMaxStartIndex;

                    // Builds requests backwards from the newest slot down toward the start of the
                    // ring, in chunks of at most maxReadIndexCount indices. Each chunk is clamped
                    // so it never goes below the previous position, below the first slot that is
                    // needed, or below the field's start ID.
                    do
                    {
                        maxPossibleIndexPosition = nEndReadIndex - maxReadIndexCount + 1; // die letzte moegliche Grenze

                        // einengungen am Anfang des Eventloggers
                        iStartIndex = field.startReadID + iFirstIndex; // der Anfang an dem wir vor dem Lesen dran waren
                        if (maxPossibleIndexPosition < iStartIndex)
                        {
                            maxPossibleIndexPosition = iStartIndex;
                        }

                        // einengung am Ende
                        iMaxStartIndex = field.startReadID + m_nTotalIndex - getItems + 1; // von dieser Stelle an das 
                        if (maxPossibleIndexPosition < iMaxStartIndex)
                        {
                            maxPossibleIndexPosition = iMaxStartIndex;
                        }

                        // überschnitten den reset/änderungspunkt
                        if (maxPossibleIndexPosition < field.startReadID)
                        {
                            maxPossibleIndexPosition = field.startReadID;
                        }
                        string readString = string.Format("$[Write:EventLoggingObjectID={0}]$" +                    // Objektanfrage
                                                          "$[Write:EventLoggingFirstIndex={1}]$" +
                                                          "$[Write:EventLoggingLastIndex={2}]$" +
                                                          "EventLoggingReadValues", m_eventLoggingConfiguration.sifObjectID, maxPossibleIndexPosition, nEndReadIndex);

                        ascendingCommunicationItemCreate.Add(new KeyValuePair<int, TEventLoggingCommunicationItem>(                                             // Um zu speichern in was fuer einer Struktur die Elemente gelesen wurden und assoziiert werden
                                                               (nEndReadIndex - field.startReadID), new TEventLoggingCommunicationItem(field, readString, maxPossibleIndexPosition - field.startReadID, nEndReadIndex - field.startReadID))); // .
                        // The next chunk ends just below where this chunk starts.
                        nEndReadIndex = maxPossibleIndexPosition - 1;
                        
                    } while (maxPossibleIndexPosition != field.startReadID && // bis die vollen Werte abgearbeitet wurden
                             maxPossibleIndexPosition != iStartIndex &&
                             maxPossibleIndexPosition != iMaxStartIndex);


                    // einengung von "iFirstIndex" bis "iTotalCounter"
                    int nRestCount = getItems - (m_nTotalIndex % eventLoggingConfiguration.parameterCount + 1);
                    if (nRestCount > 0)
                    {
                        nEndReadIndex = field.startReadID + m_eventLoggingConfiguration.parameterCount - 1; // das is de end index - alle
                        // Chunks the top of the ring backwards from the last slot. The lower end
                        // is clamped so it never drops to the newest position or below it.
                        do
                        {                            
                            maxPossibleIndexPosition = nEndReadIndex - maxReadIndexCount + 1; // die letzte moegliche Grenze

                            // einengung
                            iMaxStartIndex = field.startReadID + m_eventLoggingConfiguration.parameterCount - nRestCount; // von dieser Stelle an das 
                            if (maxPossibleIndexPosition < iMaxStartIndex)
                            {
                                maxPossibleIndexPosition = iMaxStartIndex;
                            }

                            if (maxPossibleIndexPosition < field.startReadID + m_nTotalIndex + 1)
                            {
                                maxPossibleIndexPosition = field.startReadID + m_nTotalIndex + 1;                                
                            }

                            string readString = string.Format("$[Write:EventLoggingObjectID={0}]$" +                    // Objektanfrage
                                                              "$[Write:EventLoggingFirstIndex={1}]$" +
                                                              "$[Write:EventLoggingLastIndex={2}]$" +
                                                              "EventLoggingReadValues", m_eventLoggingConfiguration.sifObjectID, maxPossibleIndexPosition, nEndReadIndex);

                            ascendingCommunicationItemCreateUpToTotalCounter.Add(new KeyValuePair<int, TEventLoggingCommunicationItem>(                                                     // Um zu speichern in was fuer einer Struktur die Elemente gelesen wurden und assoziiert werden
                                                                                 (nEndReadIndex - field.startReadID), new TEventLoggingCommunicationItem(field, readString, maxPossibleIndexPosition - field.startReadID, nEndReadIndex - field.startReadID))); // .
                            
                            nEndReadIndex = maxPossibleIndexPosition - 1;
                        } while (maxPossibleIndexPosition != field.startReadID + m_nTotalIndex + 1 && // bis die vollen Werte abgearbeitet wurden
                                 maxPossibleIndexPosition != iMaxStartIndex);
                    }
                }

                // Both lists are sorted by descending end index. The newest slots are requested
                // first, then the top-of-ring part after a wrap.
                ascendingCommunicationItemCreate.Sort(compareCommunicationItemsDownward);
                foreach (KeyValuePair<int, TEventLoggingCommunicationItem> keyValue in ascendingCommunicationItemCreate)
                {
                    communicationItems.Add(keyValue.Value);
                }

                ascendingCommunicationItemCreateUpToTotalCounter.Sort(compareCommunicationItemsDownward);
                foreach (KeyValuePair<int, TEventLoggingCommunicationItem> keyValue in ascendingCommunicationItemCreateUpToTotalCounter)
                {
                    communicationItems.Add(keyValue.Value);
                }
            }

            return communicationItems;
        }

        private bool isDataConsistent()
        {
            string strData;
            if (readItem(m_eventLoggingConfiguration.totalCounterObjectID, out strData)) // Objektanfrage
            {
                // Recomputes the ring position from the live counter. The data is consistent only
                // if the counter has not moved since the read and something was stored.
                int iCalculatedIndex = (int.Parse(strData) - 1) % eventLoggingConfiguration.parameterCount;
                if (m_nTotalIndex == iCalculatedIndex && !m_eventLoggingData.isEventLoggingDataEmpty)
                {
                    m_bReadingAbortion = false;
                    return true;
                }
            }
            // Reading is aborted only if the counter read returned no data and the error was a
            // communication error. Any other failure allows another read attempt.
            if (string.IsNullOrEmpty(strData) && errorEnum == RWParameterErrorEnum.GENERIC_ERROR)
            {
                m_bReadingAbortion = true;
            }
            else
            {
                m_bReadingAbortion = false;
            }
            return false;
        }

        /// <summary>
        /// Blocks the calling thread, polling every 20 ms until the async group read stamps a time.
        /// There is no timeout, so a read that never completes keeps this loop running forever.
        /// </summary>
        private bool readItem(string a_strID, out string a_strData)
        {
            // Each call uses a new GUID as the group name, so concurrent reads do not share a
            // group.
            string strGroupName = Guid.NewGuid().ToString();

            CReadWriteParameter readWriteParameter = new CReadWriteParameter();
            readWriteParameter.id = a_strID;

            clientConnection.readGroupAsync(strGroupName, new CReadWriteParameter[] { readWriteParameter });

            while (readWriteParameter.timeStamp == 0)
            {
                System.Threading.Thread.Sleep(20);
            }

            a_strData = readWriteParameter.data;

            clientConnection.clearGroup(strGroupName);

            // The error is copied to the shared errorEnum, which onRead, isDataConsistent and peek
            // test after the call.
            errorEnum = readWriteParameter.errorEnum;

            if (readWriteParameter.errorEnum != RWParameterErrorEnum.NO_ERROR)
                return false;

            // Any successful device read marks the data as modified, so isModified reports unsaved
            // changes.
            m_bDataModified = true;

            return true;
        }

        private void readEventLoggingData(progressDelegate a_ProgressDelegate)
        {
            if (a_ProgressDelegate != null)
            {
                a_ProgressDelegate(0, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF", m_strLanguage).Replace("$SIF_NAME$", Name));
            }
            
            // Captures the online mode at the start. If it changes during the loop, reading stops
            // early and leaves the data partly filled.
            bool bResetOnlineMode = isOnlineModeActive;

            m_nActualReadItemCount = m_control.controlItemsShown;

            string strData;

            List<TEventLoggingCommunicationItem> communicationItems = new List<TEventLoggingCommunicationItem>(getCommunicationItems(m_eventLoggingConfiguration.eventLoggingFields));

            if (communicationItems.Count == 0)
            {
                m_bDataConsistence = true;
                setProgressBarVisibility(false);
                setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.NoMessages);
                return;
            }

            if (bResetOnlineMode)
            {
                m_bDataConsistence = false;
                setProgressBarForegroundBrush(Brushes.Lime);
                setReadingProgress(0);
                setProgressBarVisibility(true);
            }

            int itemsRead = 0;

            // Dictionary <Key, Value>. Key in the actual send blob. Value in the response blob
            Dictionary<string, string> sendRecieveDictionary = new Dictionary<string, string>();

            foreach (TEventLoggingCommunicationItem communicationItem in communicationItems)
            {
                if (bResetOnlineMode != isOnlineModeActive)
                    return;

                // IndexOf is used for the progress value. This holds because each item is a
                // different object.
                int i = communicationItems.IndexOf(communicationItem);
                // only request data that we haven't been requested before!
                if(!sendRecieveDictionary.ContainsKey(communicationItem.readString))
                {
                    if (!readItem(communicationItem.readString, out strData))
                    {
                        setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.ReadingError);
                        return;
                    }
                    sendRecieveDictionary.Add(communicationItem.readString, strData);
                }
                else
                {
                    strData = sendRecieveDictionary[communicationItem.readString];
                }
                    

                if (!isVisible && isOnlineModeActive || isCommunicationAborted)
                {
                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.ReadingAbort);
                    return;
                }

                if (!m_eventLoggingData.processAndSetData(communicationItem, strData, m_strByteOrder))
                {
                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.DataError);
                    return;
                }

                // Progress is based on the number of requests sent, not on the entries received.
                // Example: 3 of 4 requests gives 0.75 of getReadItemCount.
                float progress = (float)(i + 1) / (float)communicationItems.Count;
                itemsRead = (int)((float)progress * getReadItemCount());
                setReadingProgress(progress);

                if (a_ProgressDelegate != null)
                {
                    a_ProgressDelegate(itemsRead, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF", m_strLanguage).Replace("$SIF_NAME$", Name));
                }

                m_control.setControlData();
            }
        }

        /// <summary>
        /// Like the other status setters, this re-posts itself to the UI dispatcher when called
        /// from the reading thread.
        /// </summary>
        private void setReadingProgress(float a_progress)
        {
            if (!m_control.Dispatcher.CheckAccess())
            {
                m_control.Dispatcher.BeginInvoke(new Action<float>(setReadingProgress), a_progress);
                return;
            }

            string strProgressBarValue = ((int)(a_progress * 100)).ToString();
            m_mainViewModel.statusBarViewModel.progressBarValue = int.Parse(strProgressBarValue);
        }

        private void setProgressBarForegroundBrush(Brush a_color)
        {
            if (!m_control.Dispatcher.CheckAccess())
            {
                m_control.Dispatcher.BeginInvoke(new Action<Brush>(setProgressBarForegroundBrush), a_color);
                return;
            }

            m_mainViewModel.statusBarViewModel.progressBarForegroundBrush = a_color;
        }

        private void setProgressBarVisibility(bool a_isVisible)
        {
            if (!m_control.Dispatcher.CheckAccess())
            {
                m_control.Dispatcher.BeginInvoke(new Action<bool>(setProgressBarVisibility), a_isVisible);
                return;
            }

            m_mainViewModel.isReading = a_isVisible;
        }

        private void setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages a_message)
        {
            if (!m_control.Dispatcher.CheckAccess())
            {
                m_control.Dispatcher.BeginInvoke(new Action<EEventLoggingStatusBarArbitraryMessages>(setArbitraryMessage), a_message);
                return;
            }
            m_mainViewModel.statusBarViewModel.arbitraryEnum = a_message;
        }

        /// <summary>
        /// Called cyclically by the online thread. If the counter has not moved it refreshes the
        /// view; otherwise it reads the new entries.
        /// </summary>
        void IEventLoggingOnlineThread.peek()
        {
            m_bDataConsistence = isDataConsistent();

            if (m_bDataConsistence)
            {
                if(m_nElemementsToShowAfterReset == 0 && m_bIsDataFilterActive)
                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.NoMessages);
                else
                    setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.ReadingSuccess);

                setProgressBarVisibility(false);
                m_control.setControlData();
            }
            else if (errorEnum == RWParameterErrorEnum.NO_ERROR)
            {
                if (!isOnlineModeActive)
                    return;

                readEventLoggingData(null);
            }
            else
            {
                setArbitraryMessage(EEventLoggingStatusBarArbitraryMessages.ReadingError);
                m_eventLoggingData.clearEventLoggingData();
                m_control.clearControl();
            }

        }

        /// <summary>
        /// Resets the computed EventLoggingData to generate a new one.
        /// </summary>
        public void resetEventLoggingDataReadOut()
        {
            m_eventLoggingData.clearEventLoggingData();
            m_control.clearControl();
            // -1 means no position is known. getCommunicationItems then treats iFirstIndex + 1 = 0
            // as the first slot.
            m_nTotalIndex = -1;
        }

        /// <summary>
        /// Gets a complete event-logging message.
        /// </summary>
        public List<Dictionary<string, string>> getCompleteEventLoggingItems
        {
            get
            {
                if(m_bIsDataFilterActive)
                    return m_eventLoggingData.getCompleteEventLoggingItems(m_nTotalIndex, m_nElemementsToShowAfterReset);
                else
                    return m_eventLoggingData.getCompleteEventLoggingItems(m_nTotalIndex, m_eventLoggingConfiguration.parameterCount);
            }
        }

        /// <summary>
        /// Gets a EventLoggingConfiguration.
        /// </summary>
        public CEventLoggingConfiguration eventLoggingConfiguration
        {
            get { return m_eventLoggingConfiguration; }
        }

        /// <summary>
        /// Gets the current device time.
        /// </summary>
        public int deviceTime
        {
            get { return m_nDeviceTime; }
        }

        internal static CWPFLanguageResourceManager controlLanguageManager = new CWPFLanguageResourceManager("TrovisCommonSIF.xml");
        internal static CWPFLanguageResourceManager contentLanguageManager = new CWPFLanguageResourceManager("EventLoggingSIF_Languages.xml");
    }
}
