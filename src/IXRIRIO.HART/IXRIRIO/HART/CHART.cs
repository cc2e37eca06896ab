/*
 * Talks HART over a serial connection: it loads a device database, builds request frames, receives
 * and checks replies, and copies their data into caller-supplied CReadWriteParameter objects.
 * Callers set addressing (long, short or through a remote IO gateway), call openConnection and
 * loadDatabase, then readParametersFromDevice or writeParametersToDevice. Those two filter the
 * IDs, split off the ones with $[write:...]$ tokens, let the database choose commands and send
 * each command through executeCommand with busy and error retries. executeCommand owns the byte
 * exchange and wraps requests in command 77 for remote IO. Setting changes reach the optional HART
 * monitor via updateHARTSettings, and lock(this) guards shared connection and database state.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IXRIRIO.HART
{
    using BasicSerialComm;
    using CommunicationDatabase;
    using GenericSCM2;
    using HARTMonitor;
    using HartCommunicationDatabase;
    using PureBaseTools;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using TurboDataSet;

    /// <summary>
    /// Acts both as the settings object handed to the monitor's updateHARTSettings and as the
    /// protocol object passed to provider.createNewConnectionInstance when a link is opened.
    /// </summary>
    public class CHART : IHARTSettings, ISerialProtocol
    {
        /// <summary>
        /// Keys of the parameters registered by addStandartParameters. They live in
        /// m_database.parameterDict, so callers can request them like database parameters, and
        /// executeCommand sets the command 77 ones directly to wrap remote IO requests.
        /// </summary>
        public const string
            COMMAND0_EXPANDED_DEVICE_TYPE_ID = "$$COMMAND0_EXPANDED_DEVICE_TYPE",
            COMMAND0_HART_REV = "$$COMMAND0_HART_REV",
            COMMAND0_DEVICE_REV = "$$COMMAND0_DEVICE_REV",
            COMMAND0_SOFTWARE_REV = "$$COMMAND0_SOFTWARE_REV",
            COMMAND0_FLAGS = "$$COMMAND0_FLAGS",
            COMMAND0_DEVICE_ID = "$$COMMAND0_DEVICE_ID",
            COMMAND12_MESSAGE_ID = "$$COMMAND12_MESSAGE_ID",
            COMMAND20_LONG_TAG_ID = "$$COMMAND20_LONG_TAG_ID",
            COMMAND77_IO_CARD_ID = "$$COMMAND77_IO_CARD",
            COMMAND77_IO_CHANNEL_ID = "$$COMMAND77_IO_CHANNEL",
            COMMAND77_TRANSMIT_PREAMBLE_COUNT_ID = "$$COMMAND77_TRANSMIT_PREAMBLE_COUNT",
            COMMAND77_EMBEDDED_COMMAND_REQUEST_ID = "$$COMMAND77_EMBEDDED_COMMAND_REQUEST",
            COMMAND77_EMBEDDED_COMMAND_RESPONSE_ID = "$$COMMAND77_EMBEDDED_COMMAND_RESPONSE",
            COMMAND84_SUB_DEVICE_INDEX_ID = "$$COMMAND84_SUB_DEVICE_INDEX",
            COMMAND84_IO_CARD_ID = "$$COMMAND84_IO_CARD",
            COMMAND84_CHANNEL_ID = "$$COMMAND84_CHANNEL",
            COMMAND84_MANUFACTURER_ID_ID = "$$COMMAND84_MANUFACTURER_ID",
            COMMAND84_EXPANDED_DEVICE_TYPE_ID = "$$COMMAND84_EXPANDED_DEVICE_TYPE",
            COMMAND84_DEVICE_ID = "$$COMMAND84_DEVICE_ID",
            COMMAND84_UNIVERSAL_COMMAND_REV_ID = "$$COMMAND84_UNIVERSAL_COMMAND_REV",
            COMMAND84_LONG_TAG_ID = "$$COMMAND84_LONG_TAG",
            COMMAND106_FLUSH_DELAYED_RESPONSE_ID = "$$COMMAND106_FLUSH_DELAYED_RESPONSE_ID";
        /// <summary>
        /// Upper-case hex digits indexed by a 4-bit value 0 to 15; getStringForBytes turns each
        /// byte into two of them.
        /// </summary>
        private static readonly char[] HEX_TABLE = {
            '0', '1', '2', '3',
            '4', '5', '6', '7',
            '8', '9', 'A', 'B',
            'C', 'D', 'E', 'F'
        };
        /// <summary>
        /// Serial link created by provider.createNewConnectionInstance in openConnection; it stays
        /// null until the first open, which is why reopen checks for null.
        /// </summary>
        private CSerialConnection m_hardwareHART;
        /// <summary>
        /// Holds commands, structs and parameters; the standard $$ commands are added to it in the
        /// constructor and again after every loadDatabase.
        /// </summary>
        private readonly CCELHARTCommunicationDatabaseManager m_database = new CCELHARTCommunicationDatabaseManager();
        /// <summary>
        /// Upper limit in milliseconds for timeout × maxErrorRetries of one command. With the
        /// default two retries a timeout of 7000 ms passes (7000 × 2 = 14000, not greater), while
        /// 7001 ms is rejected before anything is sent.
        /// </summary>
        private int MAX_COMMAND_DURATION = 14000;
        /// <summary>
        /// Pause in milliseconds after a failed exchange, before the error retry logic runs.
        /// </summary>
        private int ERROR_SLEEP_TIME = 1000;
        /// <summary>
        /// Restarted on openConnection and on each return path of executeCommand's exchange.
        /// </summary>
        private readonly CPerformanceCounter m_commandDistPC = new CPerformanceCounter();
        /// <summary>
        /// Microsecond sleeper used to pad the send time in executeCommand; recreated on each
        /// openConnection after the previous one is disposed.
        /// </summary>
        private CMMSleep m_sleep;
        /// <summary>
        /// Readable database command with the smallest Struct.readDuration, chosen by
        /// findFastestReadCommand after each database load.
        /// </summary>
        private CCommunicationCommand<CHartReadCommand, CHartWriteCommand> m_FastestReadCommand;
        private readonly List<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>> m_standardCommands = new List<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>();
        /// <summary>
        /// Path of the loaded database (a full path, or the search part plus file name for a turbo
        /// file) and a connection string that this class only stores and logs.
        /// </summary>
        private string m_strDatabaseFileName, m_strConnection;

        /// <summary>
        /// Semicolon-separated directories searched by loadDatabase when the given file does not
        /// exist. The default empty string yields one empty part, so only the name as given is
        /// tried.
        /// </summary>
        public string additionalCommDBSearchPath { get; set; } = "";
        private BaseResourceManager.CBaseLanguageResourceManager m_rm;

        /// <summary>
        /// Never null: the initializer and the log setter both substitute CNullLogging, so
        /// addLogLine can call it without checks.
        /// </summary>
        private GenericSCM2.ILogging m_logging = new GenericSCM2.CNullLogging();

        /// <summary>
        /// Default 1200 baud; it can only change while closed (see baud) and feeds
        /// setDuartionParams.
        /// </summary>
        private int m_nBaud = 1200;

        /// <summary>
        /// Busy or delayed-transfer replies are resent up to this many times with m_nBusyWait ms
        /// between them, so with the defaults one command can wait about 100 × 300 ms = 30 s.
        /// </summary>
        private int m_nMaxBusyRetries = 100;

        private int m_nBusyWait = 300;

        /// <summary>
        /// Extra attempts after a failed exchange or bad checksum; 2 means at most three sends per
        /// command, and the value also scales the MAX_COMMAND_DURATION check.
        /// </summary>
        private int m_nMaxErrorRetries = 2;

        /// <summary>
        /// Created once by startMonitor from hartMonitorProvider; every monitor call in this class
        /// uses ?., so a missing monitor or provider is tolerated.
        /// </summary>
        private HARTMonitor.IHARTMonitor m_hartMonitor;

        /// <summary>
        /// True between a successful openConnection and closeConnection. The read and write loops
        /// test it before each command, so a close from another thread stops further sends.
        /// </summary>
        private bool m_bOpen = false;

        /// <summary>
        /// Raised by the baud setter only when the value actually changes.
        /// </summary>
        public event EventHandler baudChanged;

        /// <summary>
        /// Gateway addressing used when useRemoteIO is true: executeCommand sends command 77 to the
        /// gateway's type and ID, carrying card, channel and the embedded request for the field
        /// device.
        /// </summary>
        private bool m_BuseRemoteIO = false;
        private byte m_nRemoteIOPollingAddress = 0;
        private byte m_nRemoteIOIOCard = 0;
        private byte m_nRemoteIOChannel = 0;
        private UInt16 m_nRemoteIOExpandedDeviceType = 0;
        private int m_nRemoteIODeviceID = 0;
        /// <summary>
        /// Set after each exchange in executeCommand that received a full frame, before any remote
        /// IO unwrapping.
        /// </summary>
        private DateTime m_lastAswerReceived = DateTime.MinValue;
        /// <summary>
        /// Preamble count for the outer command 77 frame to the gateway, while m_nPreambles stays
        /// the count for the field-device frame inside it.
        /// </summary>
        private byte m_nRemoteIOPreambles = 5;
        private byte m_nPreambles = 5;

        /// <summary>
        /// When true, frames are built with pollingAddress instead of expandedDeviceType and
        /// deviceID.
        /// </summary>
        private bool m_bUseShortAddressing = false;

        /// <summary>
        /// Factory for serial links; it must be set before openConnection calls it.
        /// </summary>
        public static IBasicSerialCommPlatformProvider provider { get; set; }

        /// <summary>
        /// Optional factory for the HART monitor; when it is null, startMonitor leaves monitoring
        /// off.
        /// </summary>
        public static IHARTMonitorPlattformProvider hartMonitorProvider { get; set; }

        /// <summary>
        /// Loads the language strings used in error texts and registers the standard commands, so
        /// they exist even before a database is loaded.
        /// </summary>
        public CHART()
        {
            m_rm = new BaseResourceManager.CBaseLanguageResourceManager();
            m_rm.loadFromXMLFile("HARTLanguages.xml");
            addStandartParameters();
        }

        /// <summary>
        /// Null before a database loads and after a load whose findFastestReadCommand threw, since
        /// that method clears the field first.
        /// </summary>
        public CCommunicationCommand<CHartReadCommand, CHartWriteCommand> fastestReadCommand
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
        public string connection
        {
            get => m_strConnection;
            set => m_strConnection = value;
        }

        public string address
        {
            get => getAddressString();
        }

        /// <summary>
        /// Parses an address string into the addressing properties: 0x, 4 hex digits of expanded
        /// device type and 6 hex digits of device ID, optionally followed by [card/channel]\ and a
        /// second 0x address. Example: 0x1b00000102[10/0]\0x1b00000305 sets the gateway to type
        /// 0x1B00, ID 0x000102, card 10, channel 0, and the device to type 0x1B00, ID 0x000305.
        /// Short addressing is switched off in every case. Properties assigned before a failing
        /// check or parse keep their new values.
        /// </summary>
        public void setAddressString(string a_strAddress)
        {
            useShortAddressing = false;
            //0x1b000102[10/0]\0x1b000102
            if (!(a_strAddress.StartsWith("0x")))
            {
                throw new ArgumentException();
            }
            // Cleared first, so an address without a backslash leaves remote IO off.
            useRemoteIO = false;

            expandedDeviceType = UInt16.Parse(a_strAddress.Substring(2, 4), NumberStyles.HexNumber);
            deviceID = Int32.Parse(a_strAddress.Substring(6, 6), NumberStyles.HexNumber);
            // A backslash switches to gateway form, where the address parsed so far belongs to the
            // gateway.
            if (a_strAddress.Contains('\\'))
            {
                useRemoteIO = true;
                remoteIODeviceID = deviceID;
                remoteIOExpandedDeviceType = expandedDeviceType;

                // The gateway part must be exactly 12 characters (0x + 4 + 6), so '[' has to sit
                // at index 12.
                if (a_strAddress[12] != '[')
                {
                    throw new ArgumentException();
                }
                // Takes the text up to the first ']' and requires exactly one '/', e.g. "10/0"
                // gives card 10 and channel 0; Byte.Parse throws for values above 255.
                var strIOCard = a_strAddress.Substring(13, a_strAddress.IndexOf("]") - 13);
                var strIOParts = strIOCard.Split('/');
                if (strIOParts.Length != 2)
                {
                    throw new ArgumentException();
                }
                remoteIOIOCard = Byte.Parse(strIOParts[0]);
                remoteIOChannel = Byte.Parse(strIOParts[1]);

                // Skips the backslash and its "0x" (3 characters) to reach the field device's
                // 4-digit type, then 4 more characters for its 6-digit ID.
                expandedDeviceType = UInt16.Parse(a_strAddress.Substring(a_strAddress.IndexOf('\\') + 3, 4), NumberStyles.HexNumber);
                deviceID = Int32.Parse(a_strAddress.Substring(a_strAddress.IndexOf('\\') + 7, 6), NumberStyles.HexNumber);
            }

            return;
        }

        /// <summary>
        /// Builds the inverse of setAddressString with lower-case hex: the gateway part plus
        /// "[card/channel]\" when remote IO is on, then the device part; type 0x1B00 with ID 258
        /// gives "0x1b00000102". Short addressing and pollingAddress are not part of the string.
        /// </summary>
        public string getAddressString()
        {
            var strAddress = "";

            if (useRemoteIO)
            {
                strAddress += "0x" + remoteIOExpandedDeviceType.ToString("x4") + remoteIODeviceID.ToString("x6") + "[" + remoteIOIOCard.ToString() + "/" + remoteIOChannel.ToString() + "]" + "\\";
            }
            strAddress += "0x" + expandedDeviceType.ToString("x4") + deviceID.ToString("x6");

            return strAddress;
        }

        /// <summary>
        /// Passed straight to the database; unlike the size limits below, it does not notify the
        /// monitor.
        /// </summary>
        public bool enableCELOptimization
        {
            get => m_database.enableCELOptimization;
            set => m_database.enableCELOptimization = value;
        }
        /// <summary>
        /// Both size limits are stored in the database and also pushed to the monitor.
        /// </summary>
        public int maxCELReadStructSize
        {
            get => m_database.maxCELStructSize;
            set
            {
                m_database.maxCELStructSize = value;
                updateHARTSettings();
            }
        }
        public int maxCELCommandSize
        {
            get => m_database.maxCELCommandSize;
            set
            {
                m_database.maxCELCommandSize = value;
                updateHARTSettings();
            }
        }

        public BaseResourceManager.CBaseLanguageResourceManager rm
        {
            get => m_rm;
            private set => m_rm = value;
        }
        /// <summary>
        /// Switches the resource manager's language, which changes later localized error texts and
        /// the response-code texts in processErrorResponse, and tells the monitor.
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
                updateHARTSettings();
                return;
            }
        }
        public GenericSCM2.ILogging log
        {
            get
            {
                return m_logging;
            }
            set
            {
                if (value == null)
                {
                    m_logging = new GenericSCM2.CNullLogging();
                }
                else
                {
                    m_logging = value;
                }
                return;
            }
        }

        /// <summary>
        /// The monitor callbacks below forward to the monitor if one was created and do nothing
        /// otherwise.
        /// </summary>
        public void onMonitorTimeout()
        {
            m_hartMonitor?.onTimeout();
        }
        public void onMonitorError(string a_strError)
        {
            m_hartMonitor?.onError(a_strError);
        }
        /// <summary>
        /// Creates and starts the monitor only on the first call that gets one from the provider.
        /// Every call then hands it the current database, which initAfterDatabaseLoad also does
        /// after a reload.
        /// </summary>
        public void startMonitor()
        {
            if (m_hartMonitor == null)
            {
                m_hartMonitor = hartMonitorProvider?.createHARTMonitor();
                m_hartMonitor?.start();
            }

            if (m_hartMonitor != null)
            {
                m_hartMonitor.database = m_database;
            }

            return;
        }
        /// <summary>
        /// Pushes this object as the current settings to the monitor; called after setting changes,
        /// opens, closes and reopens so the monitor stays in step.
        /// </summary>
        private void updateHARTSettings()
        {
            m_hartMonitor?.updateHARTSettings(this);
        }

        public void stopMonitor()
        {
            m_hartMonitor?.stop();
            return;
        }
        public void onNoiseData(byte[] a_nBytes)
        {
            m_hartMonitor?.onNoiseData(a_nBytes);
        }

        /// <summary>
        /// The baud rate can only change while closed, because the open link was created with the
        /// old value. The new rate reaches setDuartionParams on the next openConnection or database
        /// load.
        /// </summary>
        public int baud
        {
            get
            {
                return m_nBaud;
            }
            set
            {
                if (m_nBaud == value)
                {
                    return;
                }
                if (m_bOpen)
                {
                    throw new NotSupportedException("HART can not change the baudrate while the communication is active.");
                }
                m_nBaud = value;
                baudChanged?.Invoke(this, EventArgs.Empty);
                return;
            }
        }

        /// <summary>
        /// Fixed serial format: odd parity and no flow control, whatever else is configured.
        /// </summary>
        public ParityType parity
        {
            get
            {
                return ParityType.ODD;

            }
        }

        public FlowControl flowControl
        {
            get
            {
                return FlowControl.FlowNone;
            }
        }
        /// <summary>
        /// True only when a link exists and reports that it must be reopened; reopenConnection acts
        /// only then.
        /// </summary>
        public bool reopen
        {
            get
            {

                if (m_hardwareHART == null)
                {
                    return false;
                }
                return m_hardwareHART.isReopenRequired;
            }
        }
        /// <summary>
        /// These three address properties are plain auto-properties, so unlike the remote IO and
        /// preamble setters they do not notify the monitor.
        /// </summary>
        public byte pollingAddress { get; set; }

        public int deviceID { get; set; }

        public UInt16 expandedDeviceType { get; set; }

        public bool isOpen
        {
            get
            {
                return m_bOpen;
            }
        }
        /// <summary>
        /// The retry and wait settings are read inside each retry loop, so a change affects the
        /// next attempt; each setter also notifies the monitor.
        /// </summary>
        public int maxBusyRetries
        {
            get
            {
                return m_nMaxBusyRetries;
            }
            set
            {
                m_nMaxBusyRetries = value;
                updateHARTSettings();
                return;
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
                updateHARTSettings();
                return;
            }
        }

        public int maxErrorRetries
        {
            get
            {
                return m_nMaxErrorRetries;
            }
            set
            {
                m_nMaxErrorRetries = value;
                updateHARTSettings();
                return;
            }
        }

        public DateTime lastAswerReceived
        {
            get => m_lastAswerReceived;
        }
        /// <summary>
        /// When on, executeCommand wraps every request in command 77;
        /// writeDelayedResponseFlushToRemoteIO switches it off temporarily and restores it.
        /// </summary>
        public bool useRemoteIO
        {
            get
            {
                return m_BuseRemoteIO;
            }
            set
            {
                m_BuseRemoteIO = value;
                updateHARTSettings();
            }
        }
        public byte remoteIOPollingAddress
        {
            get => m_nRemoteIOPollingAddress;
            set
            {
                m_nRemoteIOPollingAddress = value;
                updateHARTSettings();
            }
        }
        public byte remoteIOIOCard
        {
            get => m_nRemoteIOIOCard;
            set
            {
                m_nRemoteIOIOCard = value;
                updateHARTSettings();
            }
        }
        public byte remoteIOChannel
        {
            get => m_nRemoteIOChannel;
            set
            {
                m_nRemoteIOChannel = value;
                updateHARTSettings();
            }
        }
        public ushort remoteIOExpandedDeviceType
        {
            get => m_nRemoteIOExpandedDeviceType;
            set
            {
                m_nRemoteIOExpandedDeviceType = value;
                updateHARTSettings();
            }
        }
        public int remoteIODeviceID
        {
            get => m_nRemoteIODeviceID;
            set
            {
                m_nRemoteIODeviceID = value;
                updateHARTSettings();
            }
        }
        public byte remoteIOPreambles
        {
            get => m_nRemoteIOPreambles;
            set
            {
                m_nRemoteIOPreambles = value;
                updateHARTSettings();
            }
        }
        public byte preambles
        {
            get => m_nPreambles;
            set
            {
                m_nPreambles = value;
                updateHARTSettings();
            }
        }
        public bool useShortAddressing
        {
            get => m_bUseShortAddressing;
            set
            {
                m_bUseShortAddressing = value;
                updateHARTSettings();
            }
        }
        /// <summary>
        /// Replaces any open link with a fresh one from provider, opens it and renews the sleeper.
        /// m_bOpen is set before setDuartionParams and updateHARTSettings, so the monitor sees the
        /// open state. Throws with a localized message if the provider returns null.
        /// </summary>
        public void openConnection()
        {
            lock (this)
            {
                addLogLine($"{nameof(CHART)}::{nameof(openConnection)}() Connection:" + m_strConnection, 1);
                if (m_bOpen)
                {
                    closeConnection();
                }

                // Closes a link that is still physically open even when m_bOpen was false, so the
                // port is released before a new instance is created.
                if (m_hardwareHART != null && m_hardwareHART.isOpen)
                {
                    m_hardwareHART.closeConnection();
                }
                m_hardwareHART = provider.createNewConnectionInstance(this);
                if (m_hardwareHART == null)
                {
                    throw new Exception(m_rm.getString("strNotConnectedToDeviceException"));
                }

                m_hardwareHART.openConnection();

                if (m_sleep != null)
                {
                    m_sleep.Dispose();
                    m_sleep = null;
                }
                m_sleep = new CMMSleep();

                m_bOpen = true;

                setDuartionParams();

                m_commandDistPC.start();

                updateHARTSettings();

                return;
            }
        }
        /// <summary>
        /// Does nothing when not open; m_hardwareHART is kept, so reopen and a later openConnection
        /// still see it.
        /// </summary>
        public void closeConnection()
        {
            lock (this)
            {
                addLogLine($"{nameof(CHART)}::{nameof(closeConnection)}()", 1);
                if (!m_bOpen)
                {
                    return;
                }

                m_hardwareHART.closeConnection();
                m_bOpen = false;
                updateHARTSettings();
                return;
            }
        }

        /// <summary>
        /// Finds and loads a database file. The path as given wins if it exists; otherwise each
        /// non-empty part of additionalCommDBSearchPath is tried in order, first by a recursive
        /// search below that directory for the file name, then as a turbo file at part + name. The
        /// first part that yields a file is loaded and followed by initAfterDatabaseLoad. Any
        /// failure, including no part matching, is rethrown as a localized exception with the
        /// original as inner exception.
        /// </summary>
        public void loadDatabase(string a_strFilename)
        {
            lock (this)
            {
                addLogLine($"{nameof(CHART)}::{nameof(loadDatabase)}() {a_strFilename}", 1);
                try
                {
                    m_strDatabaseFileName = "";
                    bool bLoadOK = false;
                    // Example: "dirA;dirB" gives two parts; the default "" gives one empty part,
                    // which passes the name unchanged to loadXML.
                    var searchPathParts = additionalCommDBSearchPath.Split(new char[] { ';' });
                    foreach (var searchPathPart in searchPathParts)
                    {
                        var strTrueFileName = a_strFilename;
                        if (!File.Exists(strTrueFileName))
                        {
                            if (searchPathPart != "")
                            {
                                string[] fileNames = new string[] { };
                                if (Directory.Exists(searchPathPart))
                                {
                                    fileNames = Directory.GetFiles(searchPathPart, Path.GetFileName(strTrueFileName), SearchOption.AllDirectories);
                                }

                                if (fileNames.Length != 0)
                                {
                                    //load db from searchpath-instance_file
                                    strTrueFileName = fileNames.First();
                                }
                                else if (CTurboDataSet.isFileAvailable(searchPathPart + a_strFilename))
                                {
                                    //load db from searchpath-turboFile
                                    strTrueFileName = searchPathPart + a_strFilename;
                                    // The part and name are concatenated without a separator, and
                                    // the path is stored as built, so the Path.GetFullPath below
                                    // is skipped for turbo files.
                                    m_strDatabaseFileName = strTrueFileName;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                        // A given path that exists is loaded on the first iteration, before any
                        // search part is looked at.
                        m_database.loadXML(strTrueFileName);

                        if (m_strDatabaseFileName == "")
                        {
                            m_strDatabaseFileName = Path.GetFullPath(strTrueFileName);
                        }

                        // Runs inside the try, so a database without a usable fastest read command
                        // also makes the load fail.
                        initAfterDatabaseLoad();

                        bLoadOK = true;
                        break;
                    }
                    if (!bLoadOK)
                    {
                        throw new FileNotFoundException(a_strFilename);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    throw new Exception(m_rm.getString("strDeviceFileLoadErrorException"), ex);
                }
            }
        }

        /// <summary>
        /// Re-registers the standard commands in the new database, then picks the fastest read
        /// command, recomputes durations and rebinds the monitor; findFastestReadCommand throws if
        /// no command qualifies.
        /// </summary>
        private void initAfterDatabaseLoad()
        {
            addStandartParameters();
            findFastestReadCommand();
            setDuartionParams();
            if (m_hartMonitor != null)
            {
                m_hartMonitor.database = m_database;
            }
            updateHARTSettings();
            return;
        }

        /// <summary>
        /// Reads the requested parameters and stores data, error and timestamp in each
        /// CReadWriteParameter. With a_bLoop the whole command set is read over and over with exact
        /// struct analysis, and it only ends when the progress delegate cancels or an exception
        /// leaves the method. Unknown, non-readable or unconnected requests get errors instead of
        /// being read. Progress is reported after each command, and false from onProgress returns
        /// at once.
        /// </summary>
        public void readParametersFromDevice(IList<CReadWriteParameter> a_ParameterList, bool a_bLoop, ProgressDelegate a_progessDelegate)
        {
            addLogLine($"{nameof(CHART)}::{nameof(readParametersFromDevice)}() Count:" + a_ParameterList.Count.ToString() + " Loop:" + a_bLoop.ToString(), 1);
            if (!checkOpen(a_ParameterList))
            {
                return;
            }

            // Keeps only IDs that are known and readable in the database; the others already carry
            // errors and are skipped from here on.
            IList<CReadWriteParameter> workingParameterList = createWorkingParameterList(a_ParameterList, true);
            if (workingParameterList.Count == 0)
            {
                onProgress(a_progessDelegate);
                return;
            }
            //2. seperate normal/complexwrite parameters
            List<CReadWriteParameter> normalParameters, complexWriteParameters;
            buildComplexWriteParametersSeperatedLists(workingParameterList, out normalParameters, out complexWriteParameters);
            //3. checkSturctOptimize, optimize complexwriteCommands
            var analyseQualiry = TStructAnalyseQuality.fast;
            if (a_bLoop)
            {
                analyseQualiry = TStructAnalyseQuality.exact;
            }
            List<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>> commandsListList;
            Dictionary<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>, Dictionary<string, CReadWriteParameter>> commandsListParametersDict;

            // The first list covers all normal parameters, and each complex write parameter gets a
            // list of its own after it.
            if (!buildReadCommandsLists(analyseQualiry, workingParameterList, normalParameters, complexWriteParameters, out commandsListList, out commandsListParametersDict))
            {
                return;
            }
            do
            {
                var bNextRun = false;
                foreach (var commandList in commandsListList)
                {
                    // Results are matched by plain ID only within this list's dictionary, so a
                    // parameter is updated only by the commands of its own list.
                    var parameterDict = commandsListParametersDict[commandList];

                    foreach (var currentC in commandList)
                    {
                        if (currentC.readCommand != null)
                        {

                            // Virtual commands send nothing; the values already in the struct are
                            // copied out.
                            if (currentC.readCommand.isVirtualCommand)
                            {
                                addLogLine($"{nameof(CHART)}::{nameof(readParametersFromDevice)}() virtual Command :" + currentC.id, 1);
                                //nothing to do but assign flags :D
                                assignValues(parameterDict, currentC, a_bLoop, CPerformanceCounter.getAbsoluteMS());
                            }
                            else
                            {

                                if (!m_bOpen)
                                {
                                    //We ended up in the middle of a loop and were closed in the meantime
                                    setCommandParametersError(parameterDict, currentC, TParameterErrorInfo.NOT_CONNECTED, CPerformanceCounter.getAbsoluteMS());
                                    if (!onProgress(a_progessDelegate))//cancled
                                    {
                                        return;
                                    }
                                    continue;
                                }
                                // A link that dropped while still marked open is reopened under
                                // the lock; m_bOpen is false during the reopen, so the monitor
                                // sees a closed state in between.
                                lock (this)
                                {
                                    if (m_bOpen && !m_hardwareHART.isOpen)
                                    {
                                        m_bOpen = false;
                                        updateHARTSettings();
                                        m_hardwareHART.openConnection();
                                        m_bOpen = true;
                                        updateHARTSettings();
                                    }
                                }
                                // Example: readTimeout 300 with maxErrorRetries 2 gives 600 ms and
                                // passes; 8000 with 2 gives 16000 > 14000, and the command fails
                                // without sending.
                                if (currentC.readTimeout * maxErrorRetries > MAX_COMMAND_DURATION)
                                {
                                    setCommandParametersError(parameterDict, currentC, new TParameterErrorInfo()
                                    {
                                        errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
                                        errorText = "Max. Command Duration (readTimeout*maxErrorRetries) >" + MAX_COMMAND_DURATION.ToString() + "ms"
                                    }, CPerformanceCounter.getAbsoluteMS());
                                    if (!onProgress(a_progessDelegate))
                                    {
                                        return;
                                    }
                                    continue;
                                }
                                //assign additional params(Command377 issue) for all commands (afterC0-met s with write implementation)
                                if (bNextRun)
                                {
                                    // From the second list on (the complex write lists), the
                                    // $[write:...]$ actions in the list's first parameter ID are
                                    // written before the read, e.g. "$[write:IDX=2]$VALUE" writes
                                    // IDX = 2 and then reads VALUE. If a pre-write fails, its
                                    // error is copied to that parameter and the command is skipped
                                    // without a progress report.
                                    var tmp = parameterDict.GetEnumerator();
                                    tmp.MoveNext();
                                    var firstRWP = tmp.Current.Value;

                                    var preWriteCommands = getWriteParametersList(firstRWP.id);
                                    if (!doPreWriteCommands(firstRWP, preWriteCommands))
                                    {
                                        addLogLine($"{nameof(CHART)}::{nameof(readParametersFromDevice)}() doPreWriteCommands() failed for command :" + currentC.id, 0);
                                        continue;
                                    }
                                }

                                int nErrorRetryAttempt = 0;
                                int nBusyRetryAttempt = 0;
                                bool bResendBecauseBusy = false;
                                bool bErrorOccured = false;
                                byte[] result = null;
                                long nTimeStamp;
                                byte[] commandBytes;
                                // The frame is built once and resent unchanged on every retry.
                                if (useShortAddressing)
                                {
                                    commandBytes = currentC.readCommand.getHARTCommand(preambles, pollingAddress);
                                }
                                else
                                {
                                    commandBytes = currentC.readCommand.getHARTCommand(preambles, expandedDeviceType, deviceID);
                                }
                                // Each attempt ends one of four ways: a failed exchange (sleep 1
                                // s, then an error retry), a bad checksum (an error retry without
                                // the sleep), a busy or delayed-transfer reply (wait busyWait,
                                // then resend, up to maxBusyRetries), or an error reply (stop and
                                // report it). Error retries call reopenConnection and resend up to
                                // maxErrorRetries times; if reopening throws, the loop ends with
                                // the error. A good reply ends the loop at once.
                                do
                                {
                                    bool bGeneralRetry = false;//error in transfer(noisedata)
                                    bool bBusyRetry = false;//well known error, can be handled by repeat after delay
                                    bErrorOccured = !(executeCommand(commandBytes, out result, currentC.readTimeout, currentC));
                                    nTimeStamp = CPerformanceCounter.getAbsoluteMS();
                                    //check problems
                                    if (bErrorOccured)
                                    {
                                        bGeneralRetry = true;
                                        Thread.Sleep(ERROR_SLEEP_TIME);
                                    }
                                    else if (!CHartCommandBase.checkChecksum(result))
                                    {
                                        bGeneralRetry = true;
                                        bErrorOccured = true;
                                    }
                                    else if (isBusyResponse(result))
                                    {
                                        bBusyRetry = true;
                                    }
                                    else if (isErrorResponse(result))
                                    {
                                        break;
                                    }
                                    bResendBecauseBusy = false;
                                    if (bBusyRetry)
                                    {
                                        nBusyRetryAttempt++;
                                        if (nBusyRetryAttempt <= m_nMaxBusyRetries)
                                        {
                                            // Busy waits report progress as not a safe point,
                                            // since the command is still in progress.
                                            if (!onProgress(a_progessDelegate, false))
                                            {
                                                return;
                                            }
                                            bResendBecauseBusy = true;
                                            Thread.Sleep(m_nBusyWait);
                                        }
                                    }
                                    else if (bGeneralRetry)
                                    {
                                        nErrorRetryAttempt++;
                                        if (nErrorRetryAttempt <= m_nMaxErrorRetries)
                                        {
                                            try
                                            {
                                                reopenConnection();
                                                if (!onProgress(a_progessDelegate))
                                                {
                                                    return;
                                                }
                                                bResendBecauseBusy = true;
                                            }
                                            catch { }
                                        }
                                    }
                                } while (bResendBecauseBusy);
                                // A failed exchange and a bad checksum are both reported as
                                // TIMEOUT, with the time of the last attempt.
                                if (bErrorOccured)
                                {
                                    setCommandParametersError(parameterDict, currentC, TParameterErrorInfo.TIMEOUT, nTimeStamp);
                                }
                                else if (isErrorResponse(result))
                                {
                                    processErrorResponse(parameterDict, currentC, result, nTimeStamp);
                                }
                                else
                                {
                                    lock (this)
                                    {
                                        // Data starts after the header and the two bytes that
                                        // follow the byte count, and the trailing checksum is
                                        // excluded. Example: a short frame with byte count 6 is 11
                                        // bytes long, so the data offset is 6 and the data length
                                        // is 11 − 6 − 1 = 4.
                                        var dataStartOffset = getDataStartOffset(result);

                                        // If the reply does not fit the struct, every requested
                                        // parameter of this command gets an illegal-answer error
                                        // instead of values.
                                        if (!currentC.Struct.setParameterValuesFromByteArray(result, dataStartOffset, result.Length - dataStartOffset - 1, true))
                                        {
                                            addLogLine($"{nameof(CHART)}::{nameof(readParametersFromDevice)}() not fitting response from device for Command :" + currentC.id, 0);
                                            setCommandParametersError(parameterDict, currentC, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strIllegalAnswerFromDevice") }, nTimeStamp);
                                        }
                                        else
                                        {
                                            assignValues(parameterDict, currentC, a_bLoop, nTimeStamp);
                                        }
                                    }
                                }
                                if (!onProgress(a_progessDelegate))
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // Every list after the first is a complex write list and needs its pre-writes.
                    bNextRun = true;
                }

                // In loop mode while closed, each pass only sets NOT_CONNECTED errors, and this
                // short sleep keeps such passes from following each other at full speed.
                if (a_bLoop && !m_bOpen)
                {
                    Thread.Sleep(100);
                }
            } while (a_bLoop);
        }

        /// <summary>
        /// Returns where data begins in a frame built by executeCommand. Long-address frames
        /// (delimiter bit 0x80 set) have the delimiter, 5 address bytes, the command and the byte
        /// count, then two bytes whose first is the one getHARTResponseByte reads, giving 10; short
        /// frames have a single address byte, giving 6.
        /// </summary>
        private static int getDataStartOffset(byte[] a_responseBytes)
        {
            bool bIsExpandedDeviceTypeFrame = (a_responseBytes[0] & 0x80) == 0x80;// first byte of response with expanded device type address

            int dataStartOffset = 0x06;
            if (bIsExpandedDeviceTypeFrame)
            {
                dataStartOffset = 0x0A;
            }

            return dataStartOffset;

        }

        /// <summary>
        /// Writes the requested values. Planning mirrors readParametersFromDevice, but the database
        /// also names parameters that share a write struct without being requested; these are read
        /// first through readAdditionalParameters, so their current values are sent back unchanged.
        /// Each command's struct is then filled, encoded and sent with the same busy and error
        /// retries. Unlike reading, an exception in one command is caught and turned into
        /// GENERIC_ERROR on that command's requested parameters, and there is no loop mode.
        /// </summary>
        public void writeParametersToDevice(IList<CReadWriteParameter> a_ParameterList, ProgressDelegate a_progessDelegate)
        {
            addLogLine($"{nameof(CHART)}::{nameof(writeParametersToDevice)}() Count:" + a_ParameterList.Count.ToString(), 1);
            if (!checkOpen(a_ParameterList))
            {
                return;
            }

            //2. additionalÜWriteParams (0) , workingParameterList, normalParameters, complexWriteParameters
            IList<CReadWriteParameter> workingParameterList = createWorkingParameterList(a_ParameterList, false);
            if (workingParameterList.Count == 0)
            {
                onProgress(a_progessDelegate);
                return;
            }
            //2. seperate normal/complexwrite parameters
            List<CReadWriteParameter> normalParameters, complexWriteParameters;
            buildComplexWriteParametersSeperatedLists(workingParameterList, out normalParameters, out complexWriteParameters);
            //3. checkSturctOptimize, optimize complexwriteCommands
            List<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>> commandsListList;
            Dictionary<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>, Dictionary<string, CReadWriteParameter>> commandsListParametersDict;
            IList<string> strReadParameterIDs;

            if (!buildWriteCommandsLists(workingParameterList, normalParameters, complexWriteParameters, out commandsListList, out commandsListParametersDict, out strReadParameterIDs))
            {
                return;
            }
            Dictionary<string, CReadWriteParameter> readParameterDict;
            // This nested read reports to the same progress delegate, so a cancel there ends only
            // that read, not this write.
            readAdditionalParameters(a_progessDelegate, strReadParameterIDs, out readParameterDict);
            bool bNextRun = false;
            foreach (var commandList in commandsListList)
            {
                var parameterDict = commandsListParametersDict[commandList];

                foreach (var currentC in commandList)
                {
                    try
                    {
                        //get Parameter Commuication Values
                        bool bErrorFlag = false;
                        // Fills every struct parameter before encoding. Requested ones take the
                        // caller's data, constant dummies keep their fixed value, and all others
                        // must have been read just before with a non-zero timestamp and no error.
                        // Any miss marks the command failed and skips it.
                        foreach (var p in currentC.Struct.parameters)
                        {

                            var rwParameter = parameterDict.ContainsKey(p.id) ? parameterDict[p.id] : null;
                            if (rwParameter != null)
                            {
                                //error check
                                var errorInfo = rwParameter.error;
                                // An error already set here comes from an earlier command in this
                                // call that also held this parameter; this command then fails with
                                // the same error.
                                if (errorInfo.hasError)
                                {
                                    addLogLine($"{nameof(CHART)}::{nameof(writeParametersToDevice)}() error. Parameter will be written twice and the first one had an error. ParameterID:" + p.id, 0);
                                    setCommandParametersError(parameterDict, currentC, parameterDict[p.id].error, CPerformanceCounter.getAbsoluteMS());
                                    bErrorFlag = true;
                                    break;
                                }
                                p.parameterValue = parameterDict[p.id].data;
                            }
                            else if (p.isDummyValue && p.isConstParameter)
                            {

                            }
                            else
                            {
                                // A required value missing from the pre-read set fails every
                                // requested parameter of the whole call, not just this command,
                                // and then skips this command.
                                if (!readParameterDict.ContainsKey(p.id))
                                {
                                    addLogLine($"{nameof(CHART)}::{nameof(writeParametersToDevice)}() optimize error. Required parameter was not readed before. ParameterID:" + p.id, 0);
                                    setParametersError(a_ParameterList, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strOptimizeErrorException") }, CPerformanceCounter.getAbsoluteMS());
                                    bErrorFlag = true;
                                    break;
                                }
                                //check timperstamp of readparameter...old readparams should trigger this error
                                var p_rw = readParameterDict[p.id];
                                if (p_rw.timeStamp == 0 || p_rw.error.hasError)
                                {
                                    addLogLine($"{nameof(CHART)}::{nameof(writeParametersToDevice)}() Required parameter was not readed successfully before. ParameterID:" + p_rw.id, 0);
                                    setCommandParametersError(parameterDict, currentC, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strReadBeforeWriteError") }, CPerformanceCounter.getAbsoluteMS()); ;
                                    bErrorFlag = true;
                                    break;
                                }
                                p.parameterValue = p_rw.data;
                            }
                        }
                        if (bErrorFlag)
                        {
                            continue;
                        }
                        //assign additional params(Command377 issue) for all commands (one ore more params)
                        if (bNextRun)
                        {
                            // This is the same pre-write step as in reading: from the second list
                            // on, the $[write:...]$ actions of the list's first parameter are
                            // written first, through a recursive writeParametersToDevice call.
                            var tmp = parameterDict.GetEnumerator();
                            tmp.MoveNext();
                            var firstRWP = tmp.Current.Value;

                            var preWriteCommands = getWriteParametersList(firstRWP.id);
                            if (!doPreWriteCommands(firstRWP, preWriteCommands))
                            {
                                addLogLine($"{nameof(CHART)}::{nameof(readParametersFromDevice)}() doPreWriteCommands() failed for command :" + currentC.id, 0);
                                continue;
                            }
                        }
                        // A command without a write part is skipped without changing its
                        // parameters or reporting progress.
                        if (currentC.writeCommand != null)
                        {
                            // Virtual writes send nothing; the values already went into the struct
                            // parameters above, so only the written state is set.
                            if (currentC.writeCommand.isVirtualCommand)
                            {
                                addLogLine($"{nameof(CHART)}::{nameof(writeParametersToDevice)}() virtual Command :" + currentC.id, 1);
                                //nothing to do but assign flags :D
                                setParametersWritten(parameterDict, currentC, CPerformanceCounter.getAbsoluteMS());
                                //notify parameter written
                                if (!onProgress(a_progessDelegate))
                                {
                                    return;
                                }

                                continue;
                            }
                            else
                            {
                                if (!m_bOpen)
                                {
                                    //We ended up in the middle of a loop and were closed in the meantime
                                    setCommandParametersError(parameterDict, currentC, TParameterErrorInfo.NOT_CONNECTED, CPerformanceCounter.getAbsoluteMS());
                                    if (!onProgress(a_progessDelegate))
                                    {
                                        return;
                                    }
                                    continue;
                                }
                                if (currentC.writeTimeout * maxErrorRetries > MAX_COMMAND_DURATION)
                                {
                                    setCommandParametersError(parameterDict, currentC, new TParameterErrorInfo()
                                    {
                                        errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
                                        errorText = "Max. Command Duration (writeTimeout*maxErrorRetries) >" + MAX_COMMAND_DURATION.ToString() + "ms"
                                    }, CPerformanceCounter.getAbsoluteMS());
                                    if (!onProgress(a_progessDelegate))
                                    {
                                        return;
                                    }
                                    continue;
                                }
                                //do writecommand
                                var structByteArray = currentC.Struct.getByteArrayFromParameterValues();

                                int nErrorRetryAttempt = 0;
                                int nBusyRetryAttempt = 0;
                                bool bResendBecauseBusy = false;
                                bool bErrorOccured = false;
                                byte[] result = null;
                                long nTimeStamp;
                                do
                                {
                                    bool bGeneralRetry = false;//error in transfer(noisedata)
                                    bool bBusyRetry = false;//well known error, can be handled by repeat after delay
                                    bErrorOccured = false;
                                    byte[] commandBytes;
                                    if (useShortAddressing)
                                    {
                                        commandBytes = currentC.writeCommand.getHARTCommand(preambles, pollingAddress, structByteArray);
                                    }
                                    else
                                    {
                                        commandBytes = currentC.writeCommand.getHARTCommand(preambles, expandedDeviceType, deviceID, structByteArray);
                                    }
                                    // A failed exchange sleeps for ERROR_SLEEP_TIME, and the
                                    // bErrorOccured checks below then skip the reply tests.
                                    if (!executeCommand(commandBytes, out result, currentC.writeTimeout, currentC))
                                    {
                                        bGeneralRetry = true;
                                        bErrorOccured = true;
                                        Thread.Sleep(ERROR_SLEEP_TIME);
                                    }
                                    nTimeStamp = CPerformanceCounter.getAbsoluteMS();
                                    if (!bErrorOccured && !CHartCommandBase.checkChecksum(result))
                                    {
                                        bGeneralRetry = true;
                                        bErrorOccured = true; 
                                    }
                                    //for delayed also possible for write
                                    if (!bErrorOccured && isBusyResponse(result))
                                    {
                                        bBusyRetry = true;
                                    }
                                    else if (!bErrorOccured && isErrorResponse(result))
                                    {
                                        break;
                                    }

                                    bResendBecauseBusy = false;
                                    if (bBusyRetry)
                                    {
                                        nBusyRetryAttempt++;
                                        if (nBusyRetryAttempt <= m_nMaxBusyRetries)
                                        {
                                            bResendBecauseBusy = true;
                                            if (!onProgress(a_progessDelegate, false))
                                            {
                                                return;
                                            }
                                            Thread.Sleep(m_nBusyWait);
                                        }
                                    }
                                    else if (bGeneralRetry)
                                    {
                                        nErrorRetryAttempt++;
                                        if (nErrorRetryAttempt <= m_nMaxErrorRetries)
                                        {
                                            try
                                            {
                                                reopenConnection();
                                                if (!onProgress(a_progessDelegate))
                                                {
                                                    return;
                                                }
                                                bResendBecauseBusy = true;
                                            }
                                            catch { }
                                        }
                                    }
                                } while (bResendBecauseBusy);

                                // Outcomes are handled as in reading, except that success only
                                // clears the error and sets the timestamp; data stays as the
                                // caller set it.
                                if (bErrorOccured)
                                {
                                    setCommandParametersError(parameterDict, currentC, TParameterErrorInfo.TIMEOUT, nTimeStamp);
                                }
                                else if (isErrorResponse(result))
                                {
                                    processErrorResponse(parameterDict, currentC, result, nTimeStamp);
                                }
                                else
                                {
                                    setParametersWritten(parameterDict, currentC, nTimeStamp);
                                }
                                if (!onProgress(a_progessDelegate))
                                {
                                    return;
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        //set error for all params
                        foreach (var p in currentC.Struct.parameters)
                        {
                            if (parameterDict.ContainsKey(p.id))//Only set an error for the non optimized temp parameters
                            {
                                setParameterError(parameterDict[p.id], new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = ex.Message }, CPerformanceCounter.getAbsoluteMS());
                            }
                        }
                        // After a caught exception the next command still runs.
                        continue;
                    }
                }
                bNextRun = true;
            }
            return;
        }
        /// <summary>
        /// Sends command 106 to the remote IO gateway itself. Remote IO is switched off and the
        /// gateway's type and ID serve as the device address for one write of the VOID flush
        /// parameter; finally restores everything even if the write throws. Does nothing when
        /// remote IO is off, and with no progress delegate the write cannot be cancelled.
        /// </summary>
        public void writeDelayedResponseFlushToRemoteIO()
        {
            if (useRemoteIO)
            {
                useRemoteIO = false;
                ushort saveExpandedDeviceType = expandedDeviceType;
                int saveDeviceID = deviceID;
                expandedDeviceType = remoteIOExpandedDeviceType;
                deviceID = remoteIODeviceID;
                try
                {
                    writeParametersToDevice(new CReadWriteParameter[] { new CReadWriteParameter() { id = COMMAND106_FLUSH_DELAYED_RESPONSE_ID } } , null);
                }
                finally
                {
                    useRemoteIO = true;
                    expandedDeviceType = saveExpandedDeviceType;
                    deviceID = saveDeviceID;
                }
            }
        }
        /// <summary>
        /// Returns false when the handler set cancel, which makes the callers return at once; a
        /// null delegate never cancels. a_bIsSafePoint is false for calls made between busy retries
        /// of one command.
        /// </summary>
        protected virtual bool onProgress(ProgressDelegate a_progessDelegate, bool a_bIsSafePoint = true)
        {
            //send progress event
            if (a_progessDelegate != null)
            {
                var eventArgs = new CProgressEventArgs(a_bIsSafePoint);
                a_progessDelegate(this, eventArgs);
                if (eventArgs.cancel)
                {
                    addLogLine($"{nameof(CHART)}::{nameof(onProgress)}() canceld by onProgress-Event.", 0);
                }
                return !eventArgs.cancel;
            }
            return true;
        }

        /// <summary>
        /// Registers commands 0, 12, 20, 77, 84 (with its virtual sub-index write) and 106 as
        /// generated commands. Runs from the constructor and after each database load; since
        /// Dictionary.Add throws on an existing key, each run needs dictionaries that do not
        /// already hold these IDs.
        /// </summary>
        private void addStandartParameters()
        {
            createCommand0();
            createCommand12();
            createCommand20();
            createCommand77();
            createCommand84();
            createCommand106();
        }

        /// <summary>
        /// Command 0 reply layout, 12 bytes: a constant byte, the expanded device type as a
        /// big-endian word, one skipped byte, HART, device and software revisions, one skipped
        /// byte, flags and a 3-byte device ID. Dummies fill the skipped positions so that the named
        /// fields land at the right offsets.
        /// </summary>
        private void createCommand0()
        {
            var strCommandID = "$$Command_0";
            var command = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>()
            {
                id = strCommandID,
                isGenerated = true,
                readCommand = new CHartReadCommand(),
                isReadable = true,
                readTimeout = 300

            };
            // Command byte 0; the standard read commands here all use a 300 ms timeout.
            command.readCommand.commandColumnBytes = new byte[1] { 0 };

            var paramDummy = createDummyParameter("BYTE");
            paramDummy.parameterValue = "254"; //Expanded Device Type is always 254.
            paramDummy.isConstParameter = true;

            var param0 = createParameter(COMMAND0_EXPANDED_DEVICE_TYPE_ID, "MOTOROLA WORD");

            var paramDummy1 = createDummyParameter("BYTEARRAY:1");

            var paramHARTRev = createParameter(COMMAND0_HART_REV, "BYTE");

            var paramDeviceRev = createParameter(COMMAND0_DEVICE_REV, "BYTE");

            var paramSWRev = createParameter(COMMAND0_SOFTWARE_REV, "BYTE");

            var paramDummy2 = createDummyParameter("BYTEARRAY:1");

            var paramFlags = createParameter(COMMAND0_FLAGS, "BYTE");

            var paramDeviceID = createParameter(COMMAND0_DEVICE_ID, "BYTEARRAY:3");

            command.Struct = new CStruct<CHartReadCommand, CHartWriteCommand>() { name = "STRUCT_" + command.id };
            addParameterToStruct(command.Struct, paramDummy);
            addParameterToStruct(command.Struct, param0);
            addParameterToStruct(command.Struct, paramDummy1);
            addParameterToStruct(command.Struct, paramHARTRev);
            addParameterToStruct(command.Struct, paramDeviceRev);
            addParameterToStruct(command.Struct, paramSWRev);
            addParameterToStruct(command.Struct, paramDummy2);
            addParameterToStruct(command.Struct, paramFlags);
            addParameterToStruct(command.Struct, paramDeviceID);

            command.Struct.command = command;

            m_database.structDict.Add(command.Struct.name, command.Struct);
            m_database.commandsDict.Add(command.id, command);
            m_standardCommands.Add(command);
        }
        private void createCommand12()//Read Transmitter Message
        {
            var strCommandID = "$$Command_12";
            var command = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>()
            {
                id = strCommandID,
                isGenerated = true,
                readCommand = new CHartReadCommand(),
                isReadable = true,
                readTimeout = 300
            };
            // 0x0C is 12; the reply holds a single packed ASCII string parameter of length 24.
            command.readCommand.commandColumnBytes = new byte[1] { 0x0C };

            var param0 = createParameter(COMMAND12_MESSAGE_ID, "PACKED ASCII STRING:24 FS");
            command.Struct = new CStruct<CHartReadCommand, CHartWriteCommand>() { name = "STRUCT_" + command.id };
            addParameterToStruct(command.Struct, param0);

            command.Struct.command = command;

            m_database.structDict.Add(command.Struct.name, command.Struct);
            m_database.commandsDict.Add(command.id, command);
            m_standardCommands.Add(command);
        }
        private void createCommand20()//Read Long Tag
        {
            var strCommandID = "$$Command_20";
            var command = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>()
            {
                id = strCommandID,
                isGenerated = true,
                readCommand = new CHartReadCommand(),
                isReadable = true,
                readTimeout = 300
            };
            // Command byte 20, with one 32-character ASCII string as the reply.
            command.readCommand.commandColumnBytes = new byte[1] { 20 };

            var param0 = createParameter(COMMAND20_LONG_TAG_ID, "ASCII STRING:32 FZ");
            command.Struct = new CStruct<CHartReadCommand, CHartWriteCommand>() { name = "STRUCT_" + command.id };
            addParameterToStruct(command.Struct, param0);

            command.Struct.command = command;

            m_database.structDict.Add(command.Struct.name, command.Struct);
            m_database.commandsDict.Add(command.id, command);
            m_standardCommands.Add(command);
        }
        /// <summary>
        /// Command 77 (0x4D) carries another frame. Its request parameters card, channel, preamble
        /// count and embedded request sit in paramsReplaceList under keys 1 to 4, while its reply
        /// struct holds card, channel and the embedded response. executeCommand fills the request
        /// values and reads the embedded response back through
        /// COMMAND77_EMBEDDED_COMMAND_RESPONSE_ID.
        /// </summary>
        private void createCommand77()
        {
            var strCommandID = "$$Command_77";
            var command = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>()
            {
                id = strCommandID,
                isGenerated = true,
                readCommand = new CHartReadCommand(),
                isReadable = true,
                readTimeout = 300

            };
            command.readCommand.commandColumnBytes = new byte[1] { 0x4D };

            var paramIOCard = createParameter(COMMAND77_IO_CARD_ID, "BYTE");

            var paramChannel = createParameter(COMMAND77_IO_CHANNEL_ID, "BYTE");

            var paramPreamble = createParameter(COMMAND77_TRANSMIT_PREAMBLE_COUNT_ID, "BYTE");

            // Both byte arrays have no fixed length; their values are hex strings as produced by
            // getStringForBytes.
            var paramRequestCommand = createParameter(COMMAND77_EMBEDDED_COMMAND_REQUEST_ID, "BYTEARRAY");

            var paramReqsponseCommand = createParameter(COMMAND77_EMBEDDED_COMMAND_RESPONSE_ID, "BYTEARRAY");

            command.readCommand.paramsReplaceList.Add(1, paramIOCard);
            command.readCommand.paramsReplaceList.Add(2, paramChannel);
            command.readCommand.paramsReplaceList.Add(3, paramPreamble);
            command.readCommand.paramsReplaceList.Add(4, paramRequestCommand);

            command.Struct = new CStruct<CHartReadCommand, CHartWriteCommand>() { name = "STRUCT_" + command.id };
            addParameterToStruct(command.Struct, paramIOCard);//no replace!->used in readCommand
            addParameterToStruct(command.Struct, paramChannel);//no replace!->used in readCommand
            addParameterToStruct(command.Struct, paramReqsponseCommand);


            command.Struct.command = command;

            m_database.structDict.Add(command.Struct.name, command.Struct);
            m_database.commandsDict.Add(command.id, command);
            m_standardCommands.Add(command);
        }
        /// <summary>
        /// Command 84 (0x54) takes the sub-device index as request parameter 1 and returns the
        /// sub-device's card, channel, manufacturer ID, type, ID, universal command revision and
        /// long tag.
        /// </summary>
        private void createCommand84()
        {
            var strCommandID = "$$Command_84";
            var command = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>()
            {
                id = strCommandID,
                isGenerated = true,
                readCommand = new CHartReadCommand(),
                isReadable = true,
                readTimeout = 300

            };
            command.readCommand.commandColumnBytes = new byte[1] { 0x54 };

            var paramSubdeviceIndex = createParameter(COMMAND84_SUB_DEVICE_INDEX_ID, "MOTOROLA WORD");

            var paramIOCard = createParameter(COMMAND84_IO_CARD_ID, "BYTE");

            var paramChannel = createParameter(COMMAND84_CHANNEL_ID, "BYTE");

            var paramManufacturerID = createParameter(COMMAND84_MANUFACTURER_ID_ID, "MOTOROLA WORD");


            var paramExpandedDevicetype = createParameter(COMMAND84_EXPANDED_DEVICE_TYPE_ID, "MOTOROLA WORD");

            var paramDeviceID = createParameter(COMMAND84_DEVICE_ID, "BYTEARRAY:3");

            var paramUNVCommRev = createParameter(COMMAND84_UNIVERSAL_COMMAND_REV_ID, "BYTE");

            var paramLongTag = createParameter(COMMAND84_LONG_TAG_ID, "ASCII STRING:32 FZ");

            command.readCommand.paramsReplaceList.Add(1, paramSubdeviceIndex);

            command.Struct = new CStruct<CHartReadCommand, CHartWriteCommand>() { name = "STRUCT_" + command.id };
            addParameterToStruct(command.Struct, paramSubdeviceIndex);//no replace!->used in readCommand
            addParameterToStruct(command.Struct, paramIOCard);
            addParameterToStruct(command.Struct, paramChannel);
            addParameterToStruct(command.Struct, paramManufacturerID);
            addParameterToStruct(command.Struct, paramExpandedDevicetype);
            addParameterToStruct(command.Struct, paramDeviceID);
            addParameterToStruct(command.Struct, paramUNVCommRev);
            addParameterToStruct(command.Struct, paramLongTag);



            command.Struct.command = command;

            m_database.structDict.Add(command.Struct.name, command.Struct);
            m_database.commandsDict.Add(command.id, command);
            m_standardCommands.Add(command);

            //WriteForSubIndex
            var commandWriteIndex = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>()
            {
                id = strCommandID + "_WriteSubIndex",
                isGenerated = true,
                writeCommand = new CHartWriteCommand(),
                isWriteable = true

            };
            // Marked virtual, so writeParametersToDevice only records the index as written, with
            // no bus traffic.
            commandWriteIndex.writeCommand.isVirtualCommand = true;

            commandWriteIndex.Struct = new CStruct<CHartReadCommand, CHartWriteCommand>() { name = "STRUCT_" + commandWriteIndex.id };
            commandWriteIndex.Struct.addParameter(paramSubdeviceIndex);//only updates the parameterValue not the parameterCommunicationValue (for reading)
            // Linked by hand instead of through addParameterToStruct; the index parameter now
            // belongs to both the read struct and this write struct.
            paramSubdeviceIndex.structs.Add(commandWriteIndex.Struct);
            commandWriteIndex.Struct.command = commandWriteIndex;

            m_database.structDict.Add(commandWriteIndex.Struct.name, commandWriteIndex.Struct);
            m_database.commandsDict.Add(commandWriteIndex.id, commandWriteIndex);
            m_standardCommands.Add(commandWriteIndex);
        }

        /// <summary>
        /// Command 106 (0x6A) is write-only with a VOID parameter and is sent by
        /// writeDelayedResponseFlushToRemoteIO.
        /// </summary>
        private void createCommand106()
        {
            var strCommandID = "$$Command_106";
            var command = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>()
            {

                id = strCommandID,
                isGenerated = true,
                writeCommand = new CHartWriteCommand(),
                isWriteable = true,
                writeTimeout = 300
            };
            command.writeCommand.commandColumnBytes = new byte[1] { 0x6A };//Flush delayed Response buffer of remote device

            var paramFlushDelayedResponse = createParameter(COMMAND106_FLUSH_DELAYED_RESPONSE_ID, "VOID");

            command.Struct = new CItemStruct<CHartReadCommand, CHartWriteCommand>(paramFlushDelayedResponse);
            // Sets the parameter's struct list to just this item struct.
            paramFlushDelayedResponse.structs = new List<CStruct<CHartReadCommand, CHartWriteCommand>>() { command.Struct };

            command.Struct.command = command;

            m_database.structDict.Add(command.Struct.name, command.Struct);
            m_database.commandsDict.Add(command.id, command);
            m_standardCommands.Add(command);
        }

        /// <summary>
        /// Registers a generated parameter under its ID, with the ID as its display name;
        /// Dictionary.Add throws if the ID already exists.
        /// </summary>
        private CParameter<CHartReadCommand, CHartWriteCommand> createParameter(string a_strCommandID, string a_strType)
        {
            var param = new CParameter<CHartReadCommand, CHartWriteCommand>(a_strCommandID, a_strType) { isGenerated = true };
            param.nameD = param.id;
            m_database.parameterDict.Add(param.id, param);
            return param;
        }

        /// <summary>
        /// Dummy IDs get a new GUID each time, so they are unique, and they are not registered in
        /// parameterDict.
        /// </summary>
        private CParameter<CHartReadCommand, CHartWriteCommand> createDummyParameter(string a_strType)
        {
            var param = new CParameter<CHartReadCommand, CHartWriteCommand>("$$dummy_" + Guid.NewGuid().ToString(), a_strType) { isDummyValue = true };
            return param;
        }

        /// <summary>
        /// Adds the parameter to the struct and, except for dummies, also records the struct in the
        /// parameter's own list, creating that list when needed.
        /// </summary>
        private void addParameterToStruct(CStruct<CHartReadCommand, CHartWriteCommand> a_struct, CParameter<CHartReadCommand, CHartWriteCommand> a_parameter)
        {
            a_struct.addParameter(a_parameter);
            if (a_parameter.isDummyValue)
            {
                return;
            }
            if (a_parameter.structs == null)
            {
                a_parameter.structs = new List<CStruct<CHartReadCommand, CHartWriteCommand>>();
            }
            a_parameter.structs.Add(a_struct);
        }

        /// <summary>
        /// Writes the given actions through a nested writeParametersToDevice call without a
        /// progress delegate, then copies the first action error found onto a_rwParameter and
        /// returns false. An empty list writes nothing and returns true.
        /// </summary>
        private bool doPreWriteCommands(CReadWriteParameter a_rwParameter, IList<CReadWriteParameter> a_writeList)
        {
            writeParametersToDevice(a_writeList, null);

            foreach (var wrwP in a_writeList)
            {
                if (wrwP.error.hasError)
                {
                    setParameterError(a_rwParameter, wrwP.error, CPerformanceCounter.getAbsoluteMS());
                    return false;
                }
                continue;
            }
            return true;
        }

        /// <summary>
        /// Reads the IDs once, not in loop mode, and returns a dictionary from ID to the filled
        /// CReadWriteParameter; a duplicate ID would make Dictionary.Add throw.
        /// </summary>
        private void readAdditionalParameters(ProgressDelegate a_progessDelegate, IList<string> strReadParameterIds, out Dictionary<string, CReadWriteParameter> a_readParametersDict)
        {
            var rwAddRead = new CReadWriteParameter[strReadParameterIds.Count];
            a_readParametersDict = new Dictionary<string, CReadWriteParameter>(strReadParameterIds.Count);
            for (int i = 0; i < rwAddRead.Length; i++)
            {
                rwAddRead[i] = new CReadWriteParameter() { id = strReadParameterIds[i] };
                a_readParametersDict.Add(strReadParameterIds[i], rwAddRead[i]);
            }
            readParametersFromDevice(rwAddRead, false, a_progessDelegate);
        }

        /// <summary>
        /// Strips everything up to and including the last "]$", e.g. "$[write:IDX=2]$VALUE" becomes
        /// "VALUE"; IDs without that marker are returned unchanged.
        /// </summary>
        private static string getPlainParameterID(string a_strComplexParameterID)
        {
            if (!a_strComplexParameterID.Contains(@"]$"))
            {
                return a_strComplexParameterID;
            }
            var indexLastSeperator = a_strComplexParameterID.LastIndexOf("]$");
            return a_strComplexParameterID.Substring(indexLastSeperator + 2);
        }

        /// <summary>
        /// Asks the database for the read commands of all normal parameters in one list, and for
        /// each complex write parameter in a list of its own with fast analysis. Each list is keyed
        /// to a dictionary from plain ID to CReadWriteParameter. Any exception, including a
        /// duplicate plain ID in createParameterDict, fails all requested parameters with an
        /// optimize error and returns false.
        /// </summary>
        private bool buildReadCommandsLists(TStructAnalyseQuality a_quality, IList<CReadWriteParameter> a_parameterList, List<CReadWriteParameter> a_normalParameters, List<CReadWriteParameter> a_complexWriteParameters,
            out List<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>> a_commandsListList, out Dictionary<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>, Dictionary<string, CReadWriteParameter>> a_commandsListParametersDict)
        {
            var strNormalParameterIDs = new List<string>(a_normalParameters.Count);
            foreach (var rwParameter in a_normalParameters)
            {
                strNormalParameterIDs.Add(getPlainParameterID(rwParameter.id));
            }
            a_commandsListList = new List<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>>();
            a_commandsListParametersDict = new Dictionary<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>, Dictionary<string, CReadWriteParameter>>();
            try
            {
                var forcedCommands = getForcedCommands(a_normalParameters);
                //standard reads
                var normalCommands = m_database.getReadCommands(strNormalParameterIDs, a_quality, forcedCommands);
                a_commandsListList.Add(normalCommands);
                a_commandsListParametersDict.Add(normalCommands, createParameterDict(a_normalParameters));
                //complex write commands with own read commands
                foreach (var complexWriteParameter in a_complexWriteParameters)
                {
                    var shortForcedCommands = getForcedCommands(new CReadWriteParameter[] { complexWriteParameter });
                    var complexSubCommands = m_database.getReadCommands(new string[] { getPlainParameterID(complexWriteParameter.id) }, TStructAnalyseQuality.fast, shortForcedCommands);
                    a_commandsListList.Add(complexSubCommands);
                    a_commandsListParametersDict.Add(complexSubCommands, createParameterDict(new CReadWriteParameter[] { complexWriteParameter }));
                }
            }
            catch (Exception ex)
            {
                addLogLine($"{nameof(CHART)}::{nameof(readParametersFromDevice)}() optimize error :" + ex.ToString(), 0);
                setParametersError(a_parameterList, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strOptimizeErrorException") }, CPerformanceCounter.getAbsoluteMS());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same layout as buildReadCommandsLists, but for write commands; it also collects the IDs
        /// the database says must be read before writing, adding those from complex lists only when
        /// they are not yet present.
        /// </summary>
        private bool buildWriteCommandsLists(IList<CReadWriteParameter> a_parameterList, List<CReadWriteParameter> a_normalParameters, List<CReadWriteParameter> a_complexWriteParameters,
            out List<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>> a_commandsListList, out Dictionary<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>, Dictionary<string, CReadWriteParameter>> a_commandsListParametersDict, out IList<string> a_strAddReadParameterIDs)
        {
            var strAddReadParameterIDs = new List<string>();
            a_strAddReadParameterIDs = strAddReadParameterIDs;
            //1. get listOfStrings
            var readStringList = new List<string>(a_normalParameters.Count);
            foreach (var rwParameter in a_normalParameters)
            {
                readStringList.Add(getPlainParameterID(rwParameter.id));
            }
            a_commandsListList = new List<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>>();
            a_commandsListParametersDict = new Dictionary<IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>, Dictionary<string, CReadWriteParameter>>();
            try
            {
                var forcedCommands = getForcedCommands(a_normalParameters);
                //standard writes
                IList<string> subAddReadParameterIDs;
                var normalCommands = m_database.getWriteCommands(readStringList, out subAddReadParameterIDs, forcedCommands);
                strAddReadParameterIDs.AddRange(subAddReadParameterIDs);
                a_commandsListList.Add(normalCommands);
                a_commandsListParametersDict.Add(normalCommands, createParameterDict(a_normalParameters));
                //complex write commands with own read commands
                foreach (var complexWriteParameter in a_complexWriteParameters)
                {
                    var shortForcedCommands = getForcedCommands(new CReadWriteParameter[] { complexWriteParameter });
                    var complexSubCommands = m_database.getWriteCommands(new string[] { getPlainParameterID(complexWriteParameter.id) }, out subAddReadParameterIDs, shortForcedCommands);
                    strAddReadParameterIDs.AddRange(subAddReadParameterIDs.Where(id => !strAddReadParameterIDs.Contains(id)));
                    a_commandsListList.Add(complexSubCommands);
                    a_commandsListParametersDict.Add(complexSubCommands, createParameterDict(new CReadWriteParameter[] { complexWriteParameter }));
                }

            }
            catch (Exception ex)
            {
                addLogLine($"{nameof(CHART)}::writeParametersFromDevice() optimize error :" + ex.ToString(), 0);
                setParametersError(a_parameterList, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strOptimizeErrorException") }, CPerformanceCounter.getAbsoluteMS());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits by whether the full ID contains a $[write: token; each list keeps the input
        /// order.
        /// </summary>
        private void buildComplexWriteParametersSeperatedLists(IList<CReadWriteParameter> a_parameterList, out List<CReadWriteParameter> a_normalParameters, out List<CReadWriteParameter> a_complexWriteParameters)
        {
            a_normalParameters = new List<CReadWriteParameter>(a_parameterList.Count);
            a_complexWriteParameters = new List<CReadWriteParameter>();
            foreach (var rwParameter in a_parameterList)
            {
                var p_id = getPlainParameterID(rwParameter.id);
                if (isComplexWriteParameter(rwParameter.id))
                {
                    a_complexWriteParameters.Add(rwParameter);
                }
                else
                {
                    a_normalParameters.Add(rwParameter);
                }
            }
        }

        /// <summary>
        /// Keeps parameters whose plain ID is known and readable (for a_bRead) or writeable; the
        /// rest get strUnknownCommand or strNotAllowedCommand errors with the current time. The
        /// kept objects are the caller's own instances, so later results land on them.
        /// </summary>
        private IList<CReadWriteParameter> createWorkingParameterList(IList<CReadWriteParameter> a_ParameterList, bool a_bRead)
        {
            //1. checkParamters-> only commands (w/wo optimize allowed)
            var workingParameterList = new List<CReadWriteParameter>(a_ParameterList.Count);
            foreach (var rwElement in a_ParameterList)
            {
                var plainParameterID = getPlainParameterID(rwElement.id);
                if (!m_database.parameterDict.ContainsKey(plainParameterID))
                {
                    setParameterError(rwElement, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strUnknownCommand") }, CPerformanceCounter.getAbsoluteMS());
                }
                else if (a_bRead && !m_database.isParameterReadable(plainParameterID) || !a_bRead && !m_database.isParameterWriteable(plainParameterID))
                {
                    setParameterError(rwElement, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strNotAllowedCommand") }, CPerformanceCounter.getAbsoluteMS());
                }
                else
                {
                    workingParameterList.Add(rwElement);
                }
            }

            return workingParameterList;
        }
        /// <summary>
        /// Collects id=value pairs from every $[write:...]$ token in the ID, in order. Example:
        /// "$[write:IDX=2:MODE=1]$VALUE" gives IDX = "2" and MODE = "1". Other token kinds are
        /// removed and skipped, and parsing stops at the first token that lacks a closing ]$, a
        /// non-empty prefix before ':' or valid pairs.
        /// </summary>
        private IList<CReadWriteParameter> getWriteParametersList(string a_strComplextWriteID)
        {
            var writeParameterActionsList = new List<CReadWriteParameter>();
            while (a_strComplextWriteID.Contains(@"$["))
            {
                var indexOpen = a_strComplextWriteID.IndexOf(@"$[");
                var indexClose = a_strComplextWriteID.IndexOf(@"]$", indexOpen);
                if (indexClose < indexOpen)
                {
                    break;
                }
                var tolkenContent = a_strComplextWriteID.Substring(indexOpen + 2, indexClose - indexOpen - 2);
                var indexSeparator = tolkenContent.IndexOf(':');
                if (indexSeparator <= 0)
                {
                    break;
                }
                var tolkenFirstPart = tolkenContent.Substring(0, indexSeparator);
                var tolkenSecondPart = tolkenContent.Substring(indexSeparator + 1);

                if (tolkenFirstPart.ToLowerInvariant() == "write" && !processWriteTolken(tolkenSecondPart, writeParameterActionsList))
                {
                    break;
                }

                // Removes the handled token with both markers, so the next pass finds the
                // following $[.
                a_strComplextWriteID = a_strComplextWriteID.Remove(indexOpen, indexClose - indexOpen + 2);
            }

            return writeParameterActionsList;
        }
        /// <summary>
        /// Keys by plain ID; two parameters with the same plain ID make Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, CReadWriteParameter> createParameterDict(IList<CReadWriteParameter> a_parameters)
        {
            var resultdict = new Dictionary<string, CReadWriteParameter>();
            foreach (var rwParameter in a_parameters)
            {
                resultdict.Add(getPlainParameterID(rwParameter.id), rwParameter);
            }
            return resultdict;
        }

        /// <summary>
        /// A case-insensitive test on the full ID, so $[WRITE: counts as well.
        /// </summary>
        private bool isComplexWriteParameter(string a_strParameterID)
        {
            return a_strParameterID.ToLowerInvariant().Contains(@"$[write:");
        }

        /// <summary>
        /// Collects the commands named in $[command:...]$ tokens of any parameter, without
        /// duplicates; e.g. "$[command:$$Command_0]$X" forces $$Command_0 for X. An unknown command
        /// ID stops that token's list, and processForcedCommandToken's result is not used.
        /// </summary>
        private IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>> getForcedCommands(IList<CReadWriteParameter> a_parameterList)
        {
            var forcedCommandsList = new List<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>>();
            foreach (var rwParameter in a_parameterList)
            {
                var pID = rwParameter.id;
                while (pID.Contains(@"$["))
                {
                    var indexOpen = pID.IndexOf(@"$[");
                    var indexClose = pID.IndexOf(@"]$", indexOpen);
                    if (indexClose < indexOpen)
                    {
                        break;
                    }
                    var tolkenContent = pID.Substring(indexOpen + 2, indexClose - indexOpen - 2);
                    var indexSeparator = tolkenContent.IndexOf(':');
                    if (indexSeparator <= 0)
                    {
                        break;
                    }
                    var tolkenFirstPart = tolkenContent.Substring(0, indexSeparator);
                    var tolkenSecondPart = tolkenContent.Substring(indexSeparator + 1);

                    if (tolkenFirstPart.ToLowerInvariant() == "command")
                    {
                        processForcedCommandToken(tolkenSecondPart, forcedCommandsList);
                    }

                    pID = pID.Remove(indexOpen, indexClose - indexOpen + 2);
                }
            }
            return forcedCommandsList;
        }

        /// <summary>
        /// When closed, every requested parameter gets NOT_CONNECTED and the caller returns without
        /// sending.
        /// </summary>
        private bool checkOpen(IList<CReadWriteParameter> a_ParameterList)
        {
            if (!m_bOpen)
            {
                addLogLine($"{nameof(CHART)}::{nameof(readParametersFromDevice)}() not open!", 0);
                setParametersError(a_ParameterList, TParameterErrorInfo.NOT_CONNECTED, CPerformanceCounter.getAbsoluteMS());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies each struct parameter's value to the requested parameter with the same plain ID,
        /// clearing its error and setting the timestamp.
        /// </summary>
        private static void assignValues(Dictionary<string, CReadWriteParameter> a_parameterDict, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_command, bool a_bLoop, long a_nTimeStamp)
        {
            foreach (var p in a_command.Struct.parameters)
            {
                if (a_parameterDict.ContainsKey(p.id))
                {
                    var data = p.parameterValue;
                    var rwParameter = a_parameterDict[p.id];
                    if (!a_bLoop)            //In single mode only update values if the id has no error so that exceptions only have an effect on the affected id
                    {
                        if (rwParameter.error.hasError)
                        {
                            continue;
                        }
                    }
                    rwParameter.data = data;
                    rwParameter.error = TParameterErrorInfo.NO_ERROR;
                    rwParameter.timeStamp = a_nTimeStamp;
                }
            }
        }

        /// <summary>
        /// Marks the command's requested parameters as written: error cleared, timestamp set, data
        /// untouched.
        /// </summary>
        private static void setParametersWritten(Dictionary<string, CReadWriteParameter> a_parameterDict, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_command, long a_nTimeStamp)
        {
            foreach (var p in a_command.Struct.parameters)
            {
                if (a_parameterDict.ContainsKey(p.id))
                {
                    var rwParameter = a_parameterDict[p.id];
                    rwParameter.error = TParameterErrorInfo.NO_ERROR;
                    rwParameter.timeStamp = a_nTimeStamp;
                }
            }
        }
        private static void assignSingleValue(CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_command, CReadWriteParameter a_rwParameter, long a_nTimeStamp)
        {
            foreach (var p in a_command.Struct.parameters)
            {
                if (p.id == getPlainParameterID(a_rwParameter.id))
                {
                    a_rwParameter.error = TParameterErrorInfo.NO_ERROR;
                    a_rwParameter.data = p.parameterValue;
                    a_rwParameter.timeStamp = a_nTimeStamp;
                }
            }
        }
        /// <summary>
        /// Closes and reopens the same link only when it reports that a reopen is needed and the
        /// object is open. m_bOpen is false during the cycle, and the monitor is told of both
        /// states; the retry loops catch what this throws.
        /// </summary>
        private void reopenConnection()
        {
            if (reopen)
            {
                lock (this)
                {
                    if (m_bOpen)
                    {
                        m_bOpen = false;
                        m_hardwareHART.closeConnection();
                        updateHARTSettings();
                        m_hardwareHART.openConnection();
                        m_bOpen = true;
                        updateHARTSettings();
                    }
                }
            }
        }
        /// <summary>
        /// Finds the response-code byte of a reply. It skips leading 0xFF bytes, then takes the
        /// byte 8 places after the delimiter for long-address frames (bit 0x80 set) or 4 places
        /// after it otherwise, which is the first byte after the byte count. An array of only 0xFF
        /// bytes, or one too short for that position, yields a responseByte of 0x80.
        /// </summary>
        public static CHARTResponseByte getHARTResponseByte(byte[] a_Command)
        {
            //skip 0xFF for wakup
            int i = 0;
            while (a_Command[i] == 0xFF)
            {
                i++;
                if (i >= a_Command.Length)
                {
                    return new CHARTResponseByte() { responseByte = 0x80 };
                }
            }

            if ((a_Command[i] & 0x80) == 0x80)//StartUpbyte given?
            {
                if (i + 8 >= a_Command.Length)
                {
                    return new CHARTResponseByte() { responseByte = 0x80 };
                }
                return new CHARTResponseByte() { responseByte = a_Command[i + 8] };

            }
            else//start-up byte missing->no addresses with expanded device type
            {
                if (i + 4 >= a_Command.Length)
                {
                    return new CHARTResponseByte() { responseByte = 0x80 };
                }
                return new CHARTResponseByte() { responseByte = a_Command[i + 4] };
            }

        }

        /// <summary>
        /// Picks the error text in this order: command not implemented, busy, a match in the
        /// command's response code table in the current language, and otherwise
        /// strIllegalAnswerFromDevice. The error goes to every requested parameter of the command.
        /// </summary>
        private void processErrorResponse(Dictionary<string, CReadWriteParameter> a_parameterDict, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_command, byte[] a_commandBytes, long a_nTimeStamp)
        {
            //first check codes
            var hartResponse = getHARTResponseByte(a_commandBytes);
            if (hartResponse.isCommandNotImplementedError)
            {
                setCommandParametersError(a_parameterDict, a_command, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strUnknownCommand") }, a_nTimeStamp);
            }
            else if (hartResponse.isBusyResponse)
            {
                setCommandParametersError(a_parameterDict, a_command, TParameterErrorInfo.BUSY, a_nTimeStamp);
            }
            else if (a_command.respCodeTable != null)
            {
                //search in responece codes
                var responseCode = a_command.respCodeTable.getMatchingResponseCode(new int[] { hartResponse.responseByte });
                if (responseCode != null)
                {
                    setCommandParametersError(a_parameterDict, a_command, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = responseCode.getText(m_rm.getLanguage()) }, a_nTimeStamp);
                }
                else
                {
                    setCommandParametersError(a_parameterDict, a_command, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strIllegalAnswerFromDevice") }, a_nTimeStamp);
                }
            }
            else
            {
                setCommandParametersError(a_parameterDict, a_command, new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strIllegalAnswerFromDevice") }, a_nTimeStamp);
            }
        }

        /// <summary>
        /// Clears the data as well, so a failed parameter keeps no old value.
        /// </summary>
        private static void setParameterError(CReadWriteParameter a_Parameter, TParameterErrorInfo a_error, long a_nTimeStamp)
        {
            a_Parameter.data = null;
            a_Parameter.error = a_error;
            a_Parameter.timeStamp = a_nTimeStamp;
        }

        private static void setParametersError(IList<CReadWriteParameter> a_ParameterList, TParameterErrorInfo a_error, long a_nTimeStamp)
        {
            foreach (var p in a_ParameterList)
            {
                setParameterError(p, a_error, a_nTimeStamp);
            }
        }
        /// <summary>
        /// Only parameters requested in this list are touched; other struct members, dummies
        /// included, are left alone.
        /// </summary>
        private static void setCommandParametersError(Dictionary<string, CReadWriteParameter> a_parameterDict, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_command, TParameterErrorInfo a_error, long a_nTimeStamp)
        {
            foreach (var p in a_command.Struct.parameters)
            {
                if (a_parameterDict.ContainsKey(p.id))
                {

                    var rwParameter = a_parameterDict[p.id];
                    setParameterError(rwParameter, a_error, a_nTimeStamp);
                }
            }
        }

        /// <summary>
        /// Delayed-transfer replies count as busy, so both are resent after busyWait.
        /// </summary>
        public static bool isBusyResponse(byte[] a_nCommandBytes)
        {
            var hartResponse = getHARTResponseByte(a_nCommandBytes);
            return hartResponse.isBusyResponse || hartResponse.isDelayedTransferResponse;
        }
        /// <summary>
        /// True for high-level or communication errors; the retry loops test busy first, so a busy
        /// reply is retried before this check applies.
        /// </summary>
        public static bool isErrorResponse(byte[] a_nCommandBytes)
        {
            var hartResponse = getHARTResponseByte(a_nCommandBytes);
            return hartResponse.isHighLevelError || hartResponse.isLowLevelError;
        }

        /// <summary>
        /// Passes m_nBaud / 10 (120 at the default 1200 baud) and fixed values to the database's
        /// duration model, then notifies the monitor.
        /// </summary>
        private void setDuartionParams()
        {
            m_database.setDurationParams(m_nBaud / 10, 9, 100, 100);
            updateHARTSettings();
        }

        /// <summary>
        /// Sends one request and receives one reply frame. Returns false on a send, receive or
        /// timeout failure, and with remote IO also on a bad outer checksum or a non-busy outer
        /// error. Throws on a bad delimiter, a request shorter than 6 bytes or an embedded request
        /// over 252 bytes. a_Response is the rebuilt frame without wake-up bytes or, with remote
        /// IO, the unwrapped embedded reply with a fresh checksum.
        /// </summary>
        private bool executeCommand(byte[] a_Reqeust, out byte[] a_Response, int a_nTimeout, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_commandForMonitoring)
        {
            a_Response = null;
            lock (this)
            {
                if (useRemoteIO)
                {
                    // Wraps the field-device frame: its preambles and trailing checksum are
                    // stripped, the rest goes hex-encoded into the command 77 request, and the
                    // outer frame goes to the gateway with remoteIOPreambles. Example: a 20-byte
                    // request with 5 preambles embeds 20 − 5 − 1 = 14 bytes.
                    var remoteRequest = a_Reqeust;

                    m_database.parameterDict[COMMAND77_IO_CARD_ID].parameterValue = remoteIOIOCard.ToString();
                    m_database.parameterDict[COMMAND77_IO_CHANNEL_ID].parameterValue = remoteIOChannel.ToString();
                    // The embedded transmit preamble count is the field device's own preambles,
                    // not remoteIOPreambles.
                    m_database.parameterDict[COMMAND77_TRANSMIT_PREAMBLE_COUNT_ID].parameterValue = preambles.ToString();

                    int iRemoteContentLength = remoteRequest.Length - preambles - 1;
                    if (iRemoteContentLength > 252)
                    {
                        throw new NotSupportedException("Request for Command77 too long.");
                    }
                    m_database.parameterDict[COMMAND77_EMBEDDED_COMMAND_REQUEST_ID].parameterValue = getStringForBytes(remoteRequest.Skip(preambles).Take(iRemoteContentLength));

                    // Built from the $$Command_77 entry in commandsDict and always long-addressed
                    // to the gateway, even when useShortAddressing is set.
                    a_Reqeust = m_database.commandsDict["$$Command_77"].readCommand.getHARTCommand(remoteIOPreambles, remoteIOExpandedDeviceType, remoteIODeviceID);
                }
            }

            //Add timeout to generated timeouts to count in wakeup cycles 
            a_nTimeout += m_hardwareHART.timeoutDelay;

            lock (this)
            {
                //Only Requests with addressbyte
                if (a_Reqeust.Length < 6)
                {
                    // Checked on the final frame, so with remote IO it applies to the command 77
                    // wrapper.
                    throw new Exception("Die Kommandolänge war <6, was bei HART nicht zulässig ist.");
                }
                //send command
                m_hardwareHART.setTimeout(a_nTimeout);
                //first bit is high. can be the start of answer
                if (!m_hardwareHART.clearCommunication())
                {
                    // Each failure path restarts m_commandDistPC before returning false.
                    m_commandDistPC.start();
                    return false;
                }
                var sendStartPositionUS = CPerformanceCounter.getAbsoluteUS();
                if (!m_hardwareHART.sendData(a_Reqeust))
                {
                    m_commandDistPC.start();
                    return false;
                }
                var sendEndPositionUS = CPerformanceCounter.getAbsoluteUS();


                //check if we can simulate the blocking send method. Since MX still has no driver blocking mode we needto do this here. the waitTime will sleep cooperative and does not close gaps in USB. We can hasteningly call receive data so there may be no gaps in USB in theory...if this sleep causes any problems i can use a different approach (yield or nonsleep to close usb gap)
                double fCurrentCommandSendDurationUS = (double)a_Reqeust.Length * 10 * 1000000 / (double)m_hardwareHART.getEffectiveBaud();
                // The expected send time is length × 10 bits × 1,000,000 / baud µs, e.g. 20 bytes
                // at 1200 baud ≈ 166,667 µs. If sendData returned sooner, the remainder is slept
                // and the end stamp is moved to that expected time before the monitor is told.
                if (sendEndPositionUS - sendStartPositionUS < fCurrentCommandSendDurationUS)
                {
                    m_sleep.sleepUs((long)fCurrentCommandSendDurationUS - (sendEndPositionUS - sendStartPositionUS));
                    sendEndPositionUS = sendStartPositionUS + (long)fCurrentCommandSendDurationUS;
                }

                m_hartMonitor?.onSendData(a_Reqeust, sendStartPositionUS, sendEndPositionUS, a_commandForMonitoring);

                //get wakeupcycles until slave-master is detected
                DateTime tStart = System.DateTime.Now;
                long receveStartPositionUS = 0;
                int wakeupByteCount = 0;//counts 0xFF before delimiter
                var wakeUpBytes = new byte[1] { 0 };
                byte delimiterByte;
                bool bWithAddress = false;
                // Reads single bytes until a delimiter follows at least three 0xFF wake-up bytes;
                // a non-0xFF byte after fewer resets the count and is dropped. The wall-clock
                // check applies a_nTimeout, including the hardware delay, to the whole search, not
                // to a single read.
                while (true)
                {
                    //read each Byte..if block in last millisecond we get some bytes in a loop -> fixed with timeout check
                    if (!m_hardwareHART.receiveData(wakeUpBytes, 1))
                    {
                        m_commandDistPC.start();
                        return false;
                    }

                    if ((System.DateTime.Now - tStart).TotalMilliseconds > a_nTimeout)
                    {
                        m_commandDistPC.start();
                        return false;
                    }

                    if (wakeUpBytes[0] == 0xFF)
                    {
                        wakeupByteCount++;
                    }
                    else
                    {
                        if (wakeupByteCount > 2)
                        {
                            delimiterByte = wakeUpBytes[0];
                            bWithAddress = (delimiterByte & 0x80) == 0x80;//check for long addresses
                            // A delimiter with any of bits 0x78 set, or with a frame type other
                            // than slave-to-master, is reported as noise and throws to the caller.
                            if ((delimiterByte & 0x78) != 0)//Version flipped?
                            {
                                onNoiseData(wakeUpBytes);
                                throw new Exception("Ungültiger Delimiter");
                            }
                            var f_FrameType = (CHartCommandBase.FrameType)(delimiterByte & 0x07);
                            if (f_FrameType != CHartCommandBase.FrameType.SLAVE_TO_MASTER)
                            {
                                onNoiseData(wakeUpBytes);
                                throw new Exception("Delimiter nicht Slave->Master ?!?");
                            }
                            break;
                        }
                        else
                        {
                            //not enough wakeup Bytes -> data not for us so discard data and wait for next transfer
                            wakeupByteCount = 0;
                        }
                    }
                }
                receveStartPositionUS = CPerformanceCounter.getAbsoluteUS();
                // Back-dates the receive start by the wake-up bytes and the delimiter at
                // 10,000,000 / baud µs each; at 1200 baud, 5 wake-ups plus the delimiter move it
                // back by 6 × 8,333 ≈ 50,000 µs.
                receveStartPositionUS -= (long)((wakeupByteCount + 1) * (10000000.0 / m_hardwareHART.getEffectiveBaud()));

                var wakeupbytes = Enumerable.Range(0, wakeupByteCount).Select(n => (byte)CHartCommandBase.WAKE_UP_BYTE).ToArray();

                // Long-address reply: 5 address bytes, the command, the byte count, then byte
                // count + 1 bytes of data and checksum, rebuilt as a frame of 9 + count bytes. On
                // a partial read, everything already received is handed to the monitor as noise.
                if (bWithAddress)
                {
                    //6 byte header
                    var longHeader = new byte[5];
                    if (!m_hardwareHART.receiveData(longHeader, 5))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        m_commandDistPC.start();
                        return false;
                    }
                    //Damn get 8+cmdBytrs
                    if (!m_hardwareHART.receiveData(wakeUpBytes, 1))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        onNoiseData(longHeader);
                        m_commandDistPC.start();
                        return false;
                    }
                    var commandByte = wakeUpBytes[0];
                    if (!m_hardwareHART.receiveData(wakeUpBytes, 1))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        onNoiseData(longHeader);
                        onNoiseData(new byte[] { commandByte });
                        m_commandDistPC.start();
                        return false;
                    }
                    var byteCountByte = wakeUpBytes[0];
                    var dataAndchecksumByte = new byte[byteCountByte + 1];
                    if (!m_hardwareHART.receiveData(dataAndchecksumByte, (uint)(byteCountByte + 1)))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        onNoiseData(longHeader);
                        onNoiseData(new byte[] { commandByte });
                        onNoiseData(new byte[] { byteCountByte });
                        m_commandDistPC.start();
                        return false;
                    }

                    //Build CommandBytes for processing
                    a_Response = new byte[9 + byteCountByte];
                    a_Response[0] = delimiterByte;
                    a_Response[1] = longHeader[0];
                    a_Response[2] = longHeader[1];
                    a_Response[3] = longHeader[2];
                    a_Response[4] = longHeader[3];
                    a_Response[5] = longHeader[4];
                    a_Response[6] = commandByte;
                    a_Response[7] = byteCountByte;
                    dataAndchecksumByte.CopyTo(a_Response, 8);
                }
                else
                {

                    //Damn get 8+cmdBytrs
                    if (!m_hardwareHART.receiveData(wakeUpBytes, 1))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        m_commandDistPC.start();
                        return false;
                    }
                    // Short-address reply: one address byte, the command, the byte count, then
                    // data and checksum, rebuilt as a frame of 5 + count bytes.
                    var addressByte = wakeUpBytes[0];
                    if (!m_hardwareHART.receiveData(wakeUpBytes, 1))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        onNoiseData(new byte[] { addressByte });
                        m_commandDistPC.start();
                        return false;
                    }
                    var commandByte = wakeUpBytes[0];
                    if (!m_hardwareHART.receiveData(wakeUpBytes, 1))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        onNoiseData(new byte[] { addressByte });
                        onNoiseData(new byte[] { commandByte });
                        m_commandDistPC.start();
                        return false;
                    }
                    var byteCountByte = wakeUpBytes[0];
                    var dataAndchecksumByte = new byte[byteCountByte + 1];
                    if (!m_hardwareHART.receiveData(dataAndchecksumByte, (uint)(byteCountByte + 1)))
                    {
                        onNoiseData(wakeupbytes);
                        onNoiseData(new byte[] { delimiterByte });
                        onNoiseData(new byte[] { addressByte });
                        onNoiseData(new byte[] { commandByte });
                        onNoiseData(new byte[] { byteCountByte });
                        m_commandDistPC.start();
                        return false;
                    }

                    //Build CommandBytes for processing
                    a_Response = new byte[5 + byteCountByte];
                    a_Response[0] = delimiterByte;
                    a_Response[1] = addressByte;
                    a_Response[2] = commandByte;
                    a_Response[3] = byteCountByte;
                    dataAndchecksumByte.CopyTo(a_Response, 4);

                }
                var receiveEndPositionUS = CPerformanceCounter.getAbsoluteUS();
                m_commandDistPC.start();
                //uncertain parse parts do not have 1st receive adjustments -> estimage with data size + 8
                var fTransmitDuration100ns = (long)(a_Response.Length * 1000000 * 10 / m_hardwareHART.getEffectiveBaud());
                if (receiveEndPositionUS - receveStartPositionUS < fTransmitDuration100ns)
                {
                    receveStartPositionUS = receiveEndPositionUS - fTransmitDuration100ns;
                }
                m_hartMonitor?.onReceivedData(wakeupbytes.Concat(a_Response).ToArray(), receveStartPositionUS, receiveEndPositionUS);
            }

            // Set for every full frame received, even one that the remote IO checks below reject.
            m_lastAswerReceived = DateTime.Now;
            lock (this)
            {
                // Unwraps a command 77 reply. A bad outer checksum returns false, and an outer
                // error returns true only when busy, so the caller's busy retry sees it. Otherwise
                // the embedded response is decoded from hex and given a new checksum from
                // makeCheckSum, so the caller's checkChecksum passes on it.
                if (useRemoteIO)
                {
                    //parse response
                    if (!CHartCommandBase.checkChecksum(a_Response))
                    {
                        return false;
                    }
                    if (isErrorResponse(a_Response))
                    {
                        return isBusyResponse(a_Response);//only return true on busy response
                    }
                    var dataStartOffset = getDataStartOffset(a_Response);

                    if (!m_database.commandsDict["$$Command_77"].Struct.setParameterValuesFromByteArray(a_Response, dataStartOffset, a_Response.Length - dataStartOffset - 1, true))
                    {
                        return true;
                    }
                    var responseCommandBytes = getBytesFromString(m_database.parameterDict[COMMAND77_EMBEDDED_COMMAND_RESPONSE_ID].parameterCommunicationValue);
                    a_Response = new byte[responseCommandBytes.Length + 1];
                    responseCommandBytes.CopyTo(a_Response, 0);
                    a_Response[a_Response.Length - 1] = CHartCommandBase.makeCheckSum(a_Response, 0, a_Response.Length - 1);
                }
            }
            return true;
        }

        private void correctUniqueID(byte[] a_embeddedRequest)
        {
            var addressByte = a_embeddedRequest[preambles];
            if ((addressByte & 0x80) == 0x80)//first byte long address?
            {
                a_embeddedRequest[preambles + 1] = (byte)(expandedDeviceType >> 8);
            }
        }

        /// <summary>
        /// Two upper-case hex digits per byte, high nibble first; e.g. {0x3C, 0x0A} gives "3C0A".
        /// </summary>
        private static string getStringForBytes(IEnumerable<byte> a_bytes)
        {
            var resultBuilder = new StringBuilder(256);
            foreach (byte currentByte in a_bytes)
            {
                resultBuilder.Append(HEX_TABLE[currentByte / 16]);
                resultBuilder.Append(HEX_TABLE[currentByte % 16]);
            }
            return resultBuilder.ToString();
        }

        /// <summary>
        /// The inverse of getStringForBytes: "3C0A" gives {0x3C, 0x0A}. An odd trailing character
        /// is ignored, and non-hex text makes Convert.ToByte throw.
        /// </summary>
        private static byte[] getBytesFromString(string a_strHexString)
        {
            var resultBytes = new byte[a_strHexString.Length / 2];

            for (int i = 0; i < resultBytes.Length; i++)
            {
                resultBytes[i] = Convert.ToByte(a_strHexString.Substring(i * 2, 2), 16);
            }

            return resultBytes;
        }

        /// <summary>
        /// Picks the readable command with the smallest Struct.readDuration among those that are
        /// not generated and have a fixed-size struct, a non-virtual read and no index parameters;
        /// on a tie the first one found is kept. Throws when none qualifies, which makes
        /// loadDatabase fail.
        /// </summary>
        private void findFastestReadCommand()
        {
            m_FastestReadCommand = null;

            foreach (CCommunicationCommand<CHartReadCommand, CHartWriteCommand> c in m_database.commandsDict.Values)
            {
                //A.) read commands only
                //B.) not not generated(=Statusbits) not with unfixed dataSize not virtual comm (=write only) not with index parameters ($$Command_84)
                if (c.isReadable && !c.isGenerated && c.Struct.isFixedSize && !c.readCommand.isVirtualCommand && !c.readCommand.hasIndexParameters)
                {
                    if (m_FastestReadCommand == null || c.Struct.readDuration < m_FastestReadCommand.Struct.readDuration)
                    {
                        m_FastestReadCommand = c;
                    }
                }
            }
            if (m_FastestReadCommand == null)
            {
                throw new Exception("There is no read command for IsDeviceConnected functionality in the database.");
            }
        }

        /// <summary>
        /// Adds each colon-separated command ID to the list once, and stops with false at the first
        /// ID missing from commandsDict, keeping the ones already added.
        /// </summary>
        private bool processForcedCommandToken(string a_strTolkenSecondPart, IList<CCommunicationCommand<CHartReadCommand, CHartWriteCommand>> a_forcedCommands)
        {
            var commandIDs = a_strTolkenSecondPart.Split(':');
            foreach (var commandID in commandIDs)
            {
                if (!m_database.commandsDict.ContainsKey(commandID))
                {
                    return false;
                }
                var command = m_database.commandsDict[commandID];
                if (!a_forcedCommands.Contains(command))
                {
                    a_forcedCommands.Add(command);
                }
            }

            return true;
        }
        /// <summary>
        /// Turns "IDX=2:MODE=1" into write actions with string data. A part without exactly one '='
        /// returns false and keeps the earlier actions, which ends getWriteParametersList.
        /// </summary>
        private bool processWriteTolken(string a_strTolkenSecondPart, List<CReadWriteParameter> a_writeParameterActionsList)
        {
            var parts = a_strTolkenSecondPart.Split(new char[] { ':' });
            foreach (var p in parts)
            {
                var idAssignmentParts = p.Split(new char[] { '=' });
                if (idAssignmentParts.Length != 2)
                {
                    return false;
                }
                a_writeParameterActionsList.Add(new CReadWriteParameter() { id = idAssignmentParts[0], data = idAssignmentParts[1] });
            }
            return true;
        }
        /// <summary>
        /// All messages go to the HART category; this class uses priority 0 for errors and cancels
        /// and 1 for trace lines.
        /// </summary>
        public void addLogLine(string a_strMessage, int a_nPriority)
        {
            log.addLogLine("HART", a_strMessage, a_nPriority);
        }
    }
}
