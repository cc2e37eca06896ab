/*
 * Drives a device over SSP telegrams. It loads a communication database that maps parameter ids to
 * read and write commands, and turns lists of CReadWriteParameter objects into telegrams, decoded
 * values and per-parameter errors. The usual order is: set connection, call loadDatabase, call
 * openConnection, then read or write; the constructor already registers the built-in "$$"
 * parameters. Each command goes through executeCommand with busy and error retries. Commands share
 * m_bOpen, m_bLastCommandSuccessful and the spacing counter under lock(this). Settings changes and
 * traffic are mirrored to an optional monitor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace IXRIRIO.SSP
{
    /// <summary>
    /// Serves as the settings source that the monitor reads back through updateSSPSettings(this),
    /// and as the serial protocol description, whose parity and flow control are fixed to none
    /// further down.
    /// </summary>
    public class CSSP : IXRIRIO.SSPMonitor.ISSPSettings, IXRIRIO.BasicSerialComm.ISerialProtocol
    {
        /// <summary>
        /// The "$$" ids are registered by addStandartParameters into the database's parameterDict,
        /// so callers read or write them like any database parameter. This one is also read
        /// internally by processErrorResponse to get the device's error code. readCommand skips the
        /// progress callback when a list starts with this id.
        /// </summary>
        public const string INTERNAL_ERROR_WORD_ID = "$$INTERNAL_ERROR_WORD";
        public const string SSP5_DEVICE_INFO_ID = "$$DEVICE_INFO";
        public const string SSP5_DEVICE_FIRMWARE_ID = "$$DEVICE_FIRMWARE";
        public const string SSP5_DEVICE_TEXT_ID = "$$DEVICE_TEXT";
        public const string SSP5_DEVICE_COMM_TIMEOUT_ID = "$$DEVICE_COMM_TIMEOUT";
        public const string SSP5_DEVICE_COMM_BUSYRETRY_ID = "$$DEVICE_COMM_BUSYRETRY";
        public const string SSP5_DEVICE_COMM_COMMANDDIST_ID = "$$DEVICE_COMM_COMMANDDIST";
        public const string SSP5_DEVICE_COMM_MAXBAUD_ID = "$$DEVICE_COMM_MAXBAUD";
        public const string SSP5_DEVICE_COMM_BUSYWAIT_ID = "$$DEVICE_COMM_BUSYWAIT";
        public const string SSP5_DEVICE_COMM_VERSION_ID = "$$DEVICE_COMM_VERSION";
        public const string SSP52_DEVICE_COMM_DFUE_SUPPORT_ID = "$$DEVICE_COMM_DFUE_SUPPORT";
        public const string SSP53_DEVICE_COMM_MAX_TELEGRAM_SIZE_ID = "$$DEVICE_COMM_MAX_TELEGRAM_SIZE";
        public const string SSP4_SERIAL_NUMBER_ID = "$$SERIAL_NUMBER";
        public const string SSP5_WRITE_SERIAL_NUMBER_ID = "$$WRITE_SERIAL_NUMBER";
        public const string SSP5_CHANGE_BAUD_ID = "$$DEVICE_CHANGE_BAUD";
        public const string SSP5_SHOW_SERIAL_NUMBER_ID = "$$SHOW_SERIAL_NUMBER";
        public const string SSP51_DEVICE_RESET_ID = "$$DEVICE_RESET";
        public const string SSP52_PERSISTENT_MEMORY_COUNT_ID = "$$PERSISTENT_MEMORY_COUNT";
        public const string SSP52_PERSISTENT_MEMORY_SIZE_ID = "$$PERSISTENT_MEMORY_SIZE";
        public const string SSP52_PERSISTENT_MEMORY_INDEX_ID = "$$PERSISTENT_MEMORY_INDEX";
        public const string SSP52_PERSISTENT_MEMORY_DATA_COUNT_ID = "$$PERSISTENT_MEMORY_DATA_COUNT";
        public const string SSP52_PERSISTENT_MEMORY_DATA_ADDR_ID = "$$PERSISTENT_MEMORY_DATA_ADDR";
        public const string SSP52_PERSISTENT_MEMORY_DATA_ID = "$$PERSISTENT_MEMORY_DATA";
        public const string SSP52_CONTROL_CENTER_TELEFONNUMMER_ID = "$$CONTROL_CENTER_PHONE_NUMBER";
        /// <summary>
        /// The object and parameter index ids are virtual inputs for the generated CEL metadata
        /// read command. The remaining CEL ids are the eight fields that command returns in one
        /// struct, in the order added in addCelCommands.
        /// </summary>
        public const string CELSSP_METADATA_OBJECT_INDEX_ID = "$$CELSSP_METADATA_OBJECT_INDEX_ID";
        public const string CELSSP_METADATA_PARAMETER_INDEX_ID = "$$CELSSP_METADATA_PARAMETER_INDEX_ID";
        public const string CELSSP_METADATA_LOWER_LIMIT_ID = "$$CELSSP_METADATA_LOWER_LIMIT_ID";
        public const string CELSSP_METADATA_UPPER_LIMIT_ID = "$$CELSSP_METADATA_UPPER_LIMIT_ID";
        public const string CELSSP_METADATA_DEFAULT_VALUE_ID = "$$CELSSP_METADATA_DEFAULT_VALUE_ID";
        public const string CELSSP_METADATA_DECIMAL_PLACES_ID = "$$CELSSP_METADATA_DECIMAL_PLACES_ID";
        public const string CELSSP_METADATA_CONVERSION_FACTOR_ID = "$$CELSSP_METADATA_CONVERSION_FACTOR_ID";
        public const string CELSSP_METADATA_DATA_TYPE_ID = "$$CELSSP_METADATA_DATA_TYPE_ID";
        public const string CELSSP_METADATA_DATA_TYPE_SIZE_ID = "$$CELSSP_METADATA_DATA_TYPE_SIZE_ID";
        public const string CELSSP_METADATA_PERSISTENT_INFO_ID = "$$CELSSP_METADATA_PERSISTENT_INFO_ID";
        /// <summary>
        /// Upper limit in ms for timeout multiplied by maxErrorRetries, checked before every read
        /// or write command. With the defaults 1500 * 2 = 3000 passes; a 7500 ms timeout with 2
        /// retries gives 15000 and the command is refused without being sent.
        /// </summary>
        private int MAX_COMMAND_DURATION = 14000;
        /// <summary>
        /// Exists only while the connection is open: openConnection creates it and closeConnection
        /// disposes it and sets it to null. executeCommand and reopenConnection use it for their
        /// waits.
        /// </summary>
        private IXRIRIO.PureBaseTools.CMMSleep m_sleep;
        /// <summary>
        /// Restarted after every exchange in executeCommand and at open. Its elapsed microseconds
        /// tell executeCommand how long it still has to wait before the next telegram.
        /// </summary>
        private IXRIRIO.PureBaseTools.CPerformanceCounter m_commandDistPC = new IXRIRIO.PureBaseTools.CPerformanceCounter();
        /// <summary>
        /// Chosen anew by findFastestReadCommand after every database load; it stays null until the
        /// first load succeeds.
        /// </summary>
        private IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> m_FastestReadCommand;
        /// <summary>
        /// Holds "Stream" after a stream load, otherwise the resolved path of the loaded file; it
        /// is cleared at the start of each file load.
        /// </summary>
        private string m_strDatabaseFileName;
        private IXRIRIO.CommunicationDatabase.SSP.CCELSSPCommunicationDatabaseManager m_database = new IXRIRIO.CommunicationDatabase.SSP.CCELSSPCommunicationDatabaseManager();
        private string m_strConnection;
        /// <summary>
        /// Built-in commands created by addParameterInternal and addCelCommands.
        /// standardCommandsTimeout updates their timeouts later, because they copied the timeout at
        /// creation.
        /// </summary>
        private List<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> m_standardCommands = new List<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>();
        /// <summary>
        /// Never null: the log setter swaps a null value for a CNullLogging instance, so addLogLine
        /// needs no null check.
        /// </summary>
        private IXRIRIO.GenericSCM2.ILogging m_logging = new IXRIRIO.GenericSCM2.CNullLogging();
        private IXRIRIO.SSPMonitor.ISSPMonitor m_sspMonitor;
        private int m_nBaud = 9600;
        /// <summary>
        /// Accepted values are 255 or 258 and above; see the maxTelegramSize setter.
        /// </summary>
        private int m_nMaxTelegramSize = 255;
        /// <summary>
        /// When true, executeCommand waits between telegrams. setDuartionParams also adds
        /// m_nManualCommandDelay into the database's duration estimates.
        /// </summary>
        private bool m_bEnableManualCommandDelay = true;
        private int m_nManualCommandDelay = 10;
        private int m_nAddReadCommandDelay = 0;
        private int m_nAddWriteCommandDelay = 0;
        private int m_nStandardCommandsTimeout = 1500;
        private int m_nOpenWaitTime = 20;
        private ushort m_nDeviceType;
        /// <summary>
        /// -1 is the default. -2 makes executeCommand send every telegram as one that expects no
        /// answer.
        /// </summary>
        private int m_nSerialNumber = -1;
        /// <summary>
        /// Updated from bytes 0 to 5 of every answered telegram in executeCommand.
        /// </summary>
        private int m_nLastAnswerSerialNumber = -1;
        private ushort m_nLastAnswerDeviceType = 0xffff;
        private bool m_bOpen = false;
        /// <summary>
        /// Cleared on open and after each failed exchange. While false, the next executeCommand
        /// first asks the layer to clear pending input before sending.
        /// </summary>
        private bool m_bLastCommandSuccessful = false;
        /// <summary>
        /// The busy and error retry counts are kept separately, so one command can use both budgets
        /// in turn.
        /// </summary>
        private int m_nMaxBusyRetries = 5;
        private int m_nBusyWait = 200;
        private int m_nMaxErrorRetries = 2;
        /// <summary>
        /// Replaced on every openConnection according to the connection prefix; it stays null
        /// before the first open, which the reopen getter checks.
        /// </summary>
        private ISSPLayer1 m_sspLayer1 = null;
        /// <summary>
        /// Static, so all instances share it; setting language on one instance changes the texts of
        /// all of them.
        /// </summary>
        private static IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager m_rm =
            new IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager("SSPLanguages.xml");
        /// <summary>
        /// Semicolon-separated folders for loadDatabase. The empty default splits into one empty
        /// entry, which means the file name is only used as given.
        /// </summary>
        public string additionalCommDBSearchPath { get; set; } = "";

        // Additional data
        private DateTime m_lastAswerReceived = DateTime.MinValue;

        /// <summary>
        /// Registers the built-in "$$" commands in the still empty database, so they are available
        /// even before a file is loaded.
        /// </summary>
        public CSSP()
        {
            addStandartParameters();
        }

        /// <summary>
        /// Plattformabhhängiger Provider für die Serielle Schnittstelle
        /// </summary>
        public static IXRIRIO.BasicSerialComm.IBasicSerialCommPlatformProvider provider { get; set; } = null;

        /// <summary>
        /// Used only by startMonitor. While it is null, startMonitor leaves the monitor off and all
        /// the monitor hooks do nothing.
        /// </summary>
        public static ISSPMonitorPlattformProvider sspMonitorProvider { get; set; } = null;

        /// <summary>
        /// Null while the connection is closed.
        /// </summary>
        internal PureBaseTools.CMMSleep sleep
        {
            get
            {
                return m_sleep;
            }
        }

        public CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> fastestReadCommand
        {
            get
            {
                return m_FastestReadCommand;
            }
        }

        public string databaseFileName
        {
            get
            {
                return m_strDatabaseFileName;
            }
        }

        /// <summary>
        /// Must be set before openConnection. Its prefix picks the transport in createSSPLayer1,
        /// and a null value makes StartsWith throw there.
        /// </summary>
        public string connection
        {
            get
            {
                return m_strConnection;
            }
            set
            {
                m_strConnection = value;
            }
        }

        public IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager rm
        {
            get
            {
                return m_rm;
            }
        }

        /// <summary>
        /// The setter changes the shared static resource manager, so texts change for every
        /// instance, and then pushes the settings to the monitor.
        /// </summary>
        public string language
        {
            get
            {
                return m_rm.getLanguage();
            }
            set
            {
                m_rm.setLanguage(value);
                updateSSPSettings();
            }
        }

        public IXRIRIO.GenericSCM2.ILogging log
        {
            get { return m_logging; }
            // A null value switches logging off by installing a null logger rather than storing
            // null.
            set
            {
                if (value == null)
                {
                    // Log = nothing
                    m_logging = new IXRIRIO.GenericSCM2.CNullLogging();
                }
                else
                {
                    m_logging = value;
                }
            }
        }

        //Monitoring
        public void onSendData(byte[] a_CommandBytes, long a_nSendStart, long a_nSendEnd, CommunicationDatabase.CCommunicationCommand<CommunicationDatabase.SSP.CSSPReadCommand, CommunicationDatabase.SSP.CSSPWriteCommand> a_Command)
        {
            // These hooks only forward to the monitor; with no monitor running the
            // null-conditional calls make them do nothing.
            m_sspMonitor?.onSendData(a_CommandBytes, a_nSendStart, a_nSendEnd, a_Command);
        }


        public void onReceivedData(byte[] a_ResponseBytes, long a_nReceiveStart, long a_nReceiveEnd)
        {
            m_sspMonitor?.onReceivedData(a_ResponseBytes, a_nReceiveStart, a_nReceiveEnd);
        }
        public void onMonitorTimeout()
        {
            m_sspMonitor?.onTimeout();
        }
        public void onMonitorError(string a_strError)
        {
            m_sspMonitor?.onTimeout();
        }

    /// <summary>
    /// Does nothing when a monitor already runs, or when the provider is missing or returns null.
    /// The monitor gets the current database after start, and initAfterDatabaseLoad passes it again
    /// after later loads.
    /// </summary>
    public void startMonitor()
        {
            if (m_sspMonitor == null)
            {
                m_sspMonitor = sspMonitorProvider?.createSSPMonitor();
                if (m_sspMonitor != null)
                {
                    m_sspMonitor.start();
                    m_sspMonitor.database = m_database;
                }
            }
        }

        /// <summary>
        /// Called after almost every setting change so the monitor shows current values; it does
        /// nothing without a monitor.
        /// </summary>
        private void updateSSPSettings()
        {
            m_sspMonitor?.updateSSPSettings(this);
        }

        /// <summary>
        /// After this, isSSPMonitorRunning is false and startMonitor can create a new monitor.
        /// </summary>
        public void stopMonitor()
        {
            m_sspMonitor?.stop();
            m_sspMonitor = null;
        }
        public void setCommunicationParameter(string a_strName, string a_strValue)
        {
            m_sspMonitor?.setCommunicationParameter(a_strName, a_strValue);
        }
        public void onNoiseData(byte[] a_nBytes)
        {
            m_sspMonitor?.onNoiseData(a_nBytes);
        }

        //Normal
        public int baud
        {
            get
            {
                return m_nBaud;
            }
            set
            {
                // Setting the same rate again returns early, so no baudChanged event and no
                // recalculation of durations take place.
                if (m_nBaud == value)
                {
                    return;
                }
                // The event fires before the durations are recalculated, so handlers already see
                // the new rate through the baud property.
                m_nBaud = value;
                baudChanged?.Invoke(this, EventArgs.Empty);
                setDuartionParams();
                updateSSPSettings();
            }
        }

        public int maxTelegramSize
        {
            get
            {
                return m_nMaxTelegramSize;
            }
            set
            {
                m_nMaxTelegramSize = value;
                // Rejects values below 255 and the two values 256 and 257; 255 and every value
                // from 258 upward pass.
                if (m_nMaxTelegramSize < 255 || m_nMaxTelegramSize == 256 || m_nMaxTelegramSize == 257)
                {
                    throw new ArgumentOutOfRangeException("maxTelegramSize has wrong value!");
                }
                // The usable CEL command size is the telegram size minus the framing. It is 12
                // bytes for 255-byte telegrams and 14 bytes otherwise: 255 gives 243, and 512
                // gives 498.
                if (m_nMaxTelegramSize == 255)
                {
                    m_database.maxCELCommandSize = m_nMaxTelegramSize - 12;
                }
                else {
                    m_database.maxCELCommandSize = m_nMaxTelegramSize - 14;
                }
                // This overwrites any earlier maxCELReadStructSize, so set that property after
                // maxTelegramSize.
                m_database.maxCELStructSize = m_database.maxCELCommandSize;
                updateSSPSettings();
            }
        }

        /// <summary>
        /// Both values are fixed; the transport always sees no parity and no flow control.
        /// </summary>
        public IXRIRIO.BasicSerialComm.ParityType parity { get { return BasicSerialComm.ParityType.NONE; } }

        public IXRIRIO.BasicSerialComm.FlowControl flowControl { get { return BasicSerialComm.FlowControl.FlowNone; } }

        public bool enableManualCommandDelay
        {
            get
            {
                return m_bEnableManualCommandDelay;
            }
            set
            {
                // Each of the delay setters below feeds the new value straight into
                // setDuartionParams, which also updates the monitor.
                m_bEnableManualCommandDelay = value;
                setDuartionParams();
            }
        }

        public int manualCommandDelay
        {
            get
            {
                return m_nManualCommandDelay;
            }
            set
            {
                m_nManualCommandDelay = value;
                setDuartionParams();
            }
        }

        public int addReadCommandDelay
        {
            get
            {
                return m_nAddReadCommandDelay;
            }
            set
            {
                m_nAddReadCommandDelay = value;
                setDuartionParams();
            }
        }

        public int addWriteCommandDelay
        {
            get
            {
                return m_nAddWriteCommandDelay;
            }
            set
            {
                m_nAddWriteCommandDelay = value;
                setDuartionParams();
            }
        }

        public int standardCommandsTimeout
        {
            get
            {
                return m_nStandardCommandsTimeout;
            }
            set
            {
                m_nStandardCommandsTimeout = value;
                // Only the built-in commands get the new timeout. Commands loaded from the
                // database keep their own values.
                foreach (IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> command in m_standardCommands)
                {
                    command.readTimeout = m_nStandardCommandsTimeout;
                    command.writeTimeout = m_nStandardCommandsTimeout;
                }
                updateSSPSettings();
            }
        }

        public int openWaitTime
        {
            get
            {
                return m_nOpenWaitTime;
            }
            set
            {
                m_nOpenWaitTime = value;
                updateSSPSettings();
            }
        }

        public bool reopen
        {
            get
            {
                // Before the first openConnection there is no layer, and the answer is false, so
                // reopenConnection does nothing.
                if (m_sspLayer1 == null)
                {
                    return false;
                }
                return m_sspLayer1.isReopenRequired;
            }
        }

        public ushort deviceType
        {
            get
            {
                return m_nDeviceType;
            }
            set
            {
                m_nDeviceType = value;
                updateSSPSettings();
            }
        }

        public int serialNumber
        {
            get
            {
                return m_nSerialNumber;
            }
            set
            {
                // Set to -2 to make every telegram a no-answer send; see executeCommand.
                m_nSerialNumber = value;
                updateSSPSettings();
            }
        }

        public int lastAnswerSerialNumber
        {
            get { return m_nLastAnswerSerialNumber; }
        }

        public ushort lastAnswerDeviceType
        {
            get { return m_nLastAnswerDeviceType; }
        }

        public bool isOpen
        {
            get { return m_bOpen; }
        }

        public int maxBusyRetries
        {
            get
            {
                return m_nMaxBusyRetries;
            }
            set
            {
                m_nMaxBusyRetries = value;
                updateSSPSettings();
            }
        }

        public int busyWait
        {
            get
            {
                return m_nBusyWait;
            }
            set
            {
                m_nBusyWait = value;
                updateSSPSettings();
            }
        }

        public int maxErrorRetries
        {
            get { return m_nMaxErrorRetries; }
            set
            {
                m_nMaxErrorRetries = value;
                updateSSPSettings();
            }
        }

        public bool enableCELOptimization
        {
            get
            {
                return m_database.enableCELOptimization;
            }
            set
            {
                m_database.enableCELOptimization = value;
                updateSSPSettings();
            }
        }

        /// <summary>
        /// Unlike the other setters, this one does not update the monitor.
        /// </summary>
        public int maxCELReadStructSize
        {
            get
            {
                return m_database.maxCELStructSize;
            }
            set
            {
                m_database.maxCELStructSize = value;
            }
        }

        public bool isSSPMonitorRunning
        {
            get
            {
                return m_sspMonitor != null;
            }
        }

        public event EventHandler baudChanged;

        public DateTime lastAswerReceived
        {
            get { return m_lastAswerReceived; }
        }
        public IEnumerable<Int32> celObjectParameterIndexes
        {
            get
            {
                return m_database.celObjectParameterIndexes;
            }
        }

        public IDictionary<string, Int32> celNameDict { get { return m_database.celNameDict; } }

        private void createSSPLayer1()
        {
            // The prefix check is ordinal and case-sensitive: "UDP" and "ETH" select the network
            // layers, and any other string, including lower-case "udp", selects the serial layer.
            if (m_strConnection.StartsWith("UDP", StringComparison.Ordinal))
            {
                m_sspLayer1 = new CUDP_SSPLayer1(this);
            }
            else
            if (m_strConnection.StartsWith("ETH", StringComparison.Ordinal))
            {
                m_sspLayer1 = new CEthernetSSPLayer1(this);
            }
            else
            {
                m_sspLayer1 = new CSerialSSPLayer1(this);
            }
        }

        public void openConnection()
        {
            // Any existing connection is closed first, so calling this on an open instance reopens
            // it with the current connection string.
            lock (this)
            {
                addLogLine("CSSP::openConnection() Connection:" + m_strConnection, 1);
                closeConnection();
                createSSPLayer1();
                if (m_sspLayer1 == null)
                {
                    throw new Exception(m_rm.getString("strNotConnectedToDeviceException"));
                }
                // If open throws, m_bOpen stays false and no sleeper is created, so later reads
                // and writes report NOT_CONNECTED.
                m_sspLayer1.open();
                m_bOpen = true;
                if (m_sleep != null)
                {
                    m_sleep.Dispose();
                    m_sleep = null;
                }
                // A fresh sleeper is needed because closeConnection disposes the old one.
                m_sleep = new PureBaseTools.CMMSleep();
                if (m_nOpenWaitTime > 0)
                {
                    // The optional wait gives the device time after the port opens before the
                    // first telegram.
                    m_sleep.sleep(m_nOpenWaitTime);
                }
                setDuartionParams();
                // Starting the spacing counter here makes the first telegram respect the command
                // delay measured from the open.
                m_commandDistPC.start();
                updateSSPSettings();
                // Forces the first executeCommand to clear stale input before sending.
                m_bLastCommandSuccessful = false;
            }
        }

        public void closeConnection()
        {
            lock (this)
            {
                addLogLine("CSSP::closeConnection()", 1);
                // The layer is closed even when m_bOpen is already false, for example after a
                // failed reopen. The remaining cleanup only runs for an instance that was open.
                m_sspLayer1?.close();
                if (!m_bOpen)
                {
                    return;
                }
                m_bOpen = false;
                if (m_sleep != null)
                {
                    m_sleep.Dispose();
                    m_sleep = null;
                }
                updateSSPSettings();
            }
        }

        /// <summary>
        /// Any failure, including XML parse errors and a missing read command in
        /// findFastestReadCommand, is rethrown as one localized exception with the cause as inner
        /// exception.
        /// </summary>
        public void loadDatabase(Stream a_stream)
        {
            lock (this)
            {
                addLogLine("CSSP::loadDatabase() via Stream.", 1);
                try
                {
                    TurboDataSet.CTurboDataSet turboDataSet = new TurboDataSet.CTurboDataSet();
                    turboDataSet.readXml(a_stream);
                    m_database.loadXML(turboDataSet);
                    m_strDatabaseFileName = "Stream";
                    initAfterDatabaseLoad();
                }
                catch (System.Exception exp)
                {
                    throw new Exception(m_rm.getString("strDeviceFileLoadErrorException"),exp);
                }
            }
        }

        public void loadDatabase(string a_strFilename)
        {
            lock (this)
            {
                addLogLine("CSSP::loadDatabase() " + a_strFilename, 1);
                try
                {
                    m_strDatabaseFileName = "";
                    bool fileFound = false;
                    // Each entry is tried in turn and the loop stops at the first entry that
                    // loads. If a_strFilename exists as given, or the entry is empty, the file is
                    // loaded from a_strFilename directly without searching.
                    string[] additionalSearchPaths = additionalCommDBSearchPath.Split(';');
                    foreach (string searchPath in additionalSearchPaths)
                    {
                        string theFilename = a_strFilename;
                        if (!File.Exists(theFilename) && (searchPath != ""))
                        {
                            string[] files = new string[0];
                            if (Directory.Exists(searchPath))
                            {
                                // The folder is searched recursively by bare file name, and the
                                // first match wins. Searching "C:\db" for "x\dev.xml" finds any
                                // dev.xml below C:\db.
                                files = Directory.GetFiles(searchPath, Path.GetFileName(theFilename), SearchOption.AllDirectories);
                            }
                            if (files.Length > 0)
                            {
                                theFilename = files[0];
                            }
                            else
                            {
                                // Fallback when the recursive search found nothing. The entry and
                                // the name are joined as plain text, so an entry needs its own
                                // trailing separator: "C:\db\" plus "dev.xml".
                                if (TurboDataSet.CTurboDataSet.isFileAvailable(searchPath + a_strFilename))
                                {
                                    theFilename = searchPath + a_strFilename;
                                    // Storing the joined name here keeps it as given, because the
                                    // GetFullPath step below only runs while the name is still
                                    // empty.
                                    m_strDatabaseFileName = theFilename;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                        m_database.loadXML(theFilename);
                        if (m_strDatabaseFileName == "")
                        {
                            // No cache file... We have to keep the Filename for later...
                            m_strDatabaseFileName = Path.GetFullPath(theFilename);
                        }
                        initAfterDatabaseLoad();
                        fileFound = true;
                        break;
                    }
                    if (!fileFound)
                    {
                        // Raised when every entry was skipped; the catch below wraps it like every
                        // other load error.
                        throw new FileNotFoundException(a_strFilename);
                    }
                }
                catch (System.Exception exp)
                {
                    throw new Exception(m_rm.getString("strDeviceFileLoadErrorException"), exp);
                }
            }
        }

        /// <summary>
        /// The order matters. Built-in parameters are added to the freshly loaded database before
        /// findFastestReadCommand scans it and before durations are computed for all commands. Then
        /// the monitor gets the new database.
        /// </summary>
        private void initAfterDatabaseLoad()
        {
            addStandartParameters();
            findFastestReadCommand();
            setDuartionParams();
            if (m_sspMonitor != null)
            {
                m_sspMonitor.database = m_database;
            }
            updateSSPSettings();
        }

        /// <summary>
        /// Reads run once, or until cancelled when a_bLoop is true. Failures never throw to the
        /// caller: every problem is written into the parameters' error fields. Only a progress
        /// cancel ends a loop.
        /// </summary>
        public void readParametersFromDevice(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, bool a_bLoop, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate = null)
        {
            addLogLine("CSSP::readParametersFromDevice() Count:" + a_ParameterList.Count.ToString() + " Loop:" + a_bLoop.ToString(), 1);
            // The open check happens once here. If the connection drops during a loop, each
            // command reports NOT_CONNECTED instead.
            if (!checkOpen(a_ParameterList))
            {
                return;
            }
            // Unknown ids and ids that cannot be read get an error right away and are left out of
            // the working list.
            IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> workingParameterList = createWorkingParameterList(a_ParameterList, true);
            if (workingParameterList.Count == 0)
            {
                // The progress callback still runs once, so a caller waiting for progress sees
                // that the call is complete.
                onProgress(a_progessDelegate, a_ParameterList);
                return;
            }
            // Seperate Parameters from complex Parameters
            List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> normalParameters, complexWriteParameters;
            buildComplexWriteParametersSeperatedLists(workingParameterList, out normalParameters, out complexWriteParameters);
            // A non-loop read asks for no struct-analysis quality. Loop reads ask for the exact
            // analysis (smallest responses).
            IXRIRIO.CommunicationDatabase.TStructAnalyseQuality structAnalyseQuality = 0;
            if (a_bLoop) { structAnalyseQuality = IXRIRIO.CommunicationDatabase.TStructAnalyseQuality.exact; }
            List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>> commandsListList;
            Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>> commandsListParametersDict;
            // Build database commands
            if (!buildReadCommandsLists(structAnalyseQuality, workingParameterList, normalParameters, complexWriteParameters, out commandsListList, out commandsListParametersDict))
            {
                return;
            }
            do
            {
                if (!readCommands(commandsListList, a_ParameterList, a_bLoop, a_progessDelegate, commandsListParametersDict))
                {
                    break;
                }
                // The pause keeps a closed connection from turning the loop into a busy spin,
                // since every command would fail at once.
                if (a_bLoop && (m_bOpen == false))
                {
                    System.Threading.Thread.Sleep(100);
                }
            } while (a_bLoop);

        }

        /// <summary>
        /// The first list holds the commands for the normal parameters. Each later list belongs to
        /// one complex parameter, so the flag becomes true after the first list. Returns false only
        /// when progress was cancelled.
        /// </summary>
        private bool readCommands(List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>> a_commandsListList, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, bool a_bLoop, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>> a_commandsListParametersDict)
        {
            bool bComplexWriteParameter = false;
            foreach (IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> commands in a_commandsListList)
            {
                var parameterDict = a_commandsListParametersDict[commands];
                foreach (IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> command in commands)
                {
                    if (!readCommand(command, a_ParameterList, a_bLoop, a_progessDelegate, parameterDict, bComplexWriteParameter))
                    {
                        return false;
                    }
                }
                bComplexWriteParameter = true;
            }
            return true;
        }

        /// <summary>
        /// Returns false only when the progress callback asks to cancel. Every other outcome is
        /// stored in the parameters of a_parameterDict, which covers timeout, device error, bad
        /// answer, exception or success, and the loop moves on.
        /// </summary>
        private bool readCommand(IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, bool a_bLoop, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterDict, bool a_bComplexWriteParameter)
        {
            try
            {
                // Commands without a read part are skipped without touching their parameters.
                if (a_command.readCommand == null)
                {
                    return true;
                }
                // Virtual commands make no device traffic; the struct's current field values are
                // handed out as the result.
                if (a_command.readCommand.isVirtualCommand)
                {
                    addLogLine("CSSP::readParametersFromDevice() virtual Command :" + a_command.id, 1);
                    assignReadedValues(a_parameterDict, a_command, a_bLoop, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    return true;
                }
                if (!m_bOpen)
                {
                    setCommandParametersError(a_parameterDict, a_command, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.NOT_CONNECTED, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    if (!onProgress(a_progessDelegate, a_ParameterList))
                    {
                        return false;
                    }
                    return true;
                }
                if ((a_command.readTimeout * maxErrorRetries) > MAX_COMMAND_DURATION)
                {
                    setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                    {
                        errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                        errorText = "Max. Command Duration (readTimeout*maxErrorRetries) >" + MAX_COMMAND_DURATION.ToString() + "ms"
                    }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    if (!onProgress(a_progessDelegate, a_ParameterList))
                    {
                        return false;
                    }
                    return true;
                }

                // For complex parameters the dictionary was built from that single parameter, so
                // First() is that parameter. Its "$[write:...]$" actions are written before the
                // read, and if they fail the parameter carries the error and the read is skipped.
                if (a_bComplexWriteParameter)
                {
                    var parameter = a_parameterDict.First().Value;
                    if (!doPreWriteCommands(parameter, getWriteParametersList(parameter.id)))
                    {
                        addLogLine("CSSP::readParametersFromDevice() doPreWriteCommands() failed for a_command :" + a_command.id, 0);
                        return true;
                    }
                }

                byte[] readedBytes = readCommandFromDeviceWithRetry(a_command, a_ParameterList, a_progessDelegate, out long timeStamp);

                // If an Error Occured readedBytes==null
                bool bError = readedBytes == null;
                // Null covers timeouts, CRC failures, failed clears and a cancel inside the retry
                // loop; all of them are reported as TIMEOUT.
                if (bError)
                {
                    setCommandParametersError(a_parameterDict, a_command, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.TIMEOUT, timeStamp);
                    return true;
                }
                // Check SSP response for errors...
                if (isErrorResponse(readedBytes))
                {
                    processErrorResponse(a_parameterDict, a_command, readedBytes, timeStamp);
                    if (!onProgress(a_progessDelegate, a_ParameterList))
                    {
                        return false;
                    }
                    return true;
                }
                // Data starts after the header: at offset 9 in the short format and at 11 in the
                // long format. The last two bytes are the CRC. A 15-byte short answer yields data
                // bytes 9 to 12, a length of 15 - 9 - 2 = 4.
                int nStart = 9;
                if (isLongFormat(readedBytes))
                {
                    nStart = 11;
                }
                // Now let CSSPParameters do their job with the data
                if (!a_command.Struct.setParameterValuesFromByteArray(readedBytes, nStart, readedBytes.Length - nStart - 2, false))
                {
                    addLogLine("CSSP::readParametersFromDevice() not fitting response from device for Command :" + a_command.id, 0);
                    setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                    {
                        errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                        errorText = m_rm.getString("strIllegalAnswerFromDevice")
                    }, timeStamp);
                    return true;
                }
                assignReadedValues(a_parameterDict, a_command, a_bLoop, timeStamp);
                // The nested read of the internal error word that processErrorResponse starts is
                // kept out of the progress callback.
                if ((a_ParameterList[0].id != INTERNAL_ERROR_WORD_ID) && !onProgress(a_progessDelegate, a_ParameterList))
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                // An exception from parsing or building is turned into an error on each requested
                // parameter of this command, and true is returned so the remaining commands still
                // run.
                foreach (IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parameter in a_command.Struct.parameters)
                {
                    if (a_parameterDict.ContainsKey(parameter.id))
                    {
                        setParameterError(a_parameterDict[parameter.id], new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                        {
                            errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                            errorText = exp.Message
                        }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Up to m_nMaxBusyRetries busy answers are resent after busyWait ms. Up to
        /// m_nMaxErrorRetries failed exchanges are retried after reopenConnection. With the
        /// defaults, a dead line gives 3 attempts and a busy device 6. When the busy retries run
        /// out, the busy answer itself is returned and later reported as BUSY.
        /// </summary>
        private byte[] readCommandFromDeviceWithRetry(IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, out long a_nTimeStamp)
        {
            byte[] readedBytes; // Antwortpaket
            int nErrorRetry = 0;  // Errorhandling => Retry
            int nBusyRetry = 0;
            bool retry;
            bool bError = false;
            do
            {
                retry = false;
                // SSP Paket holen
                readedBytes = readCommandFromDevice(a_command);
                a_nTimeStamp = IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                bError = readedBytes == null;
                // This flag decides whether the next executeCommand clears the input first.
                m_bLastCommandSuccessful = !bError;
                if (!bError)
                {
                    if (isBusyResponse(readedBytes))
                    {
                        nBusyRetry++;
                        if (nBusyRetry <= m_nMaxBusyRetries)
                        {
                            if (!onProgress(a_progessDelegate, a_ParameterList))
                            {
                                return null;
                            }
                            retry = true;
                            System.Threading.Thread.Sleep(m_nBusyWait);
                        }
                    }
                } else
                {
                    nErrorRetry++;
                    // Errorhandling
                    if (nErrorRetry <= m_nMaxErrorRetries)
                    {
                        reopenConnection();
                        if (!onProgress(a_progessDelegate, a_ParameterList))
                        {
                            return null;
                        }
                        retry = true;
                    }
                }
            } while (retry);
            if (bError)
            {
                return null;
            }
            return readedBytes;
        }

        private byte[] readCommandFromDevice(IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command)
        {
            // The telegram is built with the current device type, serial number and telegram size.
            // executeCommand replaces the array with the device's answer through ref.
            byte[] readedBytes = a_command.readCommand.getSSPCommand(m_nDeviceType, m_nSerialNumber, m_nMaxTelegramSize);

            // Execute Command on Device
            if (!executeCommand(ref readedBytes, false, a_command.readTimeout, a_command))
            {
                return null;
            }

            // Do we have a valid SSP Telegram?
            if (!IXRIRIO.CommunicationDatabase.SSP.CSSPCommand.checkCRC(readedBytes))
            {
                addLogLine("CSSP::readParametersFromDevice() checkCRC() failed for a_command :" + a_command.id, 0);
                return null;
            }
            return readedBytes;
        }


        /// <summary>
        /// Copies each struct field's decoded text into the matching requested parameter and stamps
        /// it with the given time. Fields that no caller asked for are ignored.
        /// </summary>
        private static void assignReadedValues(Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterDict, IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, bool a_bLoop, long a_nTimeStamp)
        {
            foreach (IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parameter in a_command.Struct.parameters)
            {
                if (a_parameterDict.ContainsKey(parameter.id))
                {
                    string parameterText = parameter.parameterValue;
                    IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter applicationParameter = a_parameterDict[parameter.id];
                    // Only set new values, if we are looping OR the old value is valid...
                    if (!a_bLoop && applicationParameter.error.hasError)
                    {
                        continue;
                    }
                    // A successful read clears any earlier error and sets data and timestamp
                    // together.
                    applicationParameter.data = parameterText;
                    applicationParameter.error = IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.NO_ERROR;
                    applicationParameter.timeStamp = a_nTimeStamp;
                }
            }
        }

        /// <summary>
        /// Writes do not loop and report all results through the parameters. Struct fields that
        /// were not requested are read from the device first, so whole-struct write telegrams carry
        /// current values for them.
        /// </summary>
        public void writeParametersToDevice(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate)
        {
            addLogLine("CSSP::writeParametersToDevice() Count:" + a_ParameterList.Count.ToString(), 1);
            if (!checkOpen(a_ParameterList))
            {
                return;
            }
            IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> workingParameterList = createWorkingParameterList(a_ParameterList, false);
            if (workingParameterList.Count == 0)
            {
                onProgress(a_progessDelegate, a_ParameterList);
                return;
            }
            List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> normalParameters, complexWriteParameters;
            // Seperate Parameters from complex Parameters
            buildComplexWriteParametersSeperatedLists(workingParameterList, out normalParameters, out complexWriteParameters);
            List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>> commandsListList;
            Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>> commandsListParametersDict;
            IList<string> strAddReadParameterIDs;
            // Besides the command lists, the database reports which other parameter ids must be
            // read to fill the structs.
            if (!buildWriteCommandsLists(workingParameterList, normalParameters, complexWriteParameters, out commandsListList, out commandsListParametersDict, out strAddReadParameterIDs))
            {
                return;
            }

            // Read parameters that are required but were not routed
            // This is Optimizing for Write Command
            readAdditionalParameters(a_progessDelegate, strAddReadParameterIDs, out Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> readParametersDict);
            // Writing happens even if that read failed; assignWriteValues then finds the failed
            // entries and refuses the affected commands.
            writeCommands(commandsListList, a_ParameterList, a_progessDelegate, commandsListParametersDict, readParametersDict);
        }

        /// <summary>
        /// Mirrors readCommands: the first list holds the normal parameters and each later list one
        /// complex parameter. A cancel stops all remaining writes.
        /// </summary>
        private void writeCommands(List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>> a_commandsListList, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>> a_commandsListParametersDict, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_readParamsDict)
        {
            bool bComplexWriteParameter = false;
            foreach (IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> commands in a_commandsListList)
            {
                Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> parameterDict = a_commandsListParametersDict[commands];
                foreach (IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> command in commands)
                {
                    if (!writeCommand(command, a_ParameterList, a_progessDelegate, parameterDict, bComplexWriteParameter, a_readParamsDict))
                    {
                        return;
                    }
                }
                bComplexWriteParameter = true;
            }
        }

        /// <summary>
        /// Values are put into the struct first, before the virtual and open checks. A virtual
        /// write therefore still stores the values, which later reads of that struct can hand out.
        /// Returns false only on a progress cancel.
        /// </summary>
        private bool writeCommand(IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterDict, bool a_bComplexWriteParameter, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_readParamsDict)
        {
            try
            {
                // A false result means the parameters already carry the error that
                // assignWriteValues set.
                if (!assignWriteValues(a_command, a_ParameterList, a_parameterDict, a_readParamsDict))
                {
                    return true;
                }

                if (a_bComplexWriteParameter)
                {
                    var parameter = a_parameterDict.First().Value;
                    if (!doPreWriteCommands(parameter, getWriteParametersList(parameter.id)))
                    {
                        addLogLine("CSSP::writeParametersToDevice() doPreWriteCommands() failed for a_command :" + a_command.id, 0);
                        return true;
                    }
                }
                if (a_command.writeCommand == null)
                {
                    return true;
                }



                if (a_command.writeCommand.isVirtualCommand)
                {
                    addLogLine("CSSP::writeParametersToDevice() virtual Command :" + a_command.id, 1);
                    // Virtual writes touch no device; the stored values count as written.
                    setParametersWritten(a_parameterDict, a_command, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    if (!onProgress(a_progessDelegate, a_ParameterList))
                    {
                        return false;
                    }
                    return true;
                }
                if (!m_bOpen)
                {
                    setCommandParametersError(a_parameterDict, a_command, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.NOT_CONNECTED, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    if (!onProgress(a_progessDelegate, a_ParameterList))
                    {
                        return false;
                    }
                    return true;
                }
                if ((a_command.writeTimeout * maxErrorRetries) > MAX_COMMAND_DURATION)
                {
                    setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                    {
                        errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                        errorText = "Max. Command Duration (writeTimeout*maxErrorRetries) >" + MAX_COMMAND_DURATION.ToString() + "ms"
                    }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    if (!onProgress(a_progessDelegate, a_ParameterList))
                    {
                        return false;
                    }
                    return true;
                }
                byte[] readedBytes = writeCommandToDeviceWithRetry(a_command, a_ParameterList, a_progessDelegate, out long timeStamp);

                // If an Error Occured readedBytes==null
                bool bError = readedBytes == null;
                if (bError)
                {
                    setCommandParametersError(a_parameterDict, a_command, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.TIMEOUT, timeStamp);
                    return true;
                }
                // Check SSP response for errors...
                if (isErrorResponse(readedBytes))
                {
                    processErrorResponse(a_parameterDict, a_command, readedBytes, timeStamp);
                    return true;
                }
                setParametersWritten(a_parameterDict, a_command, timeStamp);
                if (!onProgress(a_progessDelegate, a_ParameterList))
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                foreach (IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parameter in a_command.Struct.parameters)
                {
                    if (a_parameterDict.ContainsKey(parameter.id))
                    {
                        setParameterError(a_parameterDict[parameter.id], new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                        {
                            errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                            errorText = exp.Message
                        }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    }
                }
            }
            return true;
        }

        private byte[] writeCommandToDeviceWithRetry(IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, out long a_nTimeStamp)
        {
            // The payload is serialized once, so every retry resends exactly the same bytes.
            byte[] data = a_command.Struct.getByteArrayFromParameterValues();
            byte[] readedBytes;
            int nErrorRetry = 0;  // Errorhandling => Retry
            int nBusyRetry = 0;
            bool retry;
            bool bError = false;
            do
            {
                retry = false;
                // SSP Paket holen
                readedBytes = writeCommandToDevice(a_command, data);
                a_nTimeStamp = IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS();
                bError = readedBytes == null;
                m_bLastCommandSuccessful = !bError;
                if (!bError)
                {
                    if (isBusyResponse(readedBytes))
                    {
                        nBusyRetry++;
                        if (nBusyRetry <= m_nMaxBusyRetries)
                        {
                            if (!onProgress(a_progessDelegate, a_ParameterList))
                            {
                                return null;
                            }
                            retry = true;
                            System.Threading.Thread.Sleep(m_nBusyWait);
                        }
                    }
                }
                else
                {
                    nErrorRetry++;
                    // Errorhandling
                    if (nErrorRetry <= m_nMaxErrorRetries)
                    {
                        reopenConnection();
                        if (!onProgress(a_progessDelegate, a_ParameterList))
                        {
                            return null;
                        }
                        retry = true;
                    }
                }
            } while (retry);
            if (bError)
            {
                return null;
            }
            return readedBytes;
        }

        private byte[] writeCommandToDevice(IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, byte[] a_nData)
        {
            // The payload is wrapped into a full telegram. noWriteResponse tells the layer that
            // the device sends no answer for this command.
            byte[] readedBytes = a_command.writeCommand.getSSPCommand(m_nDeviceType, m_nSerialNumber, a_nData, m_nMaxTelegramSize);

            // Execute Command on Device
            if (!executeCommand(ref readedBytes, a_command.writeCommand.noWriteResponse, a_command.writeTimeout, a_command))
            {
                return null;
            }

            // Do we have a valid SSP Telegram?

            if (!IXRIRIO.CommunicationDatabase.SSP.CSSPCommand.checkCRC(readedBytes))
            {
                addLogLine("CSSP::writeParametersToDevice() checkCRC() failed for a_command :" + a_command.id, 0);
                return null;
            }

            return readedBytes;
        }

        /// <summary>
        /// Fills every struct field before a write. Requested fields take the caller's data. Fields
        /// that are both dummy and constant are left as they are. Every other field must come from
        /// the earlier additional read. Returns false after setting errors whenever a field cannot
        /// be filled.
        /// </summary>
        private bool assignWriteValues(IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterDict, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_readParamsDict)
        {
            foreach (IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parameter in a_command.Struct.parameters)
            {
                if (a_parameterDict.ContainsKey(parameter.id))
                {
                    // We Also have to Write the Parameter
                    IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo errorInfo = a_parameterDict[parameter.id].error;
                    // A requested parameter with an error here was already handled by an earlier
                    // command in this call. This happens when a parameter sits in two commands and
                    // the first failed.
                    if (errorInfo.hasError)
                    {
                        addLogLine("CSSP::writeParametersToDevice() error. Parameter will be written twice and the first one had an error. ParameterID:" + parameter.id, 0);
                        setCommandParametersError(a_parameterDict, a_command, a_parameterDict[parameter.id].error, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                        return false;
                    }
                    parameter.parameterValue = a_parameterDict[parameter.id].data;
                }
                else if ((!parameter.isDummyValue) || (!parameter.isConstParameter))
                {
                    // We have to optimize the accessing -> to use values from previous readed parameters
                    if (!a_readParamsDict.ContainsKey(parameter.id))
                    {
                        // This should not happen
                        addLogLine("CSSP::writeParametersToDevice() optimize error. Required parameter was not readed before. ParameterID:" + parameter.id, 0);
                        // A missing entry marks every parameter of the whole call, not only this
                        // command's, because the read plan itself was inconsistent.
                        setParametersError(a_ParameterList, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                        {
                            errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                            errorText = m_rm.getString("strOptimizeErrorException")
                        }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                        return false;
                    }
                    // Try to use Value that was read before...
                    IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter readWriteParameter = a_readParamsDict[parameter.id];
                    // Check timestamp, because we don't want to use uninitialized values...
                    if ((readWriteParameter.timeStamp == 0) || (readWriteParameter.error.hasError))
                    {
                        addLogLine("CSSP::writeParametersToDevice() Required parameter was not readed successfully before. ParameterID:" + readWriteParameter.id, 0);
                        setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                        {
                            errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                            errorText = m_rm.getString("strReadBeforeWriteError")
                        }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                        return false;
                    }
                    parameter.parameterValue = readWriteParameter.data;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when there is no delegate, so internal nested calls with null never cancel.
        /// After a cancel on a closed connection, all parameters of the list are set to
        /// NOT_CONNECTED.
        /// </summary>
        protected virtual bool onProgress(IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList)
        {
            // Deligate registered??
            if (a_progessDelegate != null)
            {
                IXRIRIO.GenericSCM2.CProgressEventArgs cancelEventArgs = new IXRIRIO.GenericSCM2.CProgressEventArgs(true);

                a_progessDelegate(this, cancelEventArgs);

                if (cancelEventArgs.cancel)
                {
                    addLogLine("CSSP::onProgress() canceld by onProgress-Event.", 0);
                    if (!isOpen)
                    {
                        setParametersError(a_ParameterList, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.NOT_CONNECTED, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    }
                }
                return !cancelEventArgs.cancel;
            }
            return true;
        }

        /// <summary>
        /// The write actions run as an ordinary nested writeParametersToDevice without progress
        /// callback. The first action that fails passes its error on to the complex parameter, and
        /// the caller then skips that parameter's command.
        /// </summary>
        private bool doPreWriteCommands(IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter a_rwParameter, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_writeList)
        {
            writeParametersToDevice(a_writeList, null);
            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_writeList)
            {
                if (parameter.error.hasError)
                {
                    setParameterError(a_rwParameter, parameter.error, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                    return false;
                }
            }
            return true;
        }

        private void readAdditionalParameters(IXRIRIO.GenericSCM2.ProgressDelegate a_progessDelegate, IList<string> strReadParameterIds, out Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_readParametersDict)
        {
            // New parameter objects are created for the ids, so the results go into
            // a_readParametersDict and not into the caller's list.
            IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter[] rwParameterAdd = new IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter[strReadParameterIds.Count];
            a_readParametersDict = new Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>(strReadParameterIds.Count);
            for (int i = 0; i < rwParameterAdd.Length; i++)
            {
                rwParameterAdd[i] = new IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter()
                {
                    id = (string)strReadParameterIds[i]
                };
                a_readParametersDict.Add((string)strReadParameterIds[i], rwParameterAdd[i]);
            }
            // This nested read gets the caller's progress delegate, so a cancel here also reaches
            // the user. With no ids to read it still reports progress once.
            readParametersFromDevice(rwParameterAdd, false, a_progessDelegate);
        }

        /// <summary>
        /// Strips prefix tokens up to the last "]$": "$[write:A=1]$Temp" becomes "Temp", and
        /// "$[a_command:X]$$[write:B=2]$P" becomes "P". An id without "]$" is returned unchanged.
        /// </summary>
        private static string getPlainParameterID(String a_strComplexParameterID)
        {
            if (a_strComplexParameterID.Contains("]$"))
            {
                int nPos = a_strComplexParameterID.LastIndexOf("]$", StringComparison.Ordinal);
                return a_strComplexParameterID.Substring(nPos + 2);
            }
            return a_strComplexParameterID;
        }

        /// <summary>
        /// The first list covers all normal parameters, read with the given quality. Each complex
        /// parameter gets its own list with quality 0. The dictionary maps each list, by reference,
        /// to the parameters it serves. Any exception marks every parameter with an optimize error
        /// and returns false.
        /// </summary>
        private bool buildReadCommandsLists(IXRIRIO.CommunicationDatabase.TStructAnalyseQuality a_quality, IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterList, List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_normalParameters, List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_complexWriteParameters, out List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>> a_commandsListList, out Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>> a_commandsListParametersDict)
        {
            List<string> parameterIds = new List<string>(a_normalParameters.Count);

            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_normalParameters)
            {
                parameterIds.Add(getPlainParameterID(parameter.id));
            }

            a_commandsListList = new List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>>();
            a_commandsListParametersDict = new Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>>();
            try
            {
                IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> forcedCommands = getForcedCommands(a_normalParameters);
                IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> readCommands = m_database.getReadCommands(parameterIds, a_quality, forcedCommands);
                a_commandsListList.Add(readCommands);
                a_commandsListParametersDict.Add(readCommands, createParameterDict(a_normalParameters));
                foreach (var parameter in a_complexWriteParameters)
                {
                    var fc = getForcedCommands(new[] { parameter });
                    // A separate list per complex parameter lets readCommands run that parameter's
                    // pre-write actions right before its own read.
                    var wc = m_database.getReadCommands(new[] { getPlainParameterID(parameter.id) }, 0, fc);
                    a_commandsListList.Add(wc);
                    a_commandsListParametersDict.Add(wc, createParameterDict(new[] { parameter }));
                }
            }
            catch (System.Exception exp)
            {
                addLogLine("CSSP::readParametersFromDevice() optimize error :" + exp.ToString(), 0);
                setParametersError(a_parameterList, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                {
                    errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                    errorText = m_rm.getString("strOptimizeErrorException")
                }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works like buildReadCommandsLists for writes. It also gathers the ids the database says
        /// must be read first. Ids from complex parameters are only added when not already present.
        /// Any exception marks every parameter with an optimize error.
        /// </summary>
        private bool buildWriteCommandsLists(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterList, List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_normalParameters, List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_complexWriteParameters, out List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>> a_commandsListList, out Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>> a_commandsListParametersDict, out IList<string> a_strAddReadParameterIDs)
        {
            List<string> strAddReadParameterIDRest = new List<string>();
            a_strAddReadParameterIDs = strAddReadParameterIDRest;
            List<string> parameterIds = new List<string>(a_normalParameters.Count);
            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_normalParameters)
            {
                parameterIds.Add(getPlainParameterID(parameter.id));
            }
            a_commandsListList = new List<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>>();
            a_commandsListParametersDict = new Dictionary<IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>, Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>>();
            try
            {
                IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> normalForcedCommands = getForcedCommands(a_normalParameters);
                IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> normalWriteCommands = m_database.getWriteCommands(parameterIds, out IList<string> strAddReadParameterIDs, normalForcedCommands);
                strAddReadParameterIDRest.AddRange(strAddReadParameterIDs);
                a_commandsListList.Add(normalWriteCommands);
                a_commandsListParametersDict.Add(normalWriteCommands, createParameterDict(a_normalParameters));

                foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_complexWriteParameters)
                {
                    IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> forcedCommands = getForcedCommands(new[] { parameter });
                    IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> writeCommands = m_database.getWriteCommands(new[] { getPlainParameterID(parameter.id) }, out strAddReadParameterIDs, forcedCommands);
                    strAddReadParameterIDRest.AddRange(strAddReadParameterIDs.Where(id => !strAddReadParameterIDRest.Contains(id)));
                    a_commandsListList.Add(writeCommands);
                    a_commandsListParametersDict.Add(writeCommands, createParameterDict(new[] { parameter }));
                }
            }
            catch (System.Exception exp)
            {
                addLogLine("CSSP::writeParametersFromDevice() optimize error :" + exp.ToString(), 0);
                setParametersError(a_parameterList, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                {
                    errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                    errorText = m_rm.getString("strOptimizeErrorException")
                }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                return false;
            }
            return true;
        }

        /// <summary>
        /// A parameter counts as complex only when its id contains "$[write:" in any letter case;
        /// "$[a_command:...]$" alone keeps it normal.
        /// </summary>
        private void buildComplexWriteParametersSeperatedLists(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterList, out List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_normalParameters, out List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_complexWriteParameters)
        {
            // Seperate Parameters from complex Parameters
            a_normalParameters = new List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>(a_parameterList.Count);
            a_complexWriteParameters = new List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>();
            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_parameterList)
            {
                string parameterID = getPlainParameterID(parameter.id);
                if (isComplexWriteParameter(parameter.id))
                {
                    a_complexWriteParameters.Add(parameter);
                }
                else
                {
                    a_normalParameters.Add(parameter);
                }
            }
        }

        /// <summary>
        /// Checks each id, with prefix tokens stripped, against the database, and marks unknown or
        /// wrongly-directed parameters with an error at once. Only the rest are returned, in their
        /// original order.
        /// </summary>
        private IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> createWorkingParameterList(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, bool a_bRead)
        {
            List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> workingParameterList = new List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>(a_ParameterList.Count);
            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_ParameterList)
            {
                string parameterID = getPlainParameterID(parameter.id);
                if (!m_database.parameterDict.ContainsKey(parameterID))
                {
                    setParameterError(parameter, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                    {
                        errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                        errorText = m_rm.getString("strUnknownCommand")
                    }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                }
                else if (((a_bRead && !m_database.isParameterReadable(parameterID)) || (!a_bRead && !m_database.isParameterWriteable(parameterID))))
                {
                    setParameterError(parameter, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                    {
                        errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                        errorText = m_rm.getString("strNotAllowedCommand")
                    }, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                }
                else
                {
                    workingParameterList.Add(parameter);
                }
            }
            return workingParameterList;
        }

        /// <summary>
        /// Collects the write actions of every "$[write:...]$" token:
        /// "$[write:Mode=2:Index=5]$Value" yields Mode="2" and Index="5". Parsing stops at the
        /// first token without a closing "]$", without a type before ':', or with a malformed
        /// action. Actions found before that point are kept. Other token types are removed and
        /// skipped.
        /// </summary>
        private IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> getWriteParametersList(String a_strComplextWriteID)
        {
            List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> writeParameterActionsList = new List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>();
            while (a_strComplextWriteID.Contains("$["))
            {
                int nStart = a_strComplextWriteID.IndexOf("$[", StringComparison.Ordinal);
                int nEnd = a_strComplextWriteID.IndexOf("]$", nStart, StringComparison.Ordinal);
                if (nEnd < nStart)
                {
                    break;
                }
                string tolken = a_strComplextWriteID.Substring(nStart + 2, nEnd - nStart - 2);
                int nSep = tolken.IndexOf(':');
                if (nSep <= 0)
                {
                    break;
                }
                string tolkenFirstPart = tolken.Substring(0, nSep);
                string tolkenSecondPart = tolken.Substring(nSep + 1);
                if (tolkenFirstPart.ToLowerInvariant() == "write")
                {
                    if (!processWriteTolken(tolkenSecondPart, writeParameterActionsList))
                    {
                        break;
                    }
                }
                // Removing the token just handled lets the next pass find the following "$[".
                a_strComplextWriteID = a_strComplextWriteID.Remove(nStart, nEnd - nStart + 2);
            }
            return writeParameterActionsList;
        }

        /// <summary>
        /// Keys are plain ids, matching the ids of the struct fields. Two requested parameters with
        /// the same plain id make Add throw, which the build methods turn into an optimize error.
        /// </summary>
        private Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> createParameterDict(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameters)
        {
            Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> parameterDict = new Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter>();
            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_parameters)
            {
                parameterDict.Add(getPlainParameterID(parameter.id), parameter);
            }
            return parameterDict;
        }

        private bool isComplexWriteParameter(String a_strParameterID)
        {
            return (a_strParameterID.ToLowerInvariant().Contains("$[write:"));
        }

        /// <summary>
        /// Collects database commands named in "$[a_command:ID1:ID2]$" tokens of the given
        /// parameters, without duplicates. An unknown id stops the remaining ids of that token from
        /// being added. The same malformed-token rules as getWriteParametersList apply.
        /// </summary>
        private IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> getForcedCommands(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterList)
        {
            List<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> forcedCommands = new List<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>();
            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_parameterList)
            {
                String parameterID = parameter.id;
                while (parameterID.Contains("$["))
                {
                    int nStart = parameterID.IndexOf("$[", StringComparison.Ordinal);
                    int nEnd = parameterID.IndexOf("]$", nStart, StringComparison.Ordinal);
                    if (nEnd < nStart)
                    {
                        break;
                    }
                    string tolken = parameterID.Substring(nStart + 2, nEnd - nStart - 2);
                    int nSep = tolken.IndexOf(':');
                    if (nSep <= 0)
                    {
                        break;
                    }
                    string tolkenFirstPart = tolken.Substring(0, nSep);
                    string tolkenSecondPart = tolken.Substring(nSep + 1);
                    if (tolkenFirstPart.ToLowerInvariant() == "a_command")
                    {
                        processForcedCommandToken(tolkenSecondPart, forcedCommands);
                    }
                    parameterID = parameterID.Remove(nStart, nEnd - nStart + 2);
                }
            }
            return forcedCommands;
        }
        /// <summary>
        /// Marks every parameter as NOT_CONNECTED when closed; reads and writes both use it.
        /// </summary>
        private bool checkOpen(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList)
        {
            if (!m_bOpen)
            {
                addLogLine("CSSP::readParametersFromDevice() not open!", 0);
                setParametersError(a_ParameterList, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.NOT_CONNECTED, IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only error and timestamp change; data keeps the value the caller wrote.
        /// </summary>
        private static void setParametersWritten(Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterDict, IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, long a_nTimeStamp)
        {
            foreach (IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parameter in a_command.Struct.parameters)
            {
                if (a_parameterDict.ContainsKey(parameter.id))
                {
                    IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter commandParameter = a_parameterDict[parameter.id];
                    commandParameter.error = IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.NO_ERROR;
                    commandParameter.timeStamp = a_nTimeStamp;
                }
            }
        }
        /// <summary>
        /// Only acts when the layer reports that a reopen is required. Any exception is swallowed.
        /// If opening fails, m_bOpen stays false, so the remaining commands of the call report
        /// NOT_CONNECTED without being sent.
        /// </summary>
        private void reopenConnection()
        {
            if (!reopen)
            {
                return;
            }
            try
            {
                lock (this)
                {
                    if (m_bOpen)
                    {
                        // m_bOpen is cleared before the close and set again only after a
                        // successful open, so the monitor sees both states.
                        m_bOpen = false;
                        m_sspLayer1.close();
                        updateSSPSettings();
                        m_sspLayer1.open();
                        m_bOpen = true;
                        updateSSPSettings();
                        if (m_nOpenWaitTime > 0)
                        {
                            m_sleep.sleep(m_nOpenWaitTime);
                        }
                    }
                }
            }
            catch
            {
                //Do Nothing 
            }
        }

        /// <summary>
        /// Decodes the error bits of byte 8 of the answer in fixed priority: 1 unknown command, 2
        /// not allowed, 4 internal error, 8 write protected, 16 busy. The first set bit decides.
        /// For example, 0x06 is reported as not allowed. No recognised bit gives an illegal-answer
        /// error.
        /// </summary>
        private void processErrorResponse(Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterDict, IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, byte[] a_commandBytes, long a_nTimeStamp)
        {
            bool bErrorSet = false;
            if ((a_commandBytes[8] & 1) == 1)
            {
                setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                {
                    errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                    errorText = m_rm.getString("strUnknownCommand")
                }, a_nTimeStamp);
                bErrorSet = true;
            }
            if (!bErrorSet && ((a_commandBytes[8] & 2) == 2))
            {
                setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                {
                    errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                    errorText = m_rm.getString("strNotAllowedCommand")
                }, a_nTimeStamp);
                bErrorSet = true;
            }
            if (!bErrorSet && ((a_commandBytes[8] & 4) == 4))
            {
                String strError = m_rm.getString("strInternalErrorWord");
                // With a response code table, the device's internal error word is read in a nested
                // call and mapped to a localized text. If that read fails or no code matches, the
                // generic text stays. A non-numeric value makes int.Parse throw into the caller's
                // catch.
                if (a_command.respCodeTable != null)
                {
                    addLogLine("CSSP::processErrorResponse() reading INTERNAL_ERROR_WORD_ID", 1);

                    IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter internalErrorParameter = new IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter()
                    {
                        id = CSSP.INTERNAL_ERROR_WORD_ID
                    };
                    readParametersFromDevice(new[] { internalErrorParameter }, false, null);
                    IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo internalErrorParameterError = internalErrorParameter.error;
                    if (!internalErrorParameterError.hasError)
                    {
                        IXRIRIO.CommunicationDatabase.CResponseCode matchingResponseCode = a_command.respCodeTable.getMatchingResponseCode(new[] { int.Parse(internalErrorParameter.data) });
                        if (matchingResponseCode != null)
                        {
                            strError = matchingResponseCode.getText(m_rm.getLanguage());
                        }
                    }
                }
                setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                {
                    errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                    errorText = strError
                }, a_nTimeStamp);
                bErrorSet = true;
            }
            if (!bErrorSet && ((a_commandBytes[8] & 8) == 8))
            {
                setCommandParametersError(a_parameterDict, a_command, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.WRITE_PROTECTED, a_nTimeStamp);
                bErrorSet = true;
            }
            if (!bErrorSet && ((a_commandBytes[8] & 16) == 16))
            {
                setCommandParametersError(a_parameterDict, a_command, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo.BUSY, a_nTimeStamp);
                bErrorSet = true;
            }
            if (!bErrorSet)
            {
                setCommandParametersError(a_parameterDict, a_command, new IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo()
                {
                    errorEnum = IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum.illegalArgument,
                    errorText = m_rm.getString("strIllegalAnswerFromDevice")
                }, a_nTimeStamp);
            }
        }

        /// <summary>
        /// Data is cleared so that a failed parameter never keeps a stale value next to its error.
        /// </summary>
        private static void setParameterError(IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter a_Parameter, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo a_error, long a_nTimeStamp)
        {
            a_Parameter.data = null;
            a_Parameter.error = a_error;
            a_Parameter.timeStamp = a_nTimeStamp;
        }

        private static void setParametersError(IList<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo a_error, long a_nTimeStamp)
        {
            foreach (IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter parameter in a_ParameterList)
            {
                setParameterError(parameter, a_error, a_nTimeStamp);
            }
        }

        /// <summary>
        /// Only requested parameters that belong to this command's struct are touched; the rest of
        /// the caller's list keeps its state.
        /// </summary>
        private static void setCommandParametersError(Dictionary<string, IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_parameterDict, IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_command, IXRIRIO.BaseInterfacesAndTypes.TParameterErrorInfo a_error, long a_nTimeStamp)
        {
            foreach (IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parameter in a_command.Struct.parameters)
            {
                if (a_parameterDict.ContainsKey(parameter.id))
                {
                    IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter applicationParameter = a_parameterDict[parameter.id];
                    setParameterError(applicationParameter, a_error, a_nTimeStamp);
                }
            }
        }


        /// <summary>
        /// A zero in byte 6 marks the long format, which shifts command and sub-command by two
        /// bytes.
        /// </summary>
        private static bool isLongFormat(byte[] a_nCommandBytes)
        {
            return (a_nCommandBytes[6] == 0);
        }

        private static byte getCommandByte(byte[] a_nCommandBytes)
        {
            // in the long format, the long format indicator (0x00) is followed by a single-byte
            // count field that is ignored and then the COMMAND, TYPE, INFO and data.
            if (isLongFormat(a_nCommandBytes))
            {
                return a_nCommandBytes[9];
            }
            // In the short format the command is at byte 7 and the sub-command at byte 8.
            return a_nCommandBytes[7];

        }

        private static byte getSubCommandByte(byte[] a_nCommandBytes)
        {
            // in the long format, the long format indicator (0x00) is followed by a single-byte
            // count field that is ignored and then the COMMAND, TYPE, INFO and data.
            if (isLongFormat(a_nCommandBytes))
            {
                return a_nCommandBytes[10];
            }
            return a_nCommandBytes[8];

        }

        /// <summary>
        /// Busy means an error response with bit 0x10 set in the sub-command byte. The retry loops
        /// resend on it, while processErrorResponse reports it as BUSY when retries run out.
        /// </summary>
        private static bool isBusyResponse(byte[] a_nCommandBytes)
        {
            return isErrorResponse(a_nCommandBytes) && ((getSubCommandByte(a_nCommandBytes) & 0x10) == 0x10);
        }

        /// <summary>
        /// A command byte of zero marks every error answer.
        /// </summary>
        private static bool isErrorResponse(byte[] a_nCommandBytes)
        {
            return (getCommandByte(a_nCommandBytes) == 0x00);
        }

        /// <summary>
        /// Passes bytes per second (rate / 10, so 9600 gives 960), the constant 9 and the read and
        /// write delays in ms to the database's duration estimates. With the defaults the read
        /// delay is 10 + 0 = 10.
        /// </summary>
        private void setDuartionParams()
        {
            if (enableManualCommandDelay)
            {
                m_database.setDurationParams(m_nBaud / 10, 9, (m_nManualCommandDelay + m_nAddReadCommandDelay), (m_nManualCommandDelay + m_nAddWriteCommandDelay));
            }
            else
            {
                m_database.setDurationParams(m_nBaud / 10, 9, m_nAddReadCommandDelay, m_nAddWriteCommandDelay);
            }
            updateSSPSettings();
        }

        /// <summary>
        /// Sends one telegram and waits for the answer under the instance lock. It enforces spacing
        /// between telegrams, clears stale input after a failure, and records who answered. Returns
        /// false on error; on success a_Command holds the answer.
        /// </summary>
        private bool executeCommand(ref byte[] a_Command, bool a_bNoResponse, int a_nTimeout, IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> a_commandForMonitoring)
        {
            // Anmerkung: executeCommand wird innerhalb von eigenen Thread gestartet. Hier sollte man gültige Kommandos übergeben...
            lock (this)
            {

                // Telegrams shorter than 11 bytes throw instead of returning false, so readCommand
                // or writeCommand turn this into a parameter error.
                if (a_Command.Length < 11)
                {
                    throw new Exception("Die Kommandolänge war <11, was bei SSP nicht zulässig ist.");
                }

                if (m_bEnableManualCommandDelay)
                {
                    // Vorbereitung: Die Baudrate ist mit 9600Baud maximal 960Byte/s
                    // Also sollten schonmal ~1000/960s, also ca. 1ms vergangen sein,
                    // bevor wir ein neues Kommando senden. Besser sind 2-10ms
                    double dWaitTime = m_nBaud / 10.0 / 1000000.0; // Time in sec for a byte
                    // At 9600 baud this is 960 bytes/s, or 0.00096 bytes/µs. The formula gives 1 /
                    // (0.00096 / 4), about 4167 µs, the time for four bytes.
                    dWaitTime = 1.0 / (dWaitTime / 4.0); //4Byte is the smallest SSP Telegram, divide by 4 to just wait a quarter of Timeout

                    // A configured delay replaces the computed wait: the default 10 ms becomes
                    // 10000 µs.
                    if (m_nManualCommandDelay > 0)
                    {
                        dWaitTime = m_nManualCommandDelay * 1000.0;
                    }
                    //Wartezeit berechnen
                    long nPause = m_commandDistPC.endus();

                    // Only the rest of the wait is slept. If 3000 µs have passed since the last
                    // exchange and 10000 µs are needed, the sleep lasts 7000 µs.
                    if (dWaitTime > nPause)
                    {
                        int nWait = (int)(dWaitTime - nPause);
                        m_sleep.sleepUs(nWait);
                    }
                }
                if (!m_bLastCommandSuccessful)
                {
                    // use Active Scanning to find the poisition of the first Byte of the Response
                    // we may have send the command when the device was just sending data...
                    if (!m_sspLayer1.clear())
                    {
                        m_commandDistPC.start();
                        return false;
                    }
                }

                if (m_nSerialNumber == -2)
                {
                    a_bNoResponse = true;
                }
                ExecuteCommandResult ret = m_sspLayer1.executeCommand(ref a_Command, a_bNoResponse, a_nTimeout, a_commandForMonitoring);
                //Zeit holen
                m_commandDistPC.start();
                //war das Kommando erfolgreich, bzw gab es einen Timeout
                if (ret == ExecuteCommandResult.Error)
                {
                    return false;
                }
                // No answer to decode, so only the time is recorded and the device type and serial
                // stay as they were.
                if (ret == ExecuteCommandResult.NoAnswerExpected)
                {
                    m_lastAswerReceived = DateTime.Now;
                }
                if (ret == ExecuteCommandResult.Ok)
                {
                    // The answering device is read from the header, big-endian: bytes 0x12 0x34
                    // give type 0x1234, and serial bytes 00 00 01 00 give 256.
                    m_nLastAnswerDeviceType = (UInt16)((a_Command[0] << 8) | a_Command[1]);
                    // NOTE int is 32 bit on all .NET platforms, so we are fine with 4 x 8 bit...
                    m_nLastAnswerSerialNumber = (a_Command[2] << 24) | (a_Command[3] << 16) | (a_Command[4] << 8) | a_Command[5];
                    m_lastAswerReceived = DateTime.Now;
                }
            }
            return true;
        }

        /// <summary>
        /// Registers the built-in commands, each with a fresh GUID id. Order matters: virtual index
        /// parameters are added before the commands whose templates use them via "$[id]$", because
        /// parseByteArray looks them up in parameterDict. A second call on the same database would
        /// hit duplicate keys in parameterDict.Add.
        /// </summary>
        private void addStandartParameters()
        {
            addParameterInternal("200", null,
            INTERNAL_ERROR_WORD_ID, "MOTOROLA WORD", "Interal error word");
            addParameterInternal("204", null,
            SSP5_DEVICE_INFO_ID, "ASCII STRING", "Device info");
            addParameterInternal("213", null,
            SSP5_DEVICE_FIRMWARE_ID, "MOTOROLA WORD", "Device Firmware");
            addParameterInternal("214", null,
            SSP5_DEVICE_TEXT_ID, "ASCII STRING", "Device Text");
            addParameterInternal("215,0", null,
            SSP5_DEVICE_COMM_TIMEOUT_ID, "MOTOROLA INT4", "Timeout");
            addParameterInternal("215,1", null,
            SSP5_DEVICE_COMM_BUSYRETRY_ID, "MOTOROLA INT4", "Busy retry");
            addParameterInternal("215,2", null,
            SSP5_DEVICE_COMM_COMMANDDIST_ID, "MOTOROLA INT4", "Command dist.");
            addParameterInternal("215,3", null,
            SSP5_DEVICE_COMM_MAXBAUD_ID, "MOTOROLA INT4", "Max. baud");
            addParameterInternal("215,4", null,
            SSP5_DEVICE_COMM_BUSYWAIT_ID, "MOTOROLA INT4", "Busy wait");
            addParameterInternal("215,5", null,
            SSP5_DEVICE_COMM_VERSION_ID, "MOTOROLA INT4", "SSP Version");
            addParameterInternal("215,6", null,
            SSP52_DEVICE_COMM_DFUE_SUPPORT_ID, "MOTOROLA INT4", "DFUE-Support");
            addParameterInternal("215,7", null,
            SSP53_DEVICE_COMM_MAX_TELEGRAM_SIZE_ID, "MOTOROLA INT4", "Max. telegram size");
            addParameterInternal("212", null,
            SSP4_SERIAL_NUMBER_ID, "MOTOROLA INT4", "Serial Number");
            addPersistentMemoryCommands();
            addCelCommands();
            // A null read template makes these commands write-only; a null write template earlier
            // made the others read-only.
            addParameterInternal(null, "208",
            SSP5_WRITE_SERIAL_NUMBER_ID, "MOTOROLA INT4", "Write Serial Number");
            addParameterInternal(null, "209",
            SSP5_SHOW_SERIAL_NUMBER_ID, "VOID", "Show Serial Number");
            addParameterInternal(null, "210",
            SSP5_CHANGE_BAUD_ID, "MOTOROLA INT4", "Change baud");
            addParameterInternal(null, "220",
            SSP51_DEVICE_RESET_ID, "VOID", "Device Reset");

            addParameterInternal("220,0", "221,0",
            SSP52_CONTROL_CENTER_TELEFONNUMMER_ID, "ASCII STRING AZ", "Control Center Phone Number");

        }

        /// <summary>
        /// Builds one read-only command whose template uses the two virtual index parameters. Its
        /// answer fills one struct of eight metadata fields. Each field is registered in
        /// parameterDict and linked back to the struct, so a read of any of them is routed to this
        /// command.
        /// </summary>
        private void addCelCommands()
        {
            addParameterInternal("$[Virtual]$", "$[Virtual]$",
            CELSSP_METADATA_OBJECT_INDEX_ID, "INTEL WORD", "CEL Object Index");
            addParameterInternal("$[Virtual]$", "$[Virtual]$",
            CELSSP_METADATA_PARAMETER_INDEX_ID, "INTEL WORD", "CEL Parameter Index");
            IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> celmetablobcmd = new IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>()
            {
                id = Guid.NewGuid().ToString("N"),
                isGenerated = true,
                readCommand = new IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand(),
                isReadable = true,
                readTimeout = standardCommandsTimeout
            };
            // parseByteArray needs the two index parameters, registered just above, already
            // present in parameterDict.
            celmetablobcmd.readCommand.parseByteArray("2,$[" + CELSSP_METADATA_OBJECT_INDEX_ID + "]$,$[" + CELSSP_METADATA_PARAMETER_INDEX_ID + "]$", m_database.parameterDict);

            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parLowerLimit = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_LOWER_LIMIT_ID, "INTEL INT32")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_LOWER_LIMIT_ID
            };
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parUpperLimit = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_UPPER_LIMIT_ID, "INTEL INT32")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_UPPER_LIMIT_ID
            };
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parDefaultValue = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_DEFAULT_VALUE_ID, "INTEL INT32")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_DEFAULT_VALUE_ID
            };
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parDecimalPlaces = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_DECIMAL_PLACES_ID, "BYTE")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_DECIMAL_PLACES_ID
            };
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parConversionFactor = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_CONVERSION_FACTOR_ID, "INTEL INT32")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_CONVERSION_FACTOR_ID
            };
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parDataType = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_DATA_TYPE_ID, "BYTE")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_DATA_TYPE_ID
            };
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parDataTypeSize = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_DATA_TYPE_SIZE_ID, "INTEL INT16")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_DATA_TYPE_SIZE_ID
            };
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> parPersistentInfo = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(CELSSP_METADATA_PERSISTENT_INFO_ID, "BYTE")
            {
                isGenerated = true,
                nameD = CELSSP_METADATA_PERSISTENT_INFO_ID
            };

            m_database.parameterDict.Add(parLowerLimit.id, parLowerLimit);
            m_database.parameterDict.Add(parUpperLimit.id, parUpperLimit);
            m_database.parameterDict.Add(parDefaultValue.id, parDefaultValue);
            m_database.parameterDict.Add(parDecimalPlaces.id, parDecimalPlaces);
            m_database.parameterDict.Add(parConversionFactor.id, parConversionFactor);
            m_database.parameterDict.Add(parDataType.id, parDataType);
            m_database.parameterDict.Add(parDataTypeSize.id, parDataTypeSize);
            m_database.parameterDict.Add(parPersistentInfo.id, parPersistentInfo);

            celmetablobcmd.Struct = new IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>()
            {
                name = Guid.NewGuid().ToString("N"),
            };

            celmetablobcmd.Struct.addParameter(parLowerLimit);
            celmetablobcmd.Struct.addParameter(parUpperLimit);
            celmetablobcmd.Struct.addParameter(parDefaultValue);
            celmetablobcmd.Struct.addParameter(parDecimalPlaces);
            celmetablobcmd.Struct.addParameter(parConversionFactor);
            celmetablobcmd.Struct.addParameter(parDataType);
            celmetablobcmd.Struct.addParameter(parDataTypeSize);
            celmetablobcmd.Struct.addParameter(parPersistentInfo);

            // The links in both directions let the database go from a parameter to its struct and
            // command, and back.
            celmetablobcmd.Struct.command = celmetablobcmd;
            parLowerLimit.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };
            parUpperLimit.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };
            parDefaultValue.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };
            parDecimalPlaces.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };
            parConversionFactor.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };
            parDataType.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };
            parDataTypeSize.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };
            parPersistentInfo.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { celmetablobcmd.Struct };

            m_database.structDict.Add(celmetablobcmd.Struct.name, celmetablobcmd.Struct);
            m_database.commandsDict.Add(celmetablobcmd.id, celmetablobcmd);
            m_standardCommands.Add(celmetablobcmd);
        }

        /// <summary>
        /// The three virtual parameters are registered first because the data commands' templates
        /// reference them. Reading persistent memory data therefore takes index, address and count
        /// from the values last written to those virtual parameters.
        /// </summary>
        private void addPersistentMemoryCommands()
        {
            addParameterInternal("$[Virtual]$", "$[Virtual]$",
            SSP52_PERSISTENT_MEMORY_INDEX_ID, "BYTE", "Persistent Memory Index");
            addParameterInternal("$[Virtual]$", "$[Virtual]$",
            SSP52_PERSISTENT_MEMORY_DATA_ADDR_ID, "MOTOROLA INT4", "Persistent Memory Data Address");
            addParameterInternal("$[Virtual]$", "$[Virtual]$",
            SSP52_PERSISTENT_MEMORY_DATA_COUNT_ID, "BYTE", "Persistent Memory Data Count");
            addParameterInternal("221,0", null,
            SSP52_PERSISTENT_MEMORY_COUNT_ID, "BYTE", "Persistent Memory Count");
            addParameterInternal("221, 1,$[" + SSP52_PERSISTENT_MEMORY_INDEX_ID + "]$", null,
            SSP52_PERSISTENT_MEMORY_SIZE_ID, "MOTOROLA INT4", "Persistent Memory Size");
            addParameterInternal("221, 2,$[" + SSP52_PERSISTENT_MEMORY_INDEX_ID + "]$,$[" + SSP52_PERSISTENT_MEMORY_DATA_ADDR_ID + "]$,$[" + SSP52_PERSISTENT_MEMORY_DATA_COUNT_ID + "]$", "222, 0,$[" + SSP52_PERSISTENT_MEMORY_INDEX_ID + "]$,$[" + SSP52_PERSISTENT_MEMORY_DATA_ADDR_ID + "]$",
            SSP52_PERSISTENT_MEMORY_DATA_ID, "BYTEARRAY", "Persistent Memory Data");
        }

        /// <summary>
        /// Scans the loaded commands for readable, database-defined, fixed-size, non-virtual ones
        /// without index parameters. Commands whose struct size equals the request telegram length
        /// minus 11 are skipped. The one with the smallest readDuration is kept. Throws when no
        /// command qualifies, which makes the database load fail.
        /// </summary>
        private void findFastestReadCommand()
        {
            m_FastestReadCommand = null;
            foreach (IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> command in m_database.commandsDict.Values)
            {
                if (command.isReadable && !command.isGenerated && command.Struct.isFixedSize && !command.readCommand.isVirtualCommand && !command.readCommand.hasIndexParameters)
                {
                    // The telegram is built with device type 0, serial 0 and size 255 only to
                    // measure its length. A 13-byte request gives 13 - 11 = 2, so a 2-byte struct
                    // is skipped.
                    if (command.Struct.size.totalBytes != command.readCommand.getSSPCommand(0, 0, 255).Length - 2 - 4 - 1 - 1 - 1 - 2)
                    {   //we don't want to use any error responses...
                        if (m_FastestReadCommand == null || command.Struct.readDuration < m_FastestReadCommand.Struct.readDuration)
                        {
                            m_FastestReadCommand = command;
                        }
                    }
                }
            }
            if (m_FastestReadCommand == null)
            {
                throw new Exception("There is no read a_command for IsDeviceConnected functionality in the database.");
            }
        }

        /// <summary>
        /// Creates a generated command around one parameter. A null template means no read or no
        /// write direction. Virtual directions get timeout 0, so they pass the duration check and
        /// never go to the device. The command, its single-item struct and the parameter are linked
        /// and registered in all three database dictionaries.
        /// </summary>
        private void addParameterInternal(string a_strReadCommand, string a_strWriteCommand, string a_strID, string a_strType, string a_strNameD)
        {
            IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> command = new IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>()
            {
                id = Guid.NewGuid().ToString("N"),
                isGenerated = true
            };
            if (a_strReadCommand != null)
            {
                command.readCommand = new IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand();
                command.isReadable = true;
                // The timeout is copied now, which is why the standardCommandsTimeout setter later
                // walks m_standardCommands.
                command.readTimeout = standardCommandsTimeout;
                command.readCommand.parseByteArray(a_strReadCommand, m_database.parameterDict);
                if (command.readCommand.isVirtualCommand)
                {
                    command.readTimeout = 0;
                }
            }
            if (a_strWriteCommand != null)
            {
                command.writeCommand = new IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand();
                command.isWriteable = true;
                command.writeTimeout = standardCommandsTimeout;
                command.writeCommand.parseByteArray(a_strWriteCommand, m_database.parameterDict);
                if (command.writeCommand.isVirtualCommand)
                {
                    command.writeTimeout = 0;
                }
            }
            IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> cSSPParameter = new IXRIRIO.CommunicationDatabase.CParameter<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(a_strID, a_strType)
            {
                isGenerated = true,
                nameD = a_strNameD
            };
            // Dictionary.Add throws if the id is already registered.
            m_database.parameterDict.Add(cSSPParameter.id, cSSPParameter);
            command.Struct = new IXRIRIO.CommunicationDatabase.CItemStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>(cSSPParameter)
            {
                command = command
            };
            cSSPParameter.structs = new List<IXRIRIO.CommunicationDatabase.CStruct<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>>() { command.Struct };
            m_database.structDict.Add(command.Struct.name, command.Struct);
            m_database.commandsDict.Add(command.id, command);
            m_standardCommands.Add(command);
        }

        /// <summary>
        /// Splits "X:Y" into command ids and adds each known one once. It returns false at the
        /// first unknown id, and ids after it are not added.
        /// </summary>
        private Boolean processForcedCommandToken(String a_strTolkenSecondPart, IList<IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand>> a_forcedCommands)
        {
            string[] forcedCommandIDs = a_strTolkenSecondPart.Split(':');
            foreach (String forcedCommandID in forcedCommandIDs)
            {
                if (!m_database.commandsDict.ContainsKey(forcedCommandID))
                {
                    return false;
                }
                IXRIRIO.CommunicationDatabase.CCommunicationCommand<IXRIRIO.CommunicationDatabase.SSP.CSSPReadCommand, IXRIRIO.CommunicationDatabase.SSP.CSSPWriteCommand> forcedCommand = m_database.commandsDict[forcedCommandID];
                if (!a_forcedCommands.Contains(forcedCommand))
                {
                    a_forcedCommands.Add(forcedCommand);
                }
            }
            return true;
        }

        /// <summary>
        /// Turns "A=1:B=2" into two parameters with data "1" and "2". A part with no '=' or more
        /// than one, such as "A=1=2", returns false after the earlier parts were already added.
        /// </summary>
        private Boolean processWriteTolken(String a_strTolkenSecondPart, List<IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter> a_writeParameterActionsList)
        {
            string[] writeActions = a_strTolkenSecondPart.Split(':');
            foreach (String writeAction in writeActions)
            {
                string[] IDAndValue = writeAction.Split('=');
                if (IDAndValue.Length != 2)
                {
                    return false;
                }
                a_writeParameterActionsList.Add(new IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter()
                {
                    id = IDAndValue[0],
                    data = IDAndValue[1]
                });
            }
            return true;
        }

        /// <summary>
        /// Every entry is tagged "SSP". In this class priority 0 marks failures and 1 marks normal
        /// progress messages.
        /// </summary>
        public void addLogLine(string a_strMessage, int a_nPriority)
        {
            log.addLogLine("SSP", a_strMessage, a_nPriority);
        }
    }
}
