/*
 * Wraps one SCM instance, created by type name through CCoreSCS.provider, and shares it among the
 * client connections attached to it. The device is connected while at least one client reports
 * itself connected, and disconnected when none does. When the last client is removed, the wrapper
 * drops itself from the core and disposes the SCM. Monitoring functions go through one lazily
 * created monitoring client, which is removed again once it holds no functions. Reads and writes
 * go to the SCM per group, with the group's GUID as the action name used for cancellation.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.CoreSCS
{
    class CDeviceConnection
    {
        private CoreSCS.CCoreSCS m_coreSCS;
        private IXRIRIO.GenericSCM2.ISCM m_scm;
        private string m_strSCMTypeName;
        /// <summary>
        /// Whether this wrapper has told the SCM to connect; updateConnectionStatus calls the SCM
        /// only when this flag and the clients' state disagree.
        /// </summary>
        private bool m_bConnected;
        private CNotifyManager m_notifyManager;

        private List<CClientConnectionBase> m_clientConnections = new List<CClientConnectionBase>();

        /// <summary>
        /// GUIDs of groups whose async action should be cancelled, with the same string as key and
        /// value; guarded by locking the dictionary itself.
        /// </summary>
        private Dictionary<string, string> m_strCancelGroupGUIDDict = new Dictionary<string, string>();

        /// <summary>
        /// Created on the first monitoring-function registration and set back to null once it is
        /// empty.
        /// </summary>
        private COnlineMonitoringConnection m_onlineMonitoringConnection;

        /// <summary>
        /// Creating the SCM may throw TargetInvocationException; its inner exception is logged and
        /// the exception is rethrown, so no wrapper is returned. The SCM then shares the core's
        /// logger.
        /// </summary>
        internal CDeviceConnection(CCoreSCS a_coreSCS, string a_strSCMTypeName)
        {
            m_strSCMTypeName = a_strSCMTypeName;

            m_coreSCS = a_coreSCS;

            try
            {
                m_scm = CCoreSCS.provider.createNewSCMInstance(m_strSCMTypeName);
                a_coreSCS.addLogLine("Loaded SCM:" + m_scm.GetType().FullName, 0);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {

                a_coreSCS.addLogLine("TargetInvocationException inner Exception:" + ex.InnerException.ToString(), 0);
                throw;
            }

            m_scm.log = m_coreSCS.log;

            m_notifyManager = new CNotifyManager(this);
        }

        internal CCoreSCS coreSCS
        {
            get
            {
                return m_coreSCS;
            }
        }

        internal CNotifyManager notifyManager
        {
            get
            {
                return m_notifyManager;
            }
        }

        internal void addClientConnection(CClientConnectionBase a_clientConnection)
        {
            lock (this)
            {
                m_clientConnections.Add(a_clientConnection);
            }
        }

        /// <summary>
        /// Order matters: the remaining clients are re-evaluated first, which may disconnect the
        /// device, and only then does an empty wrapper leave the core and dispose the SCM. m_scm
        /// becomes null, so members that forward to it cannot be used on this instance afterwards.
        /// Passing null, as close() does, removes nothing but still runs the empty-list check.
        /// </summary>
        internal void removeClientConnection(CClientConnectionBase a_clientConnection)
        {
            lock (this)
            {
                m_clientConnections.Remove(a_clientConnection);
                updateConnectionStatus();
                if (m_clientConnections.Count == 0)
                {
                    m_coreSCS.dropDeviceConnection(this);
                    if (m_scm is IDisposable)
                        ((IDisposable)m_scm).Dispose();
                    m_scm = null;
                }
            }
        }
        
        internal string moduleName
		{
			get
			{
                return m_scm.moduleName;
			}
		}
		internal IList<CConnectionInfo> getPossibleConnections()
		{
            return m_scm.getPossibleConnections();
		}

        internal string connectionDisplayName
        {
            get { return m_scm.connectionDisplayName; }
        }

        internal string language
        {
            get
            {
                return m_scm.language;
            }
            set
            {
                m_scm.language = value;
            }
        }

        internal string connection
        {
            get
            {
                return m_scm.connection;
            }
            set
            {
                m_scm.connection = value;
            }
        }

        /// <summary>
        /// The type name must match. With no clients, or only the asking client, the wrapper can be
        /// reconfigured freely and counts as compatible; otherwise the connection string must equal
        /// the current one and the SCM decides whether the settings fit. For example, a second
        /// client asking for the same type but another connection string is refused.
        /// </summary>
        internal bool isConnectionCompatible(CClientConnectionBase a_askingClientConnection, string a_strSCMTypeName, string a_strConnection, SortedList<string, string> a_communicationSettingsList)
        {
            if (m_strSCMTypeName != a_strSCMTypeName)
                return false;

            lock (this)
            {
                if (m_clientConnections.Count == 0)
                    return true;

                if (m_clientConnections.Count == 1 && m_clientConnections[0] == a_askingClientConnection)
                    return true;
            }

            lock (this)
            {
                if (m_scm.connection != a_strConnection)
                    return false;
                return m_scm.isCommunicationParameterSetCompatible(a_communicationSettingsList);
            }
        }

        /// <summary>
        /// Forwards each pair to the SCM in the sorted key order of the list.
        /// </summary>
        internal void setCommunicationParameters(SortedList<string, string> a_communicationParametersList)
        {
            lock (this)
            {
                foreach (KeyValuePair<string, string> parameter in a_communicationParametersList)
                {
                    m_scm.setCommunicationParameter(parameter.Key, parameter.Value);
                }
            }
        }

        internal string getCommunicationParameter(string a_strParameterName)
        {
            lock (this)
            {
                return m_scm.getCommunicationParameter(a_strParameterName);
            }
        }

        internal IList<string> getCommunicationParameterNames()
        {
            lock (this)
            {
                return m_scm.getCommunicationParameterNames();
            }
        }

        /// <summary>
        /// Acts only on a change: if no client is connected but the SCM is, it disconnects; if a
        /// client is connected and the SCM is not, it connects. With two connected clients, one
        /// going offline leaves the device connected.
        /// </summary>
        private void updateConnectionStatus()
        {
            lock (this)
            {
                bool bHasAtLeastOneConnection = false;
                foreach (CClientConnectionBase cap in m_clientConnections)
                {
                    if (cap.isConnected)
                    {
                        bHasAtLeastOneConnection = true;
                        break;
                    }
                }
                if (m_bConnected && !bHasAtLeastOneConnection)
                {
                    m_scm.disconnectFromDevice();
                    m_bConnected = false;
                }
                else if (!m_bConnected && bHasAtLeastOneConnection)
                {
                    m_scm.connectToDevice();
                    m_bConnected = true;
                }
            }
        }

        /// <summary>
        /// Connect and disconnect both just re-evaluate the clients' isConnected flags, so the
        /// caller's own flag must already be updated before calling.
        /// </summary>
        internal void connectToDevice()
        {
            updateConnectionStatus();
        }

        internal void disconnectFromDevice()
        {
            updateConnectionStatus();
        }

        /// <summary>
        /// Returns false without asking the SCM whenever this wrapper has not connected it.
        /// </summary>
        internal bool isDeviceConnected()
        {
            lock (this)
            {
                if (!m_bConnected)
                    return false;

                return m_scm.isDeviceConnected();
            }
        }

        internal void readGroupAsync(CClientGroup a_group)
        {
            lock (this)
            {
                // The group GUID is passed as the action name so that readWriteProgress can match
                // cancel requests against it.
                m_scm.readParametersFromDeviceAsync(a_group.guid, a_group.parameters, new ProgressDelegate(readWriteProgress));
            }
        }

        internal void writeGroupAsync(CClientGroup a_group)
        {
            lock (this)
            {
                m_scm.writeParametersToDeviceAsync(a_group.guid, a_group.parameters, new ProgressDelegate(readWriteProgress));
            }
        }

        /// <summary>
        /// A completed group needs no cancel; otherwise its GUID is recorded once, and the request
        /// takes effect at the next progress callback.
        /// </summary>
        internal void abortAsyncGroupAction(CClientGroup a_group)
        {
            lock (m_strCancelGroupGUIDDict)
            {
                if (a_group.isGroupCompleted())
                    return;
                if (!m_strCancelGroupGUIDDict.ContainsKey(a_group.guid))
                    m_strCancelGroupGUIDDict.Add(a_group.guid, a_group.guid);
            }
        }

        /// <summary>
        /// Cancels the action whose name matches a recorded GUID and removes the entry, so each
        /// cancel request is used once.
        /// </summary>
        private void readWriteProgress(object sender, CProgressEventArgs a_args)
        {
            lock (m_strCancelGroupGUIDDict)
            {
                if (m_strCancelGroupGUIDDict.ContainsKey(a_args.actionName))
                {
                    a_args.cancel = true;
                    m_strCancelGroupGUIDDict.Remove(a_args.actionName);
                }
            }
        }

        /// <summary>
        /// Rebuilds the full cyclic set from every cyclic group of every client, with one
        /// CCyclicReadWriteParameter per parameter id. For example, clients A and B both reading id
        /// P1 cyclically give one cyclic parameter holding both client objects. The SCM reads P1
        /// once, and the cyclic parameter's timestamp setter copies the result to both.
        /// </summary>
        internal void updateCyclicParameters()
        {
            lock (this)
            {
                List<CReadWriteParameter> newCyclicList = new List<CReadWriteParameter>();

                Dictionary<string, CCyclicReadWriteParameter> newCyclicDict = new Dictionary<string, CCyclicReadWriteParameter>();

                foreach (CClientConnectionBase cap in m_clientConnections)
                {
                    foreach(CClientGroup group in cap.groupsDict.Values)
                    {
                        if(group.isCyclicGroup)
                        {
                            foreach(CReadWriteParameter rwParams in group.parameters)
                            {
                                if(!newCyclicDict.ContainsKey(rwParams.id))
                                {
                                    CCyclicReadWriteParameter cyclicParam = new CCyclicReadWriteParameter();
                                    cyclicParam.id = rwParams.id;
                                    newCyclicList.Add(cyclicParam);
                                    newCyclicDict.Add(rwParams.id, cyclicParam);
                                }
                                newCyclicDict[rwParams.id].clientReadWriteParameters.Add(rwParams);
                            }
                        }
                    }
                }
                // The complete list is rebuilt and passed on every call, so ids no longer in any
                // cyclic group are left out.
                m_scm.readParametersCyclic(newCyclicList);
            }
        }

        internal string getScmTypeName()
        {
            return m_strSCMTypeName;
        }

        /// <summary>
        /// The description is passed by ref, so changes the monitoring client makes reach the
        /// caller. The finally block removes the monitoring client again if registration leaves it
        /// empty. That can also drop this wrapper from the core when it has no other client.
        /// </summary>
        internal void registerMonitorFunction(ref TOnlineMonitoringFunctionDesc a_FunctionDesc)
        {
            try
            {
                if (m_onlineMonitoringConnection == null)
                {
                    m_onlineMonitoringConnection = new COnlineMonitoringConnection(this);
                    addClientConnection(m_onlineMonitoringConnection);
                }

                m_onlineMonitoringConnection.registerMonitorFunction(ref a_FunctionDesc);
            }
            finally
            {
                checkEmptyOnlineMonitoring();
            }
        }

        private void checkEmptyOnlineMonitoring()
        {
            if (m_onlineMonitoringConnection.isEmpty)
            {
                removeClientConnection(m_onlineMonitoringConnection);
                m_onlineMonitoringConnection = null;
            }
        }

        /// <summary>
        /// Throws when no monitoring client exists; removing the last function removes the
        /// monitoring client and may drop this wrapper.
        /// </summary>
        internal void unregisterMonitorFunction(Guid a_FunctionDescID)
        {
            if (m_onlineMonitoringConnection == null)
                throw new ArgumentException("A function with this id does not exisit.");
            m_onlineMonitoringConnection.unregisterMonitorFunction(a_FunctionDescID);
            checkEmptyOnlineMonitoring();
        }

        internal IList<TOnlineMonitoringFunctionDesc> getMonitorFunctions()
        {
            // Returns an empty array when no monitoring client exists.
            if (m_onlineMonitoringConnection == null)
                return new TOnlineMonitoringFunctionDesc[0];
            return m_onlineMonitoringConnection.getMonitorFunctions();
        }
    }
}
