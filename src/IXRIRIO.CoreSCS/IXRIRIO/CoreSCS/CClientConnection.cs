/*
 * Connects one client to a device connection that other clients may share. The client first fixes
 * an SCM type name and may also set a connection string, communication parameters and a language.
 * updateDeviceConnection then attaches this object to the first compatible device connection held
 * by m_coreSCS, or has m_coreSCS create one. Most members lock on this object and throw
 * InvalidOperationException until the type name is set. Read, write and cyclic requests are stored
 * as named CClientGroup objects in the inherited m_groupDict, their parameters are also entered
 * into m_coreSCS's dictionary, and the device work is passed to the attached device connection.
 * Public members log begin, end and any exception through m_coreSCS before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Evaluator;
using System.Net.NetworkInformation;

namespace IXRIRIO.CoreSCS
{
    //// Internal class for managing a client's device connection.
    internal class CClientConnection : CClientConnectionBase, IClientConnection, IClientDeviceCommunication
    {
        /// <summary>
        /// Owner that supplies the list of existing device connections, creates new ones, keeps the
        /// global parameter dictionary and receives every log line.
        /// </summary>
        private CCoreSCS m_coreSCS;
        /// <summary>
        /// Null until setScmTypeName stores a value; most members treat null here as "no device
        /// connection yet" and refuse to work.
        /// </summary>
        private string m_strSCMTypeName;
        /// <summary>
        /// Assigned only by updateDeviceConnection; the instance may also be registered with other
        /// client connections that passed its compatibility check.
        /// </summary>
        private CDeviceConnection m_deviceConnection;
        /// <summary>
        /// Kept locally so that a language set before any device connection exists can be pushed to
        /// it later by updateDeviceConnection.
        /// </summary>
        private string m_strLanguage = "eng";
        /// <summary>
        /// Like the language, stored even while no type name is set and applied once
        /// updateDeviceConnection runs with a type name.
        /// </summary>
        private string m_strConnection = "";
        /// <summary>
        /// Local copy and cache of communication parameters: client-supplied values are merged in,
        /// values fetched from the device are cached, and the whole list is handed to the device
        /// connection on every updateDeviceConnection.
        /// </summary>
        private SortedList<string, string> m_communicationParametersList = new SortedList<string, string>();

        public CClientConnection(CCoreSCS a_coreSCS)
        {
            m_coreSCS = a_coreSCS;
        }

        /// <summary>
        /// Null until the type name has been set and updateDeviceConnection has run.
        /// </summary>
        internal CDeviceConnection deviceConnection
        {
            get
            {
                return m_deviceConnection;
            }
        }

        #region IClinetConnection Members
        /// <summary>
        /// Needs the type name, because the module name comes from the attached device connection
        /// rather than from this object.
        /// </summary>
        public string moduleName
        {
            get
            {
                addLogLine("moduleName(get) begin.");
                try
                {
                    lock (this)
                    {
                        // Once the type name is set, updateDeviceConnection has already run and
                        // assigned m_deviceConnection, so the dereference below depends on this
                        // check.
                        if (m_strSCMTypeName == null)
                        {
                            throw new InvalidOperationException("It is not possible to get moduleName" + 
                                " property before the scmTypeName was set!");
                        }
                        string strRetVal = m_deviceConnection.moduleName;
                        addLogLine("moduleName(get) end. Return:" + strRetVal);
                        return strRetVal;
                    }
                }
                catch (Exception _exception)
                {
                    addLogLine("moduleName(get) Exception:" + _exception.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike most members this getter works before the type name is set and then returns null.
        /// </summary>
        public string scmTypeName
        {
            get
            {
                addLogLine("scmTypeName(get) begin.");
                try
                {
                    lock (this)
                    {
                        addLogLine("scmTypeName(get) end. Return:" + m_strSCMTypeName );
                        return m_strSCMTypeName;
                    }
                }
                catch (Exception _exception)
                {
                    addLogLine("scmTypeName(get) Exception:" + _exception.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// The type name can be set only once, because it decides which device connection this
        /// client belongs to; that connection is chosen inside the same lock, so no other call sees
        /// the name without it.
        /// </summary>
        public void setScmTypeName(string a_strTypeName)
        {
            addLogLine("setScmTypeName() begin. value:" + a_strTypeName);
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName != null)
                    {
                        throw new InvalidOperationException("It is not allowed to change the scmTypeName property" + 
                            " after it was once set!");
                    }
                    m_strSCMTypeName = a_strTypeName;
                    // Applies any connection string, communication parameters and language stored
                    // before this point.
                    updateDeviceConnection();
                }
                addLogLine("setScmTypeName() end.");
            }
            catch (Exception _exception)
            {
                addLogLine("setScmTypeName() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Requires the type name; the list itself comes from the attached device connection.
        /// </summary>
        public IList<CConnectionInfo> getPossibleConnections()
        {
            addLogLine("getPossibleConnections() begin.");
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to get the" + 
                            " possisbleConnections before the scmTypeName was set!");

                    }
                    IList<CConnectionInfo> ret = m_deviceConnection.getPossibleConnections();
                    addLogLine("getPossibleConnections() end. Return:", ret.Select(c => c.ToString()).ToList());
                    return ret;
                }
            }
            catch (Exception _exception)
            {
                addLogLine("getPossibleConnections() Exception:" + _exception.ToString());
                throw;
            }
        }

        public void connectToDevice()
        {
            addLogLine("connectToDevice() begin.");
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call connectToDevice" + 
                            " before the scmTypeName was set!");
                    }

                    // This flag tracks this client's own connect state, which is kept apart from
                    // the device connection that other clients may share.
                    if (m_bConnected)
                    {
                        throw new InvalidOperationException("Already connected to the device.");
                    }

                    // The flag is set before the device call and reset if that call throws, so a
                    // failed connect leaves the client disconnected and it can retry.
                    m_bConnected = true;

                    try
                    {
                        m_deviceConnection.connectToDevice();
                    }
                    catch (Exception) 
                    {
                        m_bConnected = false;
                        throw;
                    }

                    addLogLine("connectToDevice() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("connectToDevice() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// There is no type-name check here: m_bConnected can only be true after connectToDevice
        /// has passed that check.
        /// </summary>
        public void disconnectFromDevice()
        {
            addLogLine("disconnectFromDevice() begin.");
            try
            {
                lock (this)
                {
                    if (!m_bConnected)
                    {
                        throw new InvalidOperationException("Not connected to the device.");
                    }
                    // Mirrors connectToDevice: the flag is cleared first and restored if the
                    // device call throws, so it keeps matching the last call that succeeded.
                    m_bConnected = false;

                    try
                    {
                        m_deviceConnection.disconnectFromDevice();
                    }
                    catch (Exception)
                    {
                        m_bConnected = true;
                        throw;
                    }

                    addLogLine("disconnectFromDevice() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("disconnectFromDevice() Exception:" + _exception.ToString());
                throw;
            }
        }

        public bool isDeviceConnected
        {
            get
            {
                addLogLine("isDeviceConnected(get) begin.");
                try
                {
                    lock (this)
                    {
                        if (m_strSCMTypeName == null)
                        {
                            throw new InvalidOperationException("It is not possible to call isDeviceConnected" + 
                                " before the scmTypeName was set!");
                        }

                        // A client that has not connected gets false without the device connection
                        // being asked, whatever state that device connection itself reports.
                        bool ret = false;
                        if (m_bConnected)
                        {
                            ret =  m_deviceConnection.isDeviceConnected();
                        }
                        addLogLine("isDeviceConnected(get) end. Return:" + ret.ToString());
                        return ret;
                    }
                }
                catch (Exception _exception)
                {
                    addLogLine("isDeviceConnected(get) Exception:" + _exception.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// With no type name set, assigning only stores the string; with a type name set, the new
        /// string can move this client to a different compatible device connection.
        /// </summary>
        public string connection
        {
            get
            {
                addLogLine("connection(get) begin.");
                try
                {
                    lock (this)
                    {
                        addLogLine("connection(get) end. Return:" + m_strConnection);
                        return m_strConnection;
                    }
                }
                catch (Exception _exception)
                {
                    addLogLine("connection(get) Exception:" + _exception.ToString());
                    throw;
                }
            }
            set
            {
                addLogLine("connection(set) begin. value:" + value);
                try
                {
                    lock (this)
                    {
                        m_strConnection = value;
                        updateDeviceConnection();
                        addLogLine("connection(set) end.");
                    }
                }
                catch (Exception _exception)
                {
                    addLogLine("connection(set) Exception:" + _exception.ToString());
                    throw;
                }
            }
        }

        public string connectionDisplayName
        {
            get
            {
                lock (this)
                {
                    // Falls back to the raw connection string when no device connection is
                    // attached; unlike most members this getter does not log.
                    return m_deviceConnection != null ? m_deviceConnection.connectionDisplayName : m_strConnection;
                }
            }
        }

        /// <summary>
        /// Merges rather than replaces: keys in the argument overwrite or add entries and keys not
        /// mentioned keep their values. Example: stored {A=1,B=2} plus argument {B=3,C=4} gives
        /// {A=1,B=3,C=4}.
        /// </summary>
        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            addLogLine("setCommunicationParameter() begin.");
            try
            {
                lock (this)
                {
                    foreach (KeyValuePair<string, string> keyValuePair in a_communicationParameters)
                    {
                        addLogLine("Key:" + keyValuePair.Key + " Value:" + keyValuePair.Value);
                        m_communicationParametersList[keyValuePair.Key] = keyValuePair.Value;
                    }
                    // The merged list can make a different device connection the compatible one,
                    // so the attachment is checked again.
                    updateDeviceConnection();
                    addLogLine("setCommunicationParameter() end.");

                }
            }
            catch (Exception _exception)
            {
                addLogLine("setCommunicationParameter() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Looks in the local list first, then asks the device connection and caches the answer;
        /// updateDeviceConnection later sends that cached value back with the whole list. With no
        /// device connection, an unknown name yields an empty string that is not cached.
        /// </summary>
        public string getCommunicationParameter(string a_strParameterName)
        {
            addLogLine("getCommunicationParameter() begin. a_strParameterName=" + a_strParameterName);
            try
            {
                lock (this)
                {

                    string strRetVal = "";
                    if (m_communicationParametersList.ContainsKey(a_strParameterName))
                    {
                        strRetVal = m_communicationParametersList[a_strParameterName];
                    }
                    else if (m_deviceConnection == null)
                    {
                        strRetVal = "";
                    }
                    else
                    {
                        strRetVal = m_deviceConnection.getCommunicationParameter(a_strParameterName);
                        // Add cannot meet a duplicate key here, because ContainsKey returned false
                        // under the same lock.
                        m_communicationParametersList.Add(a_strParameterName, strRetVal);
                    }
                    addLogLine("getCommunicationParameter() end. Return:" + strRetVal);
                    return strRetVal;
                }
            }
            catch (Exception _exception)
            {
                addLogLine("getCommunicationParameter() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Returns the device connection's names as they are, or an empty array before any device
        /// connection exists; names set only locally are not added.
        /// </summary>
        public IList<string> getCommunicationParameterNames()
        {
            addLogLine("getCommunicationParameterNames() begin.");
            try
            {
                lock (this)
                {
                    IList<string> strRetVal = new string[0];
                    if (m_deviceConnection != null)
                    {
                        strRetVal = m_deviceConnection.getCommunicationParameterNames();
                    }

                    foreach (String strLine in strRetVal)
                    {
                        addLogLine("getCommunicationParameterNames():" + strLine); 
                    }

                    addLogLine("getCommunicationParameterNames() end (Count=" + strRetVal.Count + ").");
                    return strRetVal;
                }
            }
            catch (Exception _exception)
            {
                addLogLine("getCommunicationParameterNames() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Returns fixed values apart from the machine and user names taken from Environment; the
        /// result depends neither on the type name nor on the device connection.
        /// </summary>
        public TServerProperties getServerProperties()
        {
            addLogLine("getServerProperties() begin.");
            try
            {
                lock (this)
                {
                    // Declared without new, so every field has to be assigned before the struct
                    // can be returned.
                    TServerProperties serverProp;
                    serverProp.bAdditionalServices = false;
                    serverProp.bMultiSCM = true;
                    serverProp.bReadOnly = false;
                    serverProp.bWebServer = false;
                    serverProp.nMaxGroups = Int32.MaxValue;
                    serverProp.nMaxItems = 21474835;
                    serverProp.nServerCommandDelay = 1000;
                    serverProp.strComputerName = Environment.MachineName;
                    serverProp.strUserName = Environment.UserName;
                    serverProp.strServer = "CoreSCS for Windows";

                    addLogLine("getServerProperties() end.");
                    return serverProp;
                }
            }
            catch (Exception _exception)
            {
                addLogLine("getServerProperties() Exception:" + _exception.ToString());
                throw _exception;
            }
        }

        public string language
        {
            get
            {
                addLogLine("language(get) begin.");
                try
                {
                    lock (this)
                    {
                        addLogLine("language(get) end. Return:" + m_strLanguage);
                        return m_strLanguage;
                    }
                }
                catch (Exception _exception)
                {
                    addLogLine("language(get) Exception:" + _exception.ToString());
                    throw;
                }
            }
            set
            {
                addLogLine("language(set) begin. value:" + value);
                try
                {
                    lock (this)
                    {
                        m_strLanguage = value;
                        // Before a device connection exists the value is only stored;
                        // updateDeviceConnection applies it later.
                        if (m_deviceConnection != null)
                        {
                            m_deviceConnection.language = value;
                        }
                        addLogLine("language(set) end.");
                    }
                }
                catch (Exception _exception)
                {
                    addLogLine("language(set) Exception:" + _exception.ToString());
                    throw;
                }
            }
        }

        /// <summary>
        /// A group can exist only after the type name is set, since each caller of addGroup checks
        /// it, so m_deviceConnection is used here without that check.
        /// </summary>
        public void clearGroup(string a_strGroupName)
        {
            addLogLine("clearGroup() begin. a_strGroupName=" + a_strGroupName);
            try
            {
                lock (this)
                {
                    if (!m_groupDict.ContainsKey(a_strGroupName))
                    {
                        throw new ArgumentException("There is no group:" + a_strGroupName, "a_strGroupName");
                    }
                    CClientGroup group = m_groupDict[a_strGroupName];
                    // The group's parameters are removed from m_coreSCS's global dictionary as
                    // well as from this client's groups.
                    m_coreSCS.removeParametersFromDict(group.parameters);
                    m_groupDict.Remove(a_strGroupName);

                    // A cyclic group has no pending action to abort; instead the device connection
                    // recomputes its cyclic parameters, a call made only after the group has left
                    // m_groupDict.
                    if (group.isCyclicGroup)
                    {
                        m_deviceConnection.updateCyclicParameters();
                    }
                    else
                    {
                        m_deviceConnection.abortAsyncGroupAction(group);
                    }
                    addLogLine("clearGroup() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("clearGroup() Exception:" + _exception.ToString());
                throw;
            }
        }

        public void clearAllGroups()
        {
            addLogLine("clearAllGroups() begin.");
            try
            {
                lock (this)
                {
                    // Changing the dictionary while enumerating it would invalidate the
                    // enumerator. Each pass therefore takes only the first value, disposes the
                    // enumerator and then removes that group, and the loop ends when the
                    // dictionary is empty. With two cyclic groups, updateCyclicParameters runs
                    // twice.
                    while (m_groupDict.Count > 0)
                    {
                        Dictionary<string, CClientGroup>.ValueCollection.Enumerator dictEnum =
                            m_groupDict.Values.GetEnumerator();
                        dictEnum.MoveNext();

                        CClientGroup group = dictEnum.Current;
                        dictEnum.Dispose();
                        m_coreSCS.removeParametersFromDict(group.parameters);
                        m_groupDict.Remove(group.groupName);

                        if (group.isCyclicGroup)
                        {
                            m_deviceConnection.updateCyclicParameters();
                        }
                        else
                        {
                            m_deviceConnection.abortAsyncGroupAction(group);
                        }
                    }

                    addLogLine("clearAllGroups() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("clearAllGroups() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// The group stays registered under its name after the read, so the name cannot be used
        /// again until clearGroup or clearAllGroups removes it; addGroup throws on a duplicate
        /// name.
        /// </summary>
        public void readGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            addLogLine("readGroupAsync() begin. a_strGroupName=" + a_strGroupName, a_Parameters, false);
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call readGroupAsync" + 
                            " before the scmTypeName was set!");
                    }
                    addGroup(a_strGroupName, a_Parameters, false);
                    // The device connection gets the stored CClientGroup, whose list holds the
                    // same parameter objects the caller passed in.
                    m_deviceConnection.readGroupAsync(m_groupDict[a_strGroupName]);
                    addLogLine("readGroupAsync() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("readGroupAsync() Exception:" + _exception.ToString());
                throw;
            }
        }

        public void abortAsyncGroupAction(string a_strGroupName)
        {
            addLogLine("abortAsyncGroupAction() begin. a_strGroupName=" + a_strGroupName);
            try
            {
                lock (this)
                {
                    // The group is checked before the type name, so an unknown group name gives
                    // ArgumentException even when no type name is set yet.
                    if (!m_groupDict.ContainsKey(a_strGroupName))
                    {
                        throw new ArgumentException("There is no group:" + a_strGroupName, "a_strGroupName");
                    }
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call abortAsyncGroupAction" + 
                            " before the scmTypeName was set!");
                    }
                    // Only one-shot read or write groups can be aborted; a cyclic group is removed
                    // through clearGroup or clearAllGroups.
                    if (m_groupDict[a_strGroupName].isCyclicGroup)
                    {
                        throw new InvalidOperationException("The group:" + a_strGroupName + " is a cyclic group.");
                    }
                    m_deviceConnection.abortAsyncGroupAction(m_groupDict[a_strGroupName]);
                    addLogLine("abortAsyncGroupAction() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("abortAsyncGroupAction() Exception:" + _exception.ToString());
                throw;
            }
        }

        public void writeGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            // Passing true logs each parameter's data, error and timestamp, which matter for a
            // write; read requests log only IDs.
            addLogLine("writeGroupAsync() begin. a_strGroupName=" + a_strGroupName, a_Parameters, true);
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call writeGroupAsync" + 
                            " before the scmTypeName was set!");
                    }
                    addGroup(a_strGroupName, a_Parameters, false);
                    m_deviceConnection.writeGroupAsync(m_groupDict[a_strGroupName]);
                    addLogLine("writeGroupAsync() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("writeGroupAsync() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Progress is the share of parameters with a non-zero timestamp. The error is the first
        /// non-OK error among finished parameters; if finished parameters report different errors,
        /// the result is GENERIC_ERROR. Unfinished parameters never affect the error.
        /// </summary>
        public void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress)
        {
            addLogLine("getAsyncGroupState() begin. a_strGroupName=" + a_strGroupName);
            try
            {
                lock (this)
                {
                    // Starting values for the loop below: no error and no progress.
                    a_Error = RWParameterErrorEnum.NO_ERROR;
                    a_nProgress = 0;
                    if (!m_groupDict.ContainsKey(a_strGroupName))
                    {
                        throw new ArgumentException("There is no group:" + a_strGroupName, "a_strGroupName");
                    }
                    CClientGroup group = m_groupDict[a_strGroupName];
                    if (group.isCyclicGroup)
                    {
                        throw new InvalidOperationException("The group:" + a_strGroupName + " is a cyclic group.");
                    }

                    int nReadyParametersCnt = 0;

                    foreach (CReadWriteParameter parameter in group.parameters)
                    {
                        // A timestamp of 0 marks an unfinished parameter; the CClientGroup
                        // constructor sets this value on every parameter.
                        if (parameter.timeStamp != 0)
                        {
                            nReadyParametersCnt++;
                            if (parameter.errorEnum != RWParameterErrorEnum.NO_ERROR)
                            {
                                if (a_Error == RWParameterErrorEnum.NO_ERROR)
                                {
                                    a_Error = parameter.errorEnum;
                                }
                                else if (a_Error != parameter.errorEnum)
                                {
                                    a_Error = RWParameterErrorEnum.GENERIC_ERROR;
                                }
                            }
                        }
                    }
                    // Count is never zero, because addGroup rejects empty lists. Integer division
                    // rounds down: 2 of 3 finished gives 200 / 3 = 66.
                    a_nProgress = (byte)((nReadyParametersCnt * 100) / group.parameters.Count);
                    addLogLine("getAsyncGroupState() end. a_Error=" + a_Error + ", a_nProgress=" + a_nProgress);
                }
            }
            catch (Exception _exception)
            {
                addLogLine("getAsyncGroupState() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// A cyclic group has no device call of its own; it is started by registering it and then
        /// having the device connection recompute its cyclic set.
        /// </summary>
        public void readGroupCyclicRegister(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            addLogLine("readGroupCyclicRegister() begin. a_strGroupName=" + a_strGroupName, a_Parameters, false);
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call readGroupCyclicRegister" +
                            " before the scmTypeName was set!");
                    }
                    addGroup(a_strGroupName, a_Parameters, true);
                    m_deviceConnection.updateCyclicParameters();

                    addLogLine("readGroupCyclicRegister() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("readGroupCyclicRegister() Exception:" + _exception.ToString());
                throw;
            }
        }

        public IList<CReadWriteParameter> getGroupMembers(string a_strGroupName)
        {
            addLogLine("getGroupMembers() begin. a_strGroupName=" + a_strGroupName);
            try
            {
                lock (this)
                {
                    if (!m_groupDict.ContainsKey(a_strGroupName))
                    {
                        throw new ArgumentException("There is no group:" + a_strGroupName, "a_strGroupName");
                    }
                    CClientGroup group = m_groupDict[a_strGroupName];
                    addLogLine("getGroupMembers() end. Return:", group.parameters, false);
                    // The list is a read-only wrapper, but its elements are the same
                    // CReadWriteParameter objects the caller passed in when the group was created.
                    return group.parameters;
                }
            }
            catch (Exception _exception)
            {
                addLogLine("getGroupMembers() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Matches getServerProperties, which reports bAdditionalServices as false.
        /// </summary>
        public void releaseAdditonalService(int a_nHandle)
        {
            throw new NotSupportedException("Additional services are not supported.");
        }

        public int requestAdditionalService(string a_strName, string[] a_strLocalParams, string[] a_strRemoteParams)
        {
            throw new NotSupportedException("Additional services are not supported.");
        }

        public string[] getNotificationMethod()
        {
            addLogLine("getNotificationMethod() begin. a_strParams=");
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call getNotificationMethod" + 
                            " before the scmTypeName was set!");
                    }
                    // Notification settings are read from and written to the device connection's
                    // notifyManager; this object does not store them.
                    string[] strParams = m_deviceConnection.notifyManager.getParams();
                    addLogLine("getNotificationMethod() end. Return:", strParams);
                    return strParams;

                }
            }
            catch (Exception _exception)
            {
                addLogLine("getNotificationMethod() Exception:" + _exception.ToString());
                throw;
            }
        }

        public void setNotificationMethod(string[] a_strParams)
        {
            addLogLine("setNotificationMethod() begin. a_strParams=", a_strParams);
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call setNotificationMethod" +
                            " before the scmTypeName was set!");
                    }
                    m_deviceConnection.notifyManager.setParams(a_strParams);
                    addLogLine("setNotificationMethod() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("setNotificationMethod() Exception:" + _exception.ToString());
                throw;
            }
        }

        public void testNotification()
        {
            addLogLine("testNotification() begin.");
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call testNotification" + 
                            " before the scmTypeName was set!");
                    }

                    // Sends a low-priority message of type "test" with empty text through the
                    // configured notification method.
                    m_deviceConnection.notifyManager.sendTypedMessage("test", "", CNotifyManager.Priority.Low);
                    addLogLine("testNotification() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("testNotification() Exception:" + _exception.ToString());
                throw;
            }
        }

        public void unregisterMonitorFunction(Guid a_functionDescGuid)
        {
            addLogLine("unregisterMonitorFunction() begin. a_functionDescGuid=" + a_functionDescGuid.ToString());
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call unregisterMonitorFunction" + 
                            " before the scmTypeName was set!");
                    }

                    m_deviceConnection.unregisterMonitorFunction(a_functionDescGuid);
                    addLogLine("unregisterMonitorFunction() end.");
                }
            }
            catch (Exception _exception)
            {
                addLogLine("unregisterMonitorFunction() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// The descriptor is passed by ref so the device connection can fill it in; its id is read
        /// only after the call returns.
        /// </summary>
        public void registerMonitorFunction(ref TOnlineMonitoringFunctionDesc a_monitorFunctionDesc)
        {
            addLogLine("registerMonitorFunction() begin. a_monitorFunctionDesc=" + a_monitorFunctionDesc.ToString());
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call registerMonitorFunction" + 
                            " before the scmTypeName was set!");
                    }

                    m_deviceConnection.registerMonitorFunction(ref a_monitorFunctionDesc);
                    addLogLine("registerMonitorFunction() end. Guid:" + a_monitorFunctionDesc.id.ToString());
                }
            }
            catch (Exception _exception)
            {
                addLogLine("registerMonitorFunction() Exception:" + _exception.ToString());
                throw;
            }
        }

        /// <summary>
        /// Returns the device connection's list as it is; only its count is logged.
        /// </summary>
        public IList<TOnlineMonitoringFunctionDesc> getMonitorFunctions()
        {
            addLogLine("getMonitorFunctions() begin.");
            try
            {
                lock (this)
                {
                    if (m_strSCMTypeName == null)
                    {
                        throw new InvalidOperationException("It is not possible to call getMonitorFunctions" + 
                            " before the scmTypeName was set!");
                    }

                    IList<TOnlineMonitoringFunctionDesc> ret = m_deviceConnection.getMonitorFunctions();
                    addLogLine("getMonitorFunctions() end. Function-Count:" + ret.Count);
                    return ret;
                }
            }
            catch (Exception _exception)
            {
                addLogLine("getMonitorFunctions() Exception:" + _exception.ToString());
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Every caller holds the lock on this object. Returns at once while the type name is
        /// unset. Otherwise it takes the first existing device connection that accepts this
        /// client's type name, connection string and communication parameters, or has m_coreSCS
        /// create one. When the choice changes, this client leaves the old connection before
        /// joining the new one. The current settings are then pushed again in every case.
        /// </summary>
        private void updateDeviceConnection()
        {
            if (m_strSCMTypeName == null)
            {
                return;
            }
            IList<CDeviceConnection> connectionList = m_coreSCS.deviceConnections;
            CDeviceConnection aktDeviceConnection = null;
            foreach (CDeviceConnection connection in connectionList)
            {
                if (connection.isConnectionCompatible(this, m_strSCMTypeName, m_strConnection,
                    m_communicationParametersList))
                {
                    aktDeviceConnection = connection;
                    break;
                }
            }

            if (aktDeviceConnection == null)
            {
                aktDeviceConnection = m_coreSCS.createNewDeviceConnection(m_strSCMTypeName);
            }

            // Compares references through object casts, so any == overload on CDeviceConnection is
            // bypassed and this client re-registers only when the instance actually changes.
            if ((object)m_deviceConnection != (object)aktDeviceConnection)
            {
                if (m_deviceConnection != null)
                {
                    m_deviceConnection.removeClientConnection(this);
                }
                m_deviceConnection = aktDeviceConnection;
                m_deviceConnection.addClientConnection(this);
            }
            // These settings are pushed even when the device connection did not change, because
            // the connection string, the parameters or the language may be what changed.
            m_deviceConnection.connection = m_strConnection;
            m_deviceConnection.setCommunicationParameters(m_communicationParametersList);
            m_deviceConnection.language = m_strLanguage;
        }

        /// <summary>
        /// Header lines use level 0 with the ClientConnection prefix; the per-item lines in the
        /// other overloads use level 1.
        /// </summary>
        private void addLogLine(String a_strText)
        {
            m_coreSCS.addLogLine("ClientConnection:" + a_strText, 0);
        }

        private void addLogLine(string a_strText, IList<string> a_strItems)
        {
            m_coreSCS.addLogLine("ClientConnection:" + a_strText + "Count :" + a_strItems.Count, 0);
            foreach (string strLine in a_strItems)
            {
                m_coreSCS.addLogLine(strLine, 1);
            }
        }

        /// <summary>
        /// With a_bValues false only the parameter IDs are logged; with true, each line also
        /// carries the data, the error text and the timestamp.
        /// </summary>
        private void addLogLine(string a_strText, IList<CReadWriteParameter> a_parameters, bool a_bValues)
        {
            m_coreSCS.addLogLine("ClientConnection:" + a_strText + " Count :" + a_parameters.Count, 0);

            foreach (CReadWriteParameter parameter in a_parameters)
            {
                if (a_bValues)
                {
                    m_coreSCS.addLogLine(parameter.id + ", data:" + parameter.data + 
                        ", error:" + getErrorText(parameter) + ", timestamp:" + parameter.timeStamp, 1);
                }
                else
                {
                    m_coreSCS.addLogLine(parameter.id, 1);
                }
            }
        }

        /// <summary>
        /// Uses the enum name unless the error is GENERIC_ERROR, in which case the free error text is
        /// the only detail available.
        /// </summary>
        private string getErrorText(CReadWriteParameter a_parameter)
        {
            if (a_parameter.errorEnum != RWParameterErrorEnum.GENERIC_ERROR)
            {
                return a_parameter.errorEnum.ToString();
            }
            return a_parameter.errorText;
        }

        /// <summary>
        /// Checks run before anything is registered: empty list, null or empty name, then duplicate
        /// name, each throwing ArgumentException. The parameters go into m_coreSCS's dictionary
        /// before the group is built; CClientGroup then resets their timestamps and rejects
        /// duplicate IDs within the group.
        /// </summary>
        private void addGroup(string a_strGroupName, IList<CReadWriteParameter> a_Parameters, bool a_bCyclic)
        {
            if (a_Parameters.Count == 0)
            {
                throw new ArgumentException("An empty parameter list is not allowed.", "a_Parameters");
            }
            if (String.IsNullOrEmpty(a_strGroupName))
            {
                throw new ArgumentException("An empty group name is not allowed.", "a_strGroupName");
            }
            if (m_groupDict.ContainsKey(a_strGroupName))
            {
                throw new ArgumentException("There is already a group:" + a_strGroupName, "a_strGroupName");
            }

            m_coreSCS.checkAndAddParameterToDict(a_Parameters);

            CClientGroup group = new CClientGroup(a_strGroupName, a_Parameters, a_bCyclic);
            m_groupDict.Add(group.groupName, group);
        }
    }
}
