/*
 * Collects log lines, wraps a client connection of an in-process core as a remote connection,
 * sends notification emails and runs online monitoring functions. CLog buffers entries under a
 * lock, and getLog hands the whole buffer over. CDirectConnectionWrapper forwards most calls to a
 * client connection taken from one static CCoreSCS shared by all wrappers. Server connect and
 * disconnect only toggle a flag, and the extra services throw NotSupportedException.
 * COnlineMonitoringConnection registers CMonitorFunction objects and gives each one a cyclic group
 * of COnlineMonitoringParameter entries; new timestamps call the function back, and enough
 * callbacks queue a thread-pool test. That test evaluates the term and sends typed emails through
 * CNotifyManager, which sends nothing until setParams has configured email.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;

using IXRIRIO.SmtpClient;

using System.Xml;

namespace IXRIRIO.CoreSCS
{
    ///-------------------------------------------------------------------------------------------------
    /// file:   Core\Server\SCS\CoreSCSHelpers.cs
    ///
    /// summary:    This file contains the internal used classes for scs management.
    ///-------------------------------------------------------------------------------------------------

    ///--------------------------------------------------------------------
    /// class:  CLog
    ///
    /// summary:    Implementation of class ILogging.
    ///--------------------------------------------------------------------
    public struct TLogEntry
    {
        /// <summary>
        /// One buffered log record; the overflow marker entry leaves source unset, so source is
        /// null there.
        /// </summary>
        public string source { get; set; }
        public string message { get; set; }
        public int priority { get; set; }
    }

    /// <summary>
    /// Callback impl. to log ascii strings
    /// </summary>
    public class CLog : GenericSCM2.ILogging
    {
        /// <summary>
        /// Replaced as a whole by getLog; every access happens under a lock on the CLog instance.
        /// </summary>
        private List<TLogEntry> m_log = new List<TLogEntry>();
        #region ILogging implementation
        /// <summary>
        /// Appends one entry under the instance lock and caps the buffer at Int16.MaxValue (32767)
        /// entries. When the count reaches 32766, a priority 0 "Log overflow!" marker is added
        /// instead of the caller's line. Every later line is dropped until getLog empties the
        /// buffer.
        /// </summary>
        public void addLogLine(string a_strSource, string a_strMessage, int a_nPriority)
        {
            lock (this)
            {
                if (m_log.Count == Int16.MaxValue - 1)
                {
                    m_log.Add(new TLogEntry { message = "Log overflow!", priority = 0 });
                    return;
                }
                else if (m_log.Count > Int16.MaxValue - 1)
                    return;

                m_log.Add(new TLogEntry { source = a_strSource, message = a_strMessage, priority = a_nPriority });
            }
        }

        /// <summary>
        /// Swaps the buffer for a new empty list under the lock, so each entry is returned exactly
        /// once and the caller gets sole use of the returned list. It never returns null; with no
        /// logging since the last call, it returns an empty list.
        /// </summary>
        public IList<TLogEntry> getLog()
        {
            IList<TLogEntry> retLog = null;

            lock (this)
            {
                retLog = m_log;
                m_log = new List<TLogEntry>();
            }

            return retLog;
        }
        #endregion
    }

    /// <summary>
    /// wraps a client connection of a local CoreSCS instance as a remote client connection
    /// </summary>
    public class CDirectConnectionWrapper : IRemoteClientConnection
    {
        /// <summary>
        /// Created once for the type and shared by every wrapper, so all wrapped client connections
        /// live in the same in-process core.
        /// </summary>
        private static CCoreSCS m_coreSCS = new CCoreSCS();

        /// <summary>
        /// Obtained from the shared core in the constructor and handed back to it through
        /// dropClientConnection in Dispose.
        /// </summary>
        private IClientConnection m_clientConnection = null;
        /// <summary>
        /// Tracks only connectToServer and disconnectFromServer calls. There is no real server
        /// link, and the flag is independent of the device state from isDeviceConnected.
        /// </summary>
        private bool m_bConnected = false;
        
        public CDirectConnectionWrapper()
        {
            m_clientConnection = m_coreSCS.createNewClientConnection();
        }
        /// <summary>
        /// Reports the largest int as bandwidth because traffic to the local core never leaves the
        /// process.
        /// </summary>
        public int bytesPerSecondFromServer
        {
            get { return int.MaxValue; }
        }

        public int bytesPerSecondToServer
        {
            get { return int.MaxValue; }
        }

        public string connection
        {
            get
            {
                return m_clientConnection.connection;
            }
            set
            {
                m_clientConnection.connection = value;
            }
        }

        public bool isDeviceConnected
        {
            get { return m_clientConnection.isDeviceConnected; }
        }

        /// <summary>
        /// Always true, so callers can tell this wrapper from a networked connection.
        /// </summary>
        public bool isLocalConnection
        {
            get { return true; }
        }

        public bool isServerConnected
        {
            get { return m_bConnected; }
        }

        public string language
        {
            get
            {
                return m_clientConnection.language;
            }
            set
            {
                m_clientConnection.language = value;
            }
        }

        public string moduleName
        {
            get
            {
                return m_clientConnection.moduleName;
            }
        }

        /// <summary>
        /// A fixed round trip of one tick (100 ns), since no network is involved.
        /// </summary>
        public TimeSpan pingTime
        {
            get { return new TimeSpan(1); }
        }

        public string scmTypeName
        {
            get
            {
                return m_clientConnection.scmTypeName;
            }
        }

        public event RequestPasswordDelegate requestPasswordEvent;

        public void abortAsyncGroupAction(string a_strGroupName)
        {
            m_clientConnection.abortAsyncGroupAction(a_strGroupName);
        }

        public void clearAllGroups()
        {
            m_clientConnection.clearAllGroups();
        }

        public void clearGroup(string a_strGroupName)
        {
            m_clientConnection.clearGroup(a_strGroupName);
        }

        public void connectToDevice()
        {
            m_clientConnection.connectToDevice();
        }

        /// <summary>
        /// The arguments are ignored; connecting only sets the flag, and the device link is made
        /// separately through connectToDevice.
        /// </summary>
        public void connectToServer(object[] a_args)
        {
            m_bConnected = true;
        }

        public void disconnectFromDevice()
        {
            m_clientConnection.disconnectFromDevice();
        }

        public void disconnectFromServer()
        {
            m_bConnected = false;
        }

        /// <summary>
        /// Forwards to the wrapped connection, which fills both out values.
        /// </summary>
        public void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress)
        {
            m_clientConnection.getAsyncGroupState(a_strGroupName, out a_Error, out a_nProgress);
        }

        public string getCommunicationParameter(string a_strParameterName)
        {
            return m_clientConnection.getCommunicationParameter(a_strParameterName);
        }

        public IList<string> getCommunicationParameterNames()
        {
            return m_clientConnection.getCommunicationParameterNames();
        }

        public IList<CReadWriteParameter> getGroupMembers(string a_strGroupName)
        {
            return m_clientConnection.getGroupMembers(a_strGroupName);
        }

        public IList<CConnectionInfo> getPossibleConnections()
        {
            return m_clientConnection.getPossibleConnections();
        }

        public string connectionDisplayName
        {
            get { return m_clientConnection.connectionDisplayName; }
        }

        /// <summary>
        /// Returns fixed properties for an unrestricted local server. It uses no command delay and
        /// no extra services, multi-SCM or web server, and it is not read-only. Group and item
        /// limits are Int32.MaxValue, and the computer, server and user names are empty strings.
        /// </summary>
        public TServerProperties getServerProperties()
        {
            TServerProperties serverProp = new TServerProperties();
            serverProp.nServerCommandDelay = 0;
            serverProp.bAdditionalServices = false;
            serverProp.bMultiSCM = false;
            serverProp.bReadOnly = false;
            serverProp.bWebServer = false;
            serverProp.nMaxGroups = Int32.MaxValue;
            serverProp.nMaxItems = Int32.MaxValue;
            serverProp.strComputerName = "";
            serverProp.strServer = "";
            serverProp.strUserName = "";

            return serverProp;
        }

        public void readGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            m_clientConnection.readGroupAsync(a_strGroupName, a_Parameters);
        }

        public void readGroupCyclicRegister(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            m_clientConnection.readGroupCyclicRegister(a_strGroupName, a_Parameters);
        }

        /// <summary>
        /// Additional services, notification settings and monitor functions are not available
        /// through this wrapper; each such member throws NotSupportedException.
        /// </summary>
        public void releaseAdditonalService(int a_nHandle)
        {
            throw new System.NotSupportedException();
        }

        public int requestAdditionalService(string a_strName, string[] a_strLocalParams, string[] a_strRemoteParams)
        {
            throw new System.NotSupportedException();
        }

        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            m_clientConnection.setCommunicationParameters(a_communicationParameters);
        }

        public void setScmTypeName(string a_strTypeName)
        {
            m_clientConnection.setScmTypeName(a_strTypeName);
        }

        public void writeGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            m_clientConnection.writeGroupAsync(a_strGroupName, a_Parameters);
        }
        /// <summary>
        /// Returns the connection to the shared core and clears the field, so a second Dispose call
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            if (m_clientConnection != null)
            {
                m_coreSCS.dropClientConnection(m_clientConnection);
                m_clientConnection = null;
            }
        }
        public string[] getNotificationMethod()
        {
            throw new System.NotSupportedException();
        }

        public void setNotificationMethod(string[] a_strParams)
        {
            throw new System.NotSupportedException();
        }

        public void testNotification()
        {
            throw new System.NotSupportedException();
        }

        public IList<TOnlineMonitoringFunctionDesc> getMonitorFunctions()
        {
            throw new System.NotSupportedException();
        }

        public void unregisterMonitorFunction(System.Guid a_functionDescGuid)
        {
            throw new System.NotSupportedException();
        }

        public void registerMonitorFunction(ref TOnlineMonitoringFunctionDesc a_monitorFunctionDesc)
        {
            throw new System.NotSupportedException();
        }
    }

    ///-----------------------------------------------------------------------
    /// class:  CNotifyManager
    ///
    /// summary:    Monitoring Manager for Warnings and Errors.
    ///-----------------------------------------------------------------------
    internal class CNotifyManager
    {
        /// <summary>
        /// Local priority levels; sendTypedMessage maps them one to one onto SmtpClient.Priority.
        /// </summary>
        public enum Priority
        {
            Low = 0,
            Normal = 1,
            High = 2
        }

        /// <summary>
        /// Configured by parseEMailParams and reused for every message; subject, body, attachments
        /// and priority are overwritten on each send.
        /// </summary>
        private SmtpClient.CSmtpEmailer m_smtpEmailer = new SmtpClient.CSmtpEmailer();
        /// <summary>
        /// The last accepted parameter array, returned by getParams; it stays empty until setParams
        /// succeeds.
        /// </summary>
        private String[] m_strParams = new String[0];
        private CDeviceConnection m_deviceConnection = null;
        /// <summary>
        /// Becomes true only after email parameters have been parsed; it gates sendTypedMessage and
        /// isReadyForNotify, and nothing in this class sets it back to false.
        /// </summary>
        private bool m_bEMail = false;

        internal CNotifyManager(CDeviceConnection a_deviceConnection)
        {
            m_deviceConnection = a_deviceConnection;
        }
        /// <summary>
        /// Validates and applies notification settings. Element 0 picks the method, compared in
        /// upper case, and only "EMAIL" is accepted. The array is stored only after parsing
        /// succeeds, so a rejected array leaves the previous getParams result in place.
        /// </summary>
        public void setParams(String[] a_strParams)
        {
            if (a_strParams == null || a_strParams.Length == 0)
                throw new System.ArgumentException("Invalid Online Monitoring Notification Parameters.");

            String strMethod = a_strParams[0].ToUpper();

            if (strMethod == "EMAIL")
                parseEMailParams(a_strParams);
            else
                throw new System.ArgumentException("Unknown Online Monitoring Notification Method.");

            m_strParams = a_strParams;
        }
        ///------------------------------------------------------------------------
        /// method: getParams
        ///
        /// summary: Return parameters in use
        ///
        /// params:  strParams[0] = Method Name.
        ///          For Method = EMail :
        ///            strParams[1] = Mail sender address.
        ///            strParams[2] = Mail receiver address.
        ///                           If more than one, seperate with ";".
        ///            strParams[3] = SMTP server.
        ///            strParams[4] = Authentication:
        ///              NONE     = No Authentication needed.
        ///              POP3     = Authentication must first calling seperate "Check Email" Method.
        ///              LOGIN    = Authentication must calling seperate "Login Name: and "Password:" Method.
        ///            strParams[5] = Login Name.
        ///            strParams[6] = Password.
        ///            strParams[7] = POP3 server.
        ///------------------------------------------------------------------------
        public String[] getParams() { return m_strParams; }

        /// <summary>
        /// Requires at least five elements: 1 is the sender, 2 holds the recipients separated by
        /// ';', 3 is the SMTP server and 4 is the authentication mode. Sender, recipients and
        /// server are already written to the emailer before the mode-specific length checks can
        /// throw.
        /// </summary>
        private void parseEMailParams(String[] a_strParams)
        {
            if (a_strParams.Length < 5)
                throw new System.ArgumentException("Invalid Online Monitoring Notification Parameters.");

            m_smtpEmailer.from = a_strParams[1];

            // Splits the recipient string: characters accumulate until a ';' follows, then the
            // entry is stored and the separator skipped. Example: "a@x;b@y" gives "a@x" and "b@y";
            // "a;" gives only "a". A ';' at the start or a second ';' in a row stays in the next
            // entry, so "a;;b" gives "a" and ";b". An empty string adds no recipient.
            String strTmp = "";
            int i = 0;
            // Cleared so recipients from an earlier setParams call do not accumulate.
            m_smtpEmailer.to.clear();
            while (i < a_strParams[2].Length)
            {
                strTmp += a_strParams[2][i];
                i++;
                if (i == a_strParams[2].Length)
                    m_smtpEmailer.to.add(strTmp);
                else if (a_strParams[2][i] == ';')
                {
                    m_smtpEmailer.to.add(strTmp);
                    strTmp = "";
                    i++;
                }
            }

            m_smtpEmailer.server = a_strParams[3];
            // The mode is compared in lower case. "none" needs no credentials. "pop3" needs eight
            // elements: user, password and POP3 server at 5 to 7. "login" needs seven elements,
            // with user and password at 5 and 6. Any other value leaves the emailer's
            // authentication as it was and still enables email below.
            switch (a_strParams[4].ToLowerInvariant())
            {
                case "none":
                    m_smtpEmailer.authentication = Authentication.None;
                    break;

                case "pop3":
                    if (a_strParams.Length < 8)
                        throw new System.ArgumentException("Invalid Online Monitoring Notification Parameters. (pop3 Parameters missing)");
                    m_smtpEmailer.user = a_strParams[5];
                    m_smtpEmailer.password = a_strParams[6];
                    m_smtpEmailer.pop3Server = a_strParams[7];
                    m_smtpEmailer.authentication = Authentication.Pop3;
                    break;

                case "login":
                    if (a_strParams.Length < 7)
                        throw new System.ArgumentException("Invalid Online Monitoring Notification Parameters. (login Parameters missing)");
                    m_smtpEmailer.user = a_strParams[5];
                    m_smtpEmailer.password = a_strParams[6];
                    m_smtpEmailer.authentication = Authentication.Login;
                    break;
            }

            // Reached only when no check above threw, so a failed parse leaves the enabled state
            // as it was.
            m_bEMail = true;
        }

        /// <summary>
        /// Builds and sends one email of the named type, serialised by a lock on the manager
        /// because monitor tests call it from pool threads. It returns false when email is not
        /// configured, true when sendMessage returns, and false after logging when sendMessage
        /// throws. Failures while loading resources or reading the XML are not caught and reach the
        /// caller.
        /// </summary>
        public bool sendTypedMessage(String a_strType, String a_strMessage, Priority a_priority)
        {
            lock (this)
            {
                if (m_bEMail)
                {
                    // HTML mode because the body comes from an embedded HTML resource.
                    m_smtpEmailer.sendAsHtml = true;

                    //-- Lade EMail-Schema
                    XmlDocument xml = new XmlDocument();
                    // The template XML is read from the assembly's embedded resources on every
                    // call, not cached.
                    System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("IXRIRIO.CoreSCS.EMailNotification.xml");
                    xml.Load(stream);
                    stream.Close();
                    stream.Dispose();

                    XmlNode node;
                    XmlElement elem;

                    //-- Wähle gewünschten Mailtype
                    node = typeNode(xml, a_strType);

                    //-- Wähle gewünschte Sprache
                    node = languageNode(node);

                    //-- Email Betreff
                    elem = node["Subject"];
                    // The subject is the text of the first child of the selected language's
                    // Subject element.
                    m_smtpEmailer.subject = elem.ChildNodes[0].Value;


                    //-- Email Anhang (*.gif)
                    elem = node["Attachment"];
                    // Cleared first so an attachment from a previous message is not resent; the
                    // Attachment element is optional.
                    m_smtpEmailer.attachments.clear();
                    if (elem != null)
                    {
                        // The element text is used as the attachment name, and the same text
                        // prefixed with "IXRIRIO.CoreSCS." names the embedded resource that
                        // supplies the GIF data.
                        CSmtpAttachment attach = new CSmtpAttachment(elem.ChildNodes[0].Value, "image/gif", AttachmentLocation.Embedded);
                        attach.resourceAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                        attach.resourceName = "IXRIRIO.CoreSCS." + elem.ChildNodes[0].Value;
                        m_smtpEmailer.attachments.add(attach);
                    }

                    //-- Email Inhalt
                    elem = node["HTML-File"];
                    System.IO.Stream fs = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("IXRIRIO.CoreSCS." + elem.ChildNodes[0].Value);
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // The whole resource is read in one Read call. Each byte is then turned into
                    // the character with the same code, so the HTML is treated as single-byte
                    // text.
                    byte[] inText = new byte[fs.Length];
                    fs.Read(inText, 0, (int)fs.Length);
                    fs.Close();
                    fs.Dispose();
  
                    foreach (byte b in inText)
                        sb.Append((char)b);

                    string strMessage = sb.ToString();
                    // Only the first "$Message$" is replaced; 9 is that marker's length. Example:
                    // "<p>$Message$</p>" with "Pump A" becomes "<p>Pump A</p>".
                    int i = strMessage.IndexOf("$Message$");
                    if (i >= 0)
                        strMessage = strMessage.Substring(0, i) + a_strMessage + strMessage.Substring(i + 9);

                    m_smtpEmailer.body = strMessage;


                    // Normal is the default, so only Low and High need explicit mapping.
                    SmtpClient.Priority prio = SmtpClient.Priority.Normal;
                    if (a_priority == Priority.Low)
                        prio = SmtpClient.Priority.Low;
                    if (a_priority == Priority.High)
                        prio = SmtpClient.Priority.High;

                    m_smtpEmailer.priority = prio;

                    //-- Email senden
                    try
                    {
                        m_smtpEmailer.sendMessage();
                    }
                    catch (System.Exception ex)
                    {
                        // A send failure is logged through the device connection's core with
                        // priority 0 and reported as false, with no retry.
                        m_deviceConnection.coreSCS.addLogLine("Exception while trying to send a notification. Exception:" + ex.ToString(), 0);
                        return false;
                    }

                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// Uses the document's second child (index 1) as the container of message types. It
        /// searches each entry's children for a "name" element whose text equals the type and
        /// returns that entry, or null when no entry matches.
        /// </summary>
        private XmlNode typeNode(XmlNode a_xml, String a_strType)
        {
            a_xml = a_xml.ChildNodes[1];
            int iCount = a_xml.ChildNodes.Count;

            for (int i = 0; i < iCount; i++)
            {
                foreach (XmlNode node in a_xml.ChildNodes[i].ChildNodes)
                {
                    if (node.Name == "name")
                        if (node.ChildNodes[0].Value == a_strType)
                            return node.ParentNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Chooses a language element in three passes. First it looks for a LangID equal to the
        /// device connection's language as a string, then for "eng", then for the first language
        /// element at all. It throws when the node has no language element.
        /// </summary>
        private XmlNode languageNode(XmlNode a_xml)
        {
            int iCount = a_xml.ChildNodes.Count;
            //-- Prüfe Sprache
            for (int i = 0; i < iCount; i++)
                if (a_xml.ChildNodes[i].Name == "language")
                {
                    XmlNode node = a_xml.ChildNodes[i];

                    foreach (XmlNode tmp in node.ChildNodes)
                        if (tmp.Name == "LangID")
                            if (tmp.ChildNodes[0].Value == m_deviceConnection.language.ToString())
                                return node;
                }

            // fall back to English
            for (int i = 0; i < iCount; i++)
                if (a_xml.ChildNodes[i].Name == "language")
                {
                    XmlNode node = a_xml.ChildNodes[i];

                    foreach (XmlNode tmp in node.ChildNodes)
                        if (tmp.Name == "LangID")
                            if (tmp.ChildNodes[0].Value == "eng")
                                return node;
                }

            //-- Sprache nicht gefunden then return the first one
            for (int i = 0; i < iCount; i++)
                if (a_xml.ChildNodes[i].Name == "language")
                    return a_xml.ChildNodes[i];

            throw new System.Exception("Es wurde keine Sprache in der XML-Konfigurationsdatei für EMail Überwachung gefunden.");
        }

        /// <summary>
        /// True once email parameters have been parsed successfully.
        /// </summary>
        public bool isReadyForNotify()
        {
            return m_bEMail;
        }

    } // end of class

    ///-----------------------------------------------------------------------
    /// class:  COnlineMonitoringConnection
    ///
    /// summary:    Manager for Online Monitoring Connections
    ///-----------------------------------------------------------------------
    internal class COnlineMonitoringConnection : CClientConnectionBase
    {
        internal COnlineMonitoringConnection(CDeviceConnection a_deviceConnection)
        {
            m_deviceConnection = a_deviceConnection;
        }

        /// <summary>
        /// Exposes the device connection so monitor functions can reach its notify manager.
        /// </summary>
        internal CDeviceConnection deviceConnection
        {
            get {return m_deviceConnection;}
        }
		
		/// <summary>
        /// Generates a new Guid and calls CoreSCS.registerMonitorFunction
        /// </summary>
        /// <param name="a_FunctionDesc">
        /// A <see cref="TOnlineMonitoringFunctionDesc"/>
        /// </param>
        internal void registerMonitorFunction(ref TOnlineMonitoringFunctionDesc a_FunctionDesc)
        {
            a_FunctionDesc.id = Guid.NewGuid();
            CMonitorFunction newFunctionDesc = new CMonitorFunction(a_FunctionDesc, this);
            m_monitorFunctions.Add(a_FunctionDesc.id,newFunctionDesc);
            m_deviceConnection.coreSCS.registerMonitorFunction(newFunctionDesc);

            // The first registered function opens the device connection; unregisterMonitorFunction
            // closes it when the count drops back to zero.
            if (m_monitorFunctions.Count == 1)
            {
                m_bConnected = true;
                m_deviceConnection.connectToDevice();
            }

            // Cyclic parameters have to be added

            List<CReadWriteParameter> Parameters = new List<CReadWriteParameter>();

            foreach (String id in a_FunctionDesc.parameterIDs)
            {
                // Each parameter keeps a link to its function so a changed timestamp can call
                // valueReadCallback.
                Parameters.Add(new COnlineMonitoringParameter() { id = id, monitorFunction = newFunctionDesc });
            }

            // The group name format "OnlineMonitorFunction:" plus the Guid must match the lookups
            // in unregisterMonitorFunction and CMonitorFunction.test.
            CClientGroup group = new CClientGroup("OnlineMonitorFunction:" + a_FunctionDesc.id.ToString() , Parameters, true);
            m_groupDict.Add(group.groupName, group);
            // The device connection has to rebuild its cyclic parameter set to include the new
            // group.
            m_deviceConnection.updateCyclicParameters();
        }

        /// <summary>
        /// removes a registered monitor function and its cyclic parameters
        /// </summary>
        /// <param name="a_FunctionDescID">id of the monitor function</param>
        internal void unregisterMonitorFunction(Guid a_FunctionDescID)
        {
            if (!m_monitorFunctions.ContainsKey(a_FunctionDescID))
                throw new ArgumentException("A function with this id does not exisit.");

            m_monitorFunctions[a_FunctionDescID].onUnregister();
            m_monitorFunctions.Remove(a_FunctionDescID);
            m_deviceConnection.coreSCS.unregisterMonitorFunction(a_FunctionDescID);

            if (m_monitorFunctions.Count == 0)
            {
                m_bConnected = false;
                m_deviceConnection.disconnectFromDevice();
            }

            //-- Erase parameters from sheduler
            lock (m_groupDict)
            {
                m_groupDict.Remove("OnlineMonitorFunction:" + a_FunctionDescID.ToString());
            }
            m_deviceConnection.updateCyclicParameters();
        }

        internal bool isEmpty
        {
            get { return m_monitorFunctions.Count == 0; }
        }

        /// <summary>
        /// Builds a new list on each call, in the dictionary's enumeration order.
        /// </summary>
        internal IList<TOnlineMonitoringFunctionDesc> getMonitorFunctions()
        {
            List<TOnlineMonitoringFunctionDesc> funcList = new List<TOnlineMonitoringFunctionDesc>();
            foreach (CMonitorFunction coreSCSMonitorFunc in m_monitorFunctions.Values)
            {
                funcList.Add(coreSCSMonitorFunc.onlineMonitorFunctionDesc);
            }
            return funcList;
        }

        private CDeviceConnection m_deviceConnection = null;
        /// <summary>
        /// Keyed by the generated Guid; its count drives device connect and disconnect and isEmpty.
        /// </summary>
        Dictionary<Guid, CMonitorFunction> m_monitorFunctions = new Dictionary<Guid, CMonitorFunction>();
    }

    /// <summary>
    /// a CReadWriteParameter with a monitorFunction member
    /// </summary>
    internal class COnlineMonitoringParameter : CReadWriteParameter
    {
        /// <summary>
        /// Set when registerMonitorFunction creates the parameter; it must be set before a changed
        /// timestamp is assigned.
        /// </summary>
        public CMonitorFunction monitorFunction { get; set; }
        /// <summary>
        /// Calls back only when the assigned timestamp differs from the current one, so delivering
        /// the same reading again does not count as a new read.
        /// </summary>
        public override long timeStamp
        {
            get { return base.timeStamp; }
            set
            {
                if (timeStamp != value)
                {
                    base.timeStamp = value;
                    monitorFunction.valueReadCallback();
                }
            }
        }
    }

    /// <summary>
    /// monitor function (only currently valid if the single values of all input parameters are valid)
    /// </summary>
    /// <see cref="COnlineMonitoringConnection"/>
    public class CMonitorFunction
    {
        /// <summary>
        /// Variable table handed to the evaluator, keyed "0", "1", … by parameter position. It
        /// starts with int 0 for each parameter, and test replaces these with parsed doubles.
        /// </summary>
        private Hashtable           m_Variables = new Hashtable();
        private TOnlineMonitoringFunctionDesc m_functionDesc;
        private COnlineMonitoringConnection m_onlineMonitoringConnection;
        /// <summary>
        /// Starts true, so a first evaluation of false counts as a state change.
        /// </summary>
        private bool                m_bLastState = true;
        /// <summary>
        /// DateTime.MinValue means no state change is waiting to be reported.
        /// </summary>
        private DateTime            m_LastStateChangeTime = DateTime.MinValue;
        /// <summary>
        /// State last reported by email; starting true means the first invalid state is reported
        /// but an initial valid state is not.
        /// </summary>
        private bool                m_bLastMessageState = true;
        /// <summary>
        /// Time of the last test that passed the throttle; MinValue lets the first test run at
        /// once.
        /// </summary>
        private DateTime            m_LastTestTime = DateTime.MinValue;
        /// <summary>
        /// MinValue makes the first still-alive message go out on the first full test when
        /// still-alive is enabled.
        /// </summary>
        private DateTime            m_LastStillAliveMessageTime = DateTime.MinValue;
        /// <summary>
        /// Error state of the previous test, so a communication-break email goes out only on the
        /// change from no error to error.
        /// </summary>
        private bool                m_bLastErrorState = false;

        /// <summary>
        /// Counts timestamp changes, not distinct parameters, toward the threshold in
        /// valueReadCallback.
        /// </summary>
        private int                 m_nReadCallbackCount = 0;
        /// <summary>
        /// Set before a test is queued and cleared in the test's finally block, so at most one test
        /// per function is queued or running.
        /// </summary>
        private volatile bool       m_bTestRunning = false;
        /// <summary>
        /// Adds one variable per parameter ID with value 0, then runs testFunctionSyntax. A term
        /// that cannot be evaluated makes construction throw ArgumentException.
        /// </summary>
        internal CMonitorFunction(TOnlineMonitoringFunctionDesc a_functionDesc, COnlineMonitoringConnection a_onlineMonitoringConnection)
        {
            m_functionDesc = a_functionDesc;
            for (int i = 0; i < m_functionDesc.parameterIDs.Length; i++)
            {
                m_Variables.Add(i.ToString(), 0);
            }
            m_onlineMonitoringConnection = a_onlineMonitoringConnection;

            testFunctionSyntax();
        }

        public TOnlineMonitoringFunctionDesc onlineMonitorFunctionDesc
        {
            get { return m_functionDesc; }
        }

        /// <summary>
        /// Result of the most recent evaluation, true before the first one.
        /// </summary>
        public bool isValid
        {
            get { return m_bLastState; }
        }
        public bool hasCommunicationError
        {
            get { return m_bLastErrorState; }
        }

        /// <summary>
        /// Evaluates the term with the current variables only to detect failures. A false result is
        /// accepted, and any exception is wrapped in an ArgumentException.
        /// </summary>
        internal void testFunctionSyntax()
        {
            try
            {
                if (IXRIRIO.Evaluator.CEvaluator.evaluateTerm(m_functionDesc.function, m_Variables).ToString() == "True")
                    return;
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Faild to parse the syntax of the monitoring function.", ex);
            }
        }
        /// <summary>
        /// evaluates the function some testing is done before
        /// </summary>
        /// <param name="o">just for delegate</param>
        private void test(object o)
        {
            try
            {
                // Throttles evaluation using a tick count: notifyDelay × 1,000,000 ticks is
                // notifyDelay tenths of a second. Example: notifyDelay 10 allows one evaluation
                // per second.
                if (m_LastTestTime + new TimeSpan(m_functionDesc.notifyDelay * 1000000) > DateTime.Now)
                    return;

                m_LastTestTime = DateTime.Now;

                bool bError = false;
                CClientGroup tmpClientGroup;

                // Only the lookup runs under the lock on the group table; the parameters are read
                // after it is released.
                lock (m_onlineMonitoringConnection.groupsDict)
                {
                    // A missing group means the function has been unregistered, so the test ends
                    // without evaluating.
                    if (!m_onlineMonitoringConnection.groupsDict.ContainsKey("OnlineMonitorFunction:" + m_functionDesc.id.ToString()))
                        return;

                    tmpClientGroup = m_onlineMonitoringConnection.groupsDict["OnlineMonitorFunction:" + m_functionDesc.id.ToString()];
                }

                int n = 0;
                // Copies parameter n into variable "n", parsing with the invariant culture. The
                // first parameter whose errorEnum is not the default stops the copy and marks a
                // communication error.
                foreach (CReadWriteParameter rwParam in tmpClientGroup.parameters)
                {
                    if (rwParam.errorEnum != default(RWParameterErrorEnum))
                    {
                        bError = true;
                        break;
                    }
                    m_Variables[n.ToString()] = Double.Parse(rwParam.data, System.Globalization.CultureInfo.InvariantCulture);
                    n++;
                }

                if (!bError)
                {
                    bool bCurrentState = (IXRIRIO.Evaluator.CEvaluator.evaluateTerm(m_functionDesc.function, m_Variables).ToString() == "True");

                    // Records when the result changed; this time starts the notifyDelay wait
                    // below.
                    if (bCurrentState != m_bLastState)
                    {
                        m_LastStateChangeTime = DateTime.Now;
                        m_bLastState = bCurrentState;
                    }

                    // A pending change is reported once it has lasted longer than notifyDelay
                    // seconds, or at once when notifyDelay is 0. Example: with a delay of 30, a
                    // function that turns invalid at t and valid at t+10 has its change time reset
                    // to t+10. At t+41 the result equals the last reported state, so no email goes
                    // out.
                    if (m_LastStateChangeTime != DateTime.MinValue
                        && (m_LastStateChangeTime + new TimeSpan(0, 0, m_functionDesc.notifyDelay) < DateTime.Now 
                            || m_functionDesc.notifyDelay == 0)
                    ) // wenn der Funktionszustand so lange angehalten hat wird eine E-Mail versendet
                    {
                        // Emails only when the result differs from the last reported state; a
                        // valid-to-valid flicker sends nothing.
                        if (m_bLastMessageState != bCurrentState)
                        {
                            if (bCurrentState)  // not valid -> valid
                            {
                                if (m_functionDesc.notifyOnBackToNormal)
                                    m_onlineMonitoringConnection.deviceConnection.notifyManager.sendTypedMessage("revalid", m_functionDesc.functionName, CNotifyManager.Priority.Normal);
                            }
                            else
                            {
                                sendWarning();
                            }
                            m_bLastMessageState = bCurrentState;
                        }
                        // Clears the pending change whether or not an email was sent.
                        m_LastStateChangeTime = DateTime.MinValue; // Diesen Statechange
                    }
                }
                else if (!m_bLastErrorState && m_functionDesc.notifyOnCommunicationBreak)
                {
                    // A high-priority error email goes out only if notifyOnCommunicationBreak is
                    // set and the previous test had no error.
                    m_onlineMonitoringConnection.deviceConnection.notifyManager.sendTypedMessage("error", m_functionDesc.functionName, CNotifyManager.Priority.High);   
                }
                
                // Updated after the check above, so the next erroneous test sends nothing until a
                // test without error resets it.
                m_bLastErrorState = bError;

                // wenn StillAlive eingeschaltet ist und die Zeit überschritten ist wird immer eine StillAlive-Notification gesendet
                if (m_functionDesc.stillAliveNotificationDelay > 0 
                    && m_LastStillAliveMessageTime + new TimeSpan(0, m_functionDesc.stillAliveNotificationDelay, 0) < DateTime.Now)
                {
                    // stillAliveNotificationDelay counts minutes, and this message is sent
                    // whatever the function's state. Example: 60 sends at most one low-priority
                    // still-alive email per hour of tests.
                    m_LastStillAliveMessageTime = DateTime.Now;

                    m_onlineMonitoringConnection.deviceConnection.notifyManager.sendTypedMessage("stillAlive", m_functionDesc.functionName, CNotifyManager.Priority.Low);
                }
            }
            finally
            {
                // Always cleared, including after early returns or exceptions, so the next read
                // callback can queue a new test.
                m_bTestRunning = false;
            }
        }
        /// <summary>
        /// Sends a normal-priority "unregister" email only when notifyOnNotifyChance is set.
        /// </summary>
        internal void onUnregister()
        {
            if (m_functionDesc.notifyOnNotifyChance)
                m_onlineMonitoringConnection.deviceConnection.notifyManager.sendTypedMessage("unregister", m_functionDesc.functionName, CNotifyManager.Priority.Normal);
        }
        /// <summary>
        /// Expands each $term$ in errorMessage by evaluating the enclosed term against the current
        /// variables, then sends the result as a high-priority warning. Example: "A $x$ B"
        /// evaluates "x" and becomes "A " + value + " B". Without a closing '$', the rest of the
        /// text is taken as the term. Scanning resumes at the start of the inserted value.
        /// </summary>
        private void sendWarning()
        {
            String message = m_functionDesc.errorMessage;
            for (int n = 0; n < message.Length; n++)
            {
                if (message[n] == '$')
                {
                    int m = n + 1;

                    for (; m < message.Length && message[m] != '$'; m++);
                    String Value = (String)IXRIRIO.Evaluator.CEvaluator.evaluateTerm(message.Substring(n + 1, m - n - 1), m_Variables);
                    message = message.Substring(0, n) + Value + (m < message.Length ? message.Substring(m + 1) : "");
                }
            }
            m_onlineMonitoringConnection.deviceConnection.notifyManager.sendTypedMessage("warning", message, CNotifyManager.Priority.High);
        }
        /// <summary>
        /// Starts the evaluation if all values are accessable.
        /// </summary>
        internal void valueReadCallback()
        {
            m_nReadCallbackCount++;
            if (m_nReadCallbackCount >= m_functionDesc.parameterIDs.Length)
            {
                if (!m_bTestRunning)
                {
                    m_bTestRunning = true;
                    System.Threading.ThreadPool.QueueUserWorkItem(test);
                }
                m_nReadCallbackCount--;
            }
        }
    }
}
