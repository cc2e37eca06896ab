/*
 * Hosts the server core: it keeps the lists of client and device connections, a registry of
 * read/write parameters, and a registry of monitoring functions keyed by id. Clients are created
 * and dropped here. Dropping a client detaches it from its device connection, which removes itself
 * from this core once it has no clients left. Registering or unregistering a monitoring function
 * raises monitorFunctionsChangedEvent. When saveMonitoringFunctions is set, it also rewrites an
 * XML file under the user's application-data folder, which loadSavedMonitoringFunctions reads back
 * to rebuild device connections and their functions. Most list changes are guarded by lock(this),
 * which is re-entrant, so close() can call the other locked methods while holding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.CoreSCS
{
    public class CCoreSCS
    {
        /// <summary>
        /// True only for the duration of close(); saveOnlineMonitoringFunctions checks it and
        /// returns without writing.
        /// </summary>
        private bool m_bClosing;
        /// <summary>
        /// True only while loadSavedMonitoringFunctions runs and cleared in its finally block, so a
        /// change notification raised during loading does not rewrite the file being restored.
        /// </summary>
        private bool m_bLoadingSavedMontoringFunctions;
        public IXRIRIO.GenericSCM2.ILogging log
        {
            get
            {
                return m_log;
            }
        }
        /// <summary>
        /// Defaults to the built-in CLog; the second constructor replaces it with the external
        /// logger, after which getLogEntries throws.
        /// </summary>
        private IXRIRIO.GenericSCM2.ILogging m_log = new CLog();

        private List<IClientConnection> m_clientConnections = new List<IClientConnection>();

        private List<CDeviceConnection> m_deviceConnections = new List<CDeviceConnection>();

        /// <summary>
        /// Registry of parameter objects handed out so far, used as a set with the same object as
        /// key and value; guarded by locking the dictionary itself rather than lock(this).
        /// </summary>
        private Dictionary<CReadWriteParameter, CReadWriteParameter> m_allParametersDict = new Dictionary<CReadWriteParameter, CReadWriteParameter>();

        /// <summary>
        /// Monitoring functions across all device connections, keyed by the id from their online
        /// description.
        /// </summary>
        private Dictionary<Guid, CMonitorFunction> m_monitorFunctionsDict = new Dictionary<Guid, CMonitorFunction>();

        public CCoreSCS()
        {
        }

        public CCoreSCS(IXRIRIO.GenericSCM2.ILogging a_externalLogging)
        {
            m_log = a_externalLogging;
        }

        /// <summary>
        /// Returns an array copy taken under the lock, so callers can iterate it while connections
        /// are added or dropped.
        /// </summary>
        internal IList<CDeviceConnection> deviceConnections
        {
            get
            {
                lock (this)
                {
                    return m_deviceConnections.ToArray();
                }
            }
        }

        /// <summary>
        /// The device connection loads its SCM through the platform provider in its constructor; if
        /// that throws, the exception propagates and nothing is added to the list.
        /// </summary>
        internal CDeviceConnection createNewDeviceConnection(string m_strSCMTypeName)
        {
            lock (this)
            {
                CDeviceConnection deviceConnection = new CDeviceConnection(this, m_strSCMTypeName);
                m_deviceConnections.Add(deviceConnection);
                return deviceConnection;
            }
        }

        /// <summary>
        /// Called by a device connection once its last client is gone; removing an entry that is
        /// not listed does nothing.
        /// </summary>
        internal void dropDeviceConnection(CDeviceConnection a_deviceConnection)
        {
            lock (this)
            {
                m_deviceConnections.Remove(a_deviceConnection);
            }
        }

        /// <summary>
        /// Validates the whole list before adding anything, so a parameter with a non-zero
        /// timestamp (already used) or one already registered makes the call throw with the
        /// registry unchanged.
        /// </summary>
        internal void checkAndAddParameterToDict(IList<CReadWriteParameter> a_Parameters)
        {
            lock (m_allParametersDict)
            {
                foreach (CReadWriteParameter p in a_Parameters)
                {
                    if (p.timeStamp != 0)
                        throw new InvalidOperationException("It is not allowed to reuse a CReadWriteParameter object.");
                    if (m_allParametersDict.ContainsKey(p))
                        throw new InvalidOperationException("It is not allowed to reuse a CReadWriteParameter object.");
                }
                foreach (CReadWriteParameter p in a_Parameters)
                {
                    m_allParametersDict.Add(p, p);
                }
            }
        }

        /// <summary>
        /// Parameters not in the registry are ignored, since Dictionary.Remove just returns false
        /// for them.
        /// </summary>
        internal void removeParametersFromDict(IList<CReadWriteParameter> a_Parameters)
        {
            lock (m_allParametersDict)
            {
                foreach (CReadWriteParameter p in a_Parameters)
                {
                    m_allParametersDict.Remove(p);
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for an id that is already registered, and then
        /// no event is raised; the event and the save run after the lock is released.
        /// </summary>
        internal void registerMonitorFunction(CMonitorFunction a_functionDesc)
        {
            lock (this)
            {
                m_monitorFunctionsDict.Add(a_functionDesc.onlineMonitorFunctionDesc.id, a_functionDesc);
            }
            onMonitorFunctionsChangedEvent();
        }

        /// <summary>
        /// Raises the change event first, then saves when saveMonitoringFunctions is set; the save
        /// itself returns early during close() or loading.
        /// </summary>
        protected virtual void onMonitorFunctionsChangedEvent()
        {
            if (monitorFunctionsChangedEvent != null)
                monitorFunctionsChangedEvent(this, EventArgs.Empty);

            if (saveMonitoringFunctions)
                saveOnlineMonitoringFunctions();
        }

        /// <summary>
        /// Removing an unknown id is a no-op for the dictionary, but the change event and save
        /// still run.
        /// </summary>
        internal void unregisterMonitorFunction(Guid a_guid)
        {
            lock (this)
            {
                m_monitorFunctionsDict.Remove(a_guid);
            }
            onMonitorFunctionsChangedEvent();
        }

        /// <summary>
        /// Writes one table of all functions plus one table per device connection that has
        /// functions. Each connection table is named _CONNECTION_ followed by a new GUID, and each
        /// function row stores that GUID in connectionGUID so the loader can re-attach it. The
        /// GUIDs are fresh on every save and only link rows within one file; failures are logged at
        /// priority 0 and not thrown.
        /// </summary>
        private void saveOnlineMonitoringFunctions()
        {
            if (m_bClosing)
                return; // Do not save the functions when the server gets closed. (This would overwrite the server state as a client disconnect would drop all monitoring functions.

            if (m_bLoadingSavedMontoringFunctions)
                return;

            lock (this)
            {
                try
                {
                    string strFilename = getMonitorFunctionsFileName();

                    IXRIRIO.TurboDataSet.CTurboDataTable tblFunctions = new IXRIRIO.TurboDataSet.CTurboDataTable("_MONITOR_FUNCTIONS");
                    tblFunctions.addColumn("functionName");
                    tblFunctions.addColumn("function");
                    tblFunctions.addColumn("errorMessage");
                    tblFunctions.addColumn("notifyDelay");
                    tblFunctions.addColumn("stillAliveNotificationDelay");
                    tblFunctions.addColumn("notifyOnBackToNormal");
                    tblFunctions.addColumn("notifyOnCommunicationBreak");
                    tblFunctions.addColumn("notifyOnNotifyChance");
                    tblFunctions.addColumn("parameterIDs");
                    tblFunctions.addColumn("metaData");
                    tblFunctions.addColumn("connectionGUID");


                    IXRIRIO.TurboDataSet.CTurboDataSet ds = new IXRIRIO.TurboDataSet.CTurboDataSet();
                    foreach (CDeviceConnection deviceConnection in m_deviceConnections)
                    {
                        // Device connections without functions get no table, so they are not
                        // restored on load.
                        if (deviceConnection.getMonitorFunctions().Count == 0)
                            continue;

                        Guid guid = Guid.NewGuid();

                        IXRIRIO.TurboDataSet.CTurboDataTable tblConnection = new IXRIRIO.TurboDataSet.CTurboDataTable("_CONNECTION_" + guid.ToString());
                        tblConnection.addColumn("ID");
                        tblConnection.addColumn("Value");
                        // The IDs connection, scmTypeName and notifySettings are reserved; the
                        // loader skips these three rows and treats every other row as a
                        // communication parameter.
                        tblConnection.addRow(new string[] { "connection", deviceConnection.connection });
                        tblConnection.addRow(new string[] { "scmTypeName", deviceConnection.getScmTypeName() });
                        tblConnection.addRow(new string[] { "notifySettings", stringArrayToString(deviceConnection.notifyManager.getParams()) });
                        
                        foreach (string strCommunicationParameterName in deviceConnection.getCommunicationParameterNames())
                        {
                            tblConnection.addRow(new string[] { strCommunicationParameterName, deviceConnection.getCommunicationParameter(strCommunicationParameterName) });
                        }
                        ds.addTable(tblConnection);

                        foreach (TOnlineMonitoringFunctionDesc monitoringFunction in deviceConnection.getMonitorFunctions())
                        {
                            // Values must follow the order of the addColumn calls above. Numbers
                            // and booleans use ToString, which int.Parse and bool.Parse read back
                            // (True/False), parameter ids are joined with CRLF, and metadata is
                            // written as hex.
                            tblFunctions.addRow(new string[] {
                                monitoringFunction.functionName,
                                monitoringFunction.function,
                                monitoringFunction.errorMessage,
                                monitoringFunction.notifyDelay.ToString(),
                                monitoringFunction.stillAliveNotificationDelay.ToString(),
                                monitoringFunction.notifyOnBackToNormal.ToString(),
                                monitoringFunction.notifyOnCommunicationBreak.ToString(),
                                monitoringFunction.notifyOnNotifyChance.ToString(),
                                stringArrayToString(monitoringFunction.parameterIDs),
                                byteArrayToString(monitoringFunction.metaData),
                                guid.ToString()
                            });
                        }
                    }

                    ds.addTable(tblFunctions);

                    ds.saveXml(strFilename);
                }
                catch (Exception ex)
                {
                    this.addLogLine("Failed to save the monitoring functions. Exception:" + ex.ToString(), 0);
                }
            }
        }

        /// <summary>
        /// Writes two upper-case hex digits per byte, e.g. bytes 0x0A and 0xFF become 0AFF;
        /// stringToByteArray reverses this.
        /// </summary>
        private string byteArrayToString(byte[] a_nByteArray)
        {
            System.Text.StringBuilder buf = new StringBuilder(a_nByteArray.Length * 2);
            foreach (byte b in a_nByteArray)
            {
                buf.AppendFormat("{0:X2}", b);
            }
            return buf.ToString();
        }

        /// <summary>
        /// Reads the string as hex pairs: 0AFF has length 4, giving 2 bytes, 0A = 10 and FF = 255.
        /// With an odd length the last character is not read.
        /// </summary>
        private byte[] stringToByteArray(string a_strString)
        {
            byte[] bytes = new byte[a_strString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(a_strString.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Joins the items with CRLF, e.g. [a, b] becomes a CRLF b, for stringToStringArray to
        /// split back.
        /// </summary>
        private string stringArrayToString(string[] a_strArray)
        {
            string result = "";
            foreach (string item in a_strArray)
            {
                if (result != "")
                    result += "\r\n";
                result += item;
            }
            return result;
        }

        private string[] stringToStringArray(string a_strString)
        {
            // CRLF is first reduced to CR and then split on CR, so a CRLF b yields [a, b]; a lone
            // CR also acts as a separator.
            return a_strString.Replace("\r\n", "\r").Split('\r');
        }

        /// <summary>
        /// Only available with the built-in CLog; with an external logger this throws
        /// InvalidOperationException.
        /// </summary>
        public IList<TLogEntry> getLogEntries()
        {
            if (m_log is CLog)
            {
                return ((CLog)m_log).getLog();
            }
            else
            {
                throw new InvalidOperationException("The Server was created with an external logging. Calling getLogEntries() is invalid in this case.");
            }
        }

        /// <summary>
		/// Drops all client connections and cleans up.
		/// Can be called at the end of the program before exiting.
		/// This calls Dispose() on all underlying SCS Modules that are 
		/// derived from a Dispose-Interface.
		/// </summary>
		public void close()
		{
            // lock(this) is re-entrant, so the locked calls below made from the same thread do not
            // block.
            lock (this)
            {
                m_bClosing = true;
                // dropClientConnection removes the entry each time, so index 0 is always the next
                // remaining client and the loop ends when the list is empty.
                while (m_clientConnections.Count > 0)
                {
                    dropClientConnection(m_clientConnections[0]);
                }
                // Unregistering the last function removes the monitoring client, which then drops
                // the device connection. A device entry with no monitoring functions has no client
                // left either; it is dropped and its SCM disposed as when its last client leaves.
                while (m_deviceConnections.Count > 0)
                {
                    if (m_deviceConnections[0].getMonitorFunctions().Count == 0)
                    {
                        m_deviceConnections[0].removeClientConnection(null);
                        continue;
                    }
                    // Have to remove all monitoring function before, otherwise CDeviceConnection will hang for a while,
                    // because it will wait for the monitoring connection to send its conformation for being dropped.
                    foreach (TOnlineMonitoringFunctionDesc func in m_deviceConnections[0].getMonitorFunctions())
                    {
                        m_deviceConnections[0].unregisterMonitorFunction(func.id);
                    }

                }
                // Cleared so saving works again if the core is used after close().
                m_bClosing = false;
            }
		}

		/// <summary>
		/// Creates a new client connection to a currently hosted area.
		/// </summary>
        public IClientConnection createNewClientConnection()
        {
            lock (this)
            {
                CClientConnection cap = new CClientConnection(this);
                // Only connections in this list are accepted by dropClientConnection.
                m_clientConnections.Add(cap);
                return cap;
            }
        }

        /// <summary>
        /// Drops a client connection from a currently hosted area.
        /// </summary>
        public void dropClientConnection(IClientConnection a_ClientConnection)
        {
            lock (this)
            {
                // Throws for connections not created by this core or already dropped.
                if (!m_clientConnections.Contains(a_ClientConnection))
                    throw new ArgumentException("The connection is not connected", "a_ClientConnection");

                if (a_ClientConnection is CClientConnection)
                {
                    // Detaches from the device first; if this was its last client, the device
                    // connection drops itself from this core and disposes its SCM if it implements
                    // IDisposable.
                    CDeviceConnection deviceConnection = ((CClientConnection)a_ClientConnection).deviceConnection;
                    if (deviceConnection != null)
                    {
                        deviceConnection.removeClientConnection((CClientConnection)a_ClientConnection);
                    }
                }
                m_clientConnections.Remove(a_ClientConnection);
            }
        }

        
        /// <summary>
        /// Returns all Monitor functions that are registered for all SCS devices.
        /// </summary>
        public IList<CMonitorFunction> getMonitorFunctions()
        {
            lock (this)
            {
                // Builds a new list under the lock and returns it read-only, so later
                // registrations do not change what the caller holds.
                List<CMonitorFunction> functions = new List<CMonitorFunction>(m_monitorFunctionsDict.Count);

                foreach (CMonitorFunction onlineMonitorFunctionDesc in m_monitorFunctionsDict.Values)
                {
                    functions.Add(onlineMonitorFunctionDesc);
                }

                return functions.AsReadOnly();
            }
        }

        public event EventHandler monitorFunctionsChangedEvent;

        /// <summary>
        /// When true, every monitoring-function change rewrites the file named by
        /// getMonitorFunctionsFileName.
        /// </summary>
        public bool saveMonitoringFunctions { get; set; }

        /// <summary>
        /// Rebuilds device connections and their monitoring functions from the saved file. It must
        /// run before any device connection exists, and a missing file is silently ignored. A
        /// failure while reading is logged, not thrown, and connections restored before the failure
        /// remain.
        /// </summary>
        public void loadSavedMonitoringFunctions()
        {
            if (m_deviceConnections.Count > 0)
                throw new InvalidOperationException("Not allowed to load monitoring functions after you have used the server.");

            string strFilename = getMonitorFunctionsFileName();

            if (!System.IO.File.Exists(strFilename))
                return;

            lock (this)
            {
                try
                {
                    // Set inside the try so the finally block always clears it.
                    m_bLoadingSavedMontoringFunctions = true;

                    IXRIRIO.TurboDataSet.CTurboDataSet ds = new IXRIRIO.TurboDataSet.CTurboDataSet();
                    ds.readXml(strFilename);

                    Dictionary<Guid, CDeviceConnection> connectionsDict = new Dictionary<Guid, CDeviceConnection>();

                    for (int tblNr = 0; tblNr < ds.getTableCount(); tblNr++)
                    {
                        IXRIRIO.TurboDataSet.CTurboDataTable tblConnection = ds.getTable(tblNr);

                        if (tblConnection.name.StartsWith("_CONNECTION"))
                        {
                            // Skips the 12 characters of the _CONNECTION_ prefix, leaving the GUID
                            // text written by the save.
                            Guid guid = new Guid(tblConnection.name.Substring(12));

                            string strScmTypeName = tblConnection.getItem("Value", tblConnection.findRowIndex("ID", "scmTypeName"));
                            // Built directly rather than through createNewDeviceConnection and
                            // added to m_deviceConnections below; it has no client until a
                            // function is registered on it.
                            CDeviceConnection deviceConnection = new CDeviceConnection(this, strScmTypeName);
                            deviceConnection.connection = tblConnection.getItem("Value", tblConnection.findRowIndex("ID", "connection"));
                            deviceConnection.notifyManager.setParams(stringToStringArray(tblConnection.getItem("Value", tblConnection.findRowIndex("ID", "notifySettings"))));
                            
                            SortedList<string, string> communicationParameters = new SortedList<string, string>();
                            for (int j = 0; j < tblConnection.rowCount; j++)
                            {
                                string strID = tblConnection.getItem("ID", j);

                                if (strID == "scmTypeName")
                                    continue;

                                if (strID == "connection")
                                    continue;

                                if(strID == "notifySettings")
                                    continue;

                                communicationParameters.Add(strID, tblConnection.getItem("Value", j));
                            }
                            deviceConnection.setCommunicationParameters(communicationParameters);

                            connectionsDict.Add(guid, deviceConnection);
                            m_deviceConnections.Add(deviceConnection);
                        }
                    }

                    IXRIRIO.TurboDataSet.CTurboDataTable tblFunctions = ds.getTable("_MONITOR_FUNCTIONS");

                    for (int i = 0; i < tblFunctions.rowCount; i++)
                    {
                        TOnlineMonitoringFunctionDesc functionDesc;
                        functionDesc = new TOnlineMonitoringFunctionDesc();
                        functionDesc.functionName = tblFunctions.getItem("functionName", i);
                        functionDesc.function = tblFunctions.getItem("function", i);
                        functionDesc.errorMessage = tblFunctions.getItem("errorMessage", i);
                        // Parses the ToString output of the save; a malformed value throws and
                        // stops the load at this row.
                        functionDesc.notifyDelay = int.Parse(tblFunctions.getItem("notifyDelay", i));
                        functionDesc.stillAliveNotificationDelay = int.Parse(tblFunctions.getItem("stillAliveNotificationDelay", i));
                        functionDesc.notifyOnBackToNormal = bool.Parse(tblFunctions.getItem("notifyOnBackToNormal", i));
                        functionDesc.notifyOnCommunicationBreak = bool.Parse(tblFunctions.getItem("notifyOnCommunicationBreak", i));
                        functionDesc.notifyOnNotifyChance = bool.Parse(tblFunctions.getItem("notifyOnNotifyChance", i));
                        functionDesc.parameterIDs = stringToStringArray(tblFunctions.getItem("parameterIDs", i));
                        functionDesc.metaData = stringToByteArray(tblFunctions.getItem("metaData", i));

                        // A GUID with no matching connection table makes the indexer throw
                        // KeyNotFoundException, which is logged like any other failure.
                        Guid guid = new Guid(tblFunctions.getItem("connectionGUID", i));
                        // Registers through the device connection, which creates its monitoring
                        // client on first use.
                        connectionsDict[guid].registerMonitorFunction(ref functionDesc);
                    }

                }
                catch (Exception ex)
                {
                    this.addLogLine("Failed to load the monitoring functions. Exceptions:" + ex.ToString(), 0);
                }
                finally
                {
                    m_bLoadingSavedMontoringFunctions = false;
                }
            }
        }

        /// <summary>
        /// Builds a path under the user's application-data folder ending in MonitoringFunctions,
        /// with the file named entry-assembly name, underscore, entry-assembly version, .xml. The
        /// folder is created if needed. Because the version is part of the name, another version of
        /// the program reads and writes a different file.
        /// </summary>
        public static string getMonitorFunctionsFileName()
        {

            string strFilename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            strFilename = System.IO.Path.Combine(strFilename, "IXRIRIO AG\\CoreSCS\\MonitoringFunctions");
            if (!System.IO.Directory.Exists(strFilename))
                System.IO.Directory.CreateDirectory(strFilename);

            string strProgrammName = System.Reflection.Assembly.GetEntryAssembly().GetName().Name;
            string strProgrammVersion = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();

            strFilename = System.IO.Path.Combine(strFilename, strProgrammName + "_" + strProgrammVersion + ".xml");
            return strFilename;
        }

        internal void addLogLine(string a_strMessage, int a_nPriority)
        {
            // Tags every message with the source CoreSCS before passing it to the active logger.
            m_log.addLogLine("CoreSCS", a_strMessage, a_nPriority);
        }

        /// <summary>
        /// Chosen once by OS platform: Win32NT gets the Windows provider and every other platform
        /// the Linux one. Device connections use it to create SCM instances, and the setter can
        /// replace it.
        /// </summary>
        public static ICoreSCSPlatformProvider provider{get; set;} = Environment.OSVersion.Platform == PlatformID.Win32NT ? new CWindowsCoreSCSProvider() : (ICoreSCSPlatformProvider)new CLinuxCoreSCSProvider();
	}
}
