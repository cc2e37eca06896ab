using System;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreObjects;
using IXRIRIO.DeviceIntegration.DataModel;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Client for udo.
    /// </summary>
    public class CUdoClient : CUdoRemoteClient
    {
        private IUdoApplicationControlManager m_applicationControlManager;
        private object m_lockObject = new object();
        private bool m_bIsLocked;
        /// <summary>
        /// Stores the remote server instance.
        /// </summary>
        private CUdoRemoteServer m_server;
        /// <summary>
        /// Stores state machine instance.
        /// </summary>
        private CStateMachine m_stateMachine = new CStateMachine();
        /// <summary>
        /// Stores invoke id.
        /// </summary>
        private string m_strInvokeId;
        /// <summary>
        /// The synchronization object.
        /// </summary>
        private object m_syncObject = new Object();

        /// <summary>
        /// Occurs when the client gets connected.
        /// </summary>
        public event EventHandler Connected;
        /// <summary>
        /// Event: Data model is synchronized.
        /// </summary>
        public event EventHandler DataModelSynchronized;
        /// <summary>
        /// Event: IsLocked changed.
        /// </summary>
        public event EventHandler IsLockedChanged;

        /// <summary>
        /// Gets the communication.
        /// </summary>
        /// <value>The communication.</value>
        public IUdoCommunication communication { get; private set; }
        /// <summary>
        /// Gets the device.
        /// </summary>
        /// <value>The device.</value>
        public CUdoDevice device { get; private set; }
        /// <summary>
        /// Gets a value indicating whether this instance is connected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is connected; otherwise, <c>false</c>.
        /// </value>
        public bool isConnected { get; private set; }
        /// <summary>
        /// Gets the server related message box provider.
        /// </summary>
        /// <value>The server related message box provider.</value>
        public IMessageBoxProvider serverRelatedMessageBoxProvider
        {
            // Requires connectToServer to have stored the server first.
            get { return m_server.messageBoxProvider; }
        }

        /// <summary>
        /// Initializes a new CUdoClient instance
        /// </summary>
        /// <param name="a_strInvokeId">The invoke id for the new instance.</param>
        /// <param name="a_applicationControlManager">the IUdoApplicationControlManager instance for the new instance.</param>
        public CUdoClient(string a_strInvokeId, IUdoApplicationControlManager a_applicationControlManager)
        {
            // The invoke id is fixed for the lifetime of the instance and returned by invokeId.
            m_strInvokeId = a_strInvokeId;
            m_applicationControlManager = a_applicationControlManager;
        }

        /// <summary>
        /// Database userLevelChanged handler.
        /// </summary>
        /// <param name="sender">The CBaseDatabase sender.</param>
        /// <param name="e">The EventArgs.</param>
        private void Database_userLevelChangedEvent(object sender, EventArgs e)
        {
            // notify user level
            CUdoDatabase database = (CUdoDatabase)sender;
            // The sender must be a CUdoDatabase; the handler is only attached to the device
            // database in connectToServer.
            m_server.setUserLevel(this, database.userLevel);
        }

        /// <summary>
        /// Gets a flag saying whether any parameter is modified.
        /// </summary>
        /// <value>
        /// <c>true</c> if [contains modified parameters]; otherwise, <c>false</c>.
        /// </value>
        public override bool containsModifiedParameters
        {
            // This reads the modified flag of the manager's root directory, not the device data
            // model.
            get { return m_applicationControlManager.rootDirectory.isModified; }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing,
        /// or resetting unmanaged resources.
        /// </summary>
        public override void Dispose()
        {
            CTracer.traceMethodBegin("CUdoClient.Dispose");
            // Server callbacks take the same lock, so none of them can run partway through
            // teardown.
            lock (m_lockObject)
            {
                try
                {
                    // reset state machine
                    m_stateMachine.reset();
                    // unregister client at the server
                    if (m_server != null)
                    {
                        // This cast expects the proxy that connectToServer stored. The proxy and
                        // client are unregistered before the device and communication are
                        // disposed, so the server stops calling into objects that are being torn
                        // down.
                        m_server.remoteCommunication.unregisterCommunicationProxy((CUdoCommunicationProxy)communication);
                        m_server.unregisterUdoClient(this);
                    }
                    // dispose device
                    if (device != null)
                    {
                        device.Dispose();
                    }
                    // dispose communication
                    if (communication != null)
                    {
                        communication.Dispose();
                    }
                    // base dispose
                    base.Dispose();
                }
                catch (Exception ex)
                {
                    // An exception here is traced and swallowed. Any disposal steps after the
                    // failing one, including base.Dispose, are skipped.
                    CTracer.traceException("CUdoClient.Dispose", ex);
                }
                finally
                {
                    CTracer.traceMethodEnd("CUdoClient.Dispose");
                }
            }
        }

        /// <summary>
        /// Gets the invoke id.
        /// </summary>
        /// <returns>The invoke id.</returns>
        public override string invokeId
        {
            get
            {
                return m_strInvokeId;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is communicating.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is communicating; otherwise, <c>false</c>.
        /// </value>
        public override bool isCommunicating
        {
            // Returns false before connectToServer has created the communication.
            get { return ((communication != null) && (communication.isCommunicationInProgress)); }
        }

        /// <summary>
        /// Gets/sets a flag saying whether a client is locked.
        /// </summary>
        /// <value><c>true</c> if is locked; otherwise, <c>false</c>.</value>
        public override bool isLocked
        {
            set
            {
                // The event is raised only on a real change, on the caller's thread, and outside
                // m_lockObject.
                if (value != m_bIsLocked)
                {
                    m_bIsLocked = value;
                    if (m_bIsLocked)
                        CTracer.traceInfo("CUdoClient.isLocked", "Client locked");
                    else
                        CTracer.traceInfo("CUdoClient.isLocked", "Client unlocked");
                    // invoke event
                    if (IsLockedChanged != null)
                    {
                        IsLockedChanged(this, EventArgs.Empty);
                    }
                }
            }
            get { return m_bIsLocked; }
        }

        /// <summary>
        /// Sets the device tag used by frame.
        /// </summary>
        /// <param name="a_strDeviceTagUsedByFrame">The device tag used by frame.</param>
        public override void setDeviceTagUsedByFrame(string a_strDeviceTagUsedByFrame)
        {
            m_applicationControlManager.deviceTagUsedByFrame = a_strDeviceTagUsedByFrame;
        }

        /// <summary>
        /// Sets the parameter error.
        /// </summary>
        /// <param name="a_nParameterId">The parameter id.</param>
        /// <param name="a_strErrorMessage">The error message.</param>
        public override void setParameterError(int a_nParameterId, string a_strErrorMessage)
        {
            lock (m_lockObject)
            {
                // Calls are ignored unless state 3 is set. An unknown parameter id or another
                // failure is traced and dropped, so the caller never sees it.
                if (!m_stateMachine.isStateSet(3))
                    return;
                try
                {
                    IBaseParameter parameterCore = device.dataModel.database.currentParameterTable.parameters[a_nParameterId];
                    parameterCore.invalidFlag = true;
                    parameterCore.errorMessage = a_strErrorMessage;
                }
                catch (Exception ex)
                {
                    CTracer.traceException("CUdoClient.setParameterError", ex);
                }
            }
        }

        /// <summary>
        /// Sets the parameter value.
        /// </summary>
        /// <param name="a_nParameterId">The parameter id.</param>
        /// <param name="a_strParameterValue">The parameter value.</param>
        /// <param name="a_communicationType">Type of the CUdoCommunication.</param>
        /// <param name="a_dateTime">The DateTime instance.</param>
        /// <param name="a_bIsModified">if set to <c>true</c> the parameter will be marked as modified.</param>
        public override void setParameterValue(int a_nParameterId, string a_strParameterValue, EUdoCommunicationTypes a_communicationType, DateTime a_dateTime, bool a_bIsModified)
        {
            lock (m_lockObject)
            {
                if (!m_stateMachine.isStateSet(3))
                    return;
                try
                {
                    // The cast requires every entry in the current parameter table to implement
                    // IUdoParameter. A failed cast ends up in the catch below.
                    IUdoParameter parameter = (IUdoParameter)device.dataModel.database.currentParameterTable.parameters[a_nParameterId];
                    parameter.setManagedValue(a_strParameterValue);
                    // Every communication type other than READ is recorded as a write time.
                    if (a_communicationType == EUdoCommunicationTypes.Reading)
                        parameter.lastReadDateTime = a_dateTime;
                    else
                        parameter.lastWrittenDateTime = a_dateTime;
                    // When the value is not marked as modified, the current value becomes the
                    // original one, so the parameter does not appear as changed locally.
                    if (!a_bIsModified)
                        parameter.applyCurrentValueAsOriginalValue();
                }
                catch (Exception ex)
                {
                    CTracer.traceException("CUdoClient.setParameterValue", ex);
                }
            }
        }

        /// <summary>
        /// Sets the serialized data model.
        /// </summary>
        /// <param name="a_nDataModelBytes">The serialized data model bytes.</param>
        /// <perfsummary>Data points number x200 in the worst case</perfsummary>
        public override void setSerializedDataModel(byte[] a_nDataModelBytes)
        {
            lock (m_lockObject)
            {
                if (!(m_stateMachine.isStateSet((int)EUdoClientStates.Connected)))
                {
                    return;
                }
                if (m_applicationControlManager.invokeObject.isInvokeRequired)
                {
                    // When called off the UI thread, the call is queued through beginInvoke and
                    // this method returns at once, before the model is loaded. The queued call
                    // runs this method again: it checks CONNECTED a second time and takes the lock
                    // again on the UI thread.
                    m_applicationControlManager.invokeObject.beginInvoke(new Action<byte[]>(setSerializedDataModel), a_nDataModelBytes);
                }
                else
                {
                    CTracer.traceMethodBegin("CUdoClient.setSerializedDataModel", "Synchronizing client data model ...");
                    try
                    {
                        // If the bytes are null or no device exists, the method returns without
                        // changing state or raising the event. The finally block still traces the
                        // method end.
                        if (a_nDataModelBytes == null)
                            return;
                        if (device == null)
                            return;
                        using (MemoryStream stream = new MemoryStream(a_nDataModelBytes))
                        {
                            // The loaded data becomes the original data only when loadFromStream
                            // reports success. Even so, DATAMODEL_INITIALIZED is set and
                            // DataModelSynchronized is raised whenever no exception occurs,
                            // including when the load returned false.
                            if (device.dataModel.loadFromStream(stream))
                                device.dataModel.applyCurrentDataAsOriginalData();
                        }
                        // state storage
                        m_stateMachine.setState((int)EUdoClientStates.DataModelSynchronized);
                        // invoke event
                        if (DataModelSynchronized != null)
                        {
                            DataModelSynchronized(this, EventArgs.Empty);
                        }
                    }
                    catch (Exception ex)
                    {
                        CTracer.traceException("CUdoClient.setSerializedDataModel", ex);
                        // An exception during loading is traced and, if a message box provider
                        // exists, shown to the user. The state is not advanced and no event is
                        // raised.
                        if (((IUdoKernelControlManager)m_applicationControlManager).messageBoxProvider != null)
                            ((IUdoKernelControlManager)m_applicationControlManager).messageBoxProvider.Show(ex);
                    }
                    finally
                    {
                        CTracer.traceMethodEnd("CUdoClient.setSerializedDataModel", "Synchronization of client data model finished.");
                    }

                }
            }
        }

        /// <summary>
        /// Sets the user level.
        /// </summary>
        /// <param name="a_newUserLevel">New user level.</param>
        public override void setUserLevel(int a_newUserLevel)
        {
            // Neither the lock nor the state machine is used here. The level is applied whenever a
            // device exists.
            if (device != null)
            {
                device.dataModel.database.userLevel = a_newUserLevel;
            }
        }

        /// <summary>
        /// Shows the exception.
        /// </summary>
        /// <param name="a_exception">The exception.</param>
        public override void showException(Exception a_exception)
        {
            ((IUdoKernelControlManager)m_applicationControlManager).messageBoxProvider.Show(a_exception);
        }

        /// <summary>
        /// Updates the flag saying whether private dialogs are enabled.
        /// </summary>
        /// <param name="a_bArePrivateDialogsEnabled">
        /// if set to <c>true</c> the private dialogs are enabled.
        /// </param>
        public override void updatePrivateDialogsFlag(bool a_bArePrivateDialogsEnabled)
        {
            ((IUdoKernelControlManager)m_applicationControlManager).arePrivateDialogsEnabled = a_bArePrivateDialogsEnabled;
        }

        /// <summary>
        /// Applies the client data model to server.
        /// </summary>
        public void applyClientDataModelToServer()
        {
            lock (m_lockObject)
            {
                // The model is pushed only after the PARAMETER_VALUES_INITIALIZED state is set.
                // Before that the call does nothing.
                if (!(m_stateMachine.isStateSet((int)EUdoClientStates.Initialized)))
                {
                    return;
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    device.dataModel.saveToStream(stream);
                    // The local data becomes original only if the server accepts it. On rejection
                    // the client keeps its modified state, so the same changes can be sent again.
                    if (m_server.setSerializedDataModel(this, stream.ToArray()))
                        device.dataModel.applyCurrentDataAsOriginalData();
                }
            }
        }

        /// <summary>
        /// Applies the server data model to client.
        /// </summary>
        public void applyServerDataModelToClient()
        {
            lock (m_lockObject)
            {
                if (!(m_stateMachine.isStateSet((int)EUdoClientStates.Connected)))
                {
                    return;
                }
                // This only requests synchronization. The data arrives later through
                // setSerializedDataModel.
                m_server.requestClientSynchronization(this);
            }
        }

        /// <summary>
        /// Connects to server.
        /// </summary>
        /// <param name="a_server">The server.</param>
        /// <param name="a_database">The database.</param>
        /// <exception cref="Exception">thrown if any exception occurs</exception>
        /// 
        /// <generalXRefs>
        ///   <addressesRisk id = "r1">udo01</addressesRisk>
        /// <addressesRisk id = "r3">udo28</addressesRisk>
        /// <addressesRisk id = "r5">udo30</addressesRisk>
        /// </generalXRefs>
        /// 
        /// 
        /// <implementationXRefs>
        /// <implementsFunction id = "F1" eralation="req">udo03f1</implementsFunction>
        /// </implementationXRefs>
        public void connectToServer(CUdoRemoteServer a_server, CUdoDatabase a_database)
        {
            lock (m_lockObject)
            {
                CTracer.traceMethodBegin("CUdoClient.connectToServer");
                try
                {
                    // store server instance
                    m_server = a_server;
                    // retrieve device family
                    CUdoDeviceManager deviceManager = new CUdoDeviceManager(a_server.deviceFamiliesInformation);
                    TUdoDeviceIdentificationData devideIdData = a_server.getDeviceIdentificationData();
                    // The device is looked up by manufacturer, device type and sub-device type,
                    // and is bound to the given database.
                    device = deviceManager.seekDevice(devideIdData.manufacturerId, devideIdData.deviceTypeId, devideIdData.subDeviceTypeId, a_database);
                    // initalize communication
                    CUdoCommunicationProxy udoCommunicationProxy = new CUdoCommunicationProxy(m_server.remoteCommunication, device.dataModel, (IUdoCommunicationProxySupport)m_applicationControlManager);
                    // The proxy is registered and stored before device.init and registerUdoClient.
                    // This lets the device and server use the communication as soon as the client
                    // is known.
                    m_server.remoteCommunication.registerCommunicationProxy(udoCommunicationProxy);
                    ((IUdoKernelControlManager)m_applicationControlManager).communication = udoCommunicationProxy;
                    communication = udoCommunicationProxy;
                    // initialize device
                    device.init(m_server.currentSdcProtocolIndex, EClientServerContexts.Client);
                    // register client at the server
                    m_server.registerUdoClient(this);
                    // storage of current state (needed to determine whether asynchronat methods will handle UDO specific data)
                    m_stateMachine.setState((int)EUdoClientStates.Connected);
                    // store open value
                    isConnected = true;
                    // database signals
                    device.dataModel.database.userLevelChangedEvent += new EventHandler(Database_userLevelChangedEvent);

                    // InvokeEvent
                    if (Connected != null)
                    {
                        Connected(this, EventArgs.Empty);
                    }
                }
                catch (Exception ex)
                {
                    CTracer.traceException("CUdoClient.connectToServer", ex);
                    // The exception is rethrown after tracing. State set before the failure is not
                    // rolled back.
                    throw;
                }
                finally
                {
                    CTracer.traceMethodEnd("CUdoClient.connectToServer");
                }
            }
        }

        /// <summary>
        /// Synchronizes a directory tree node with the server.
        /// </summary>
        /// <param name="a_managedDirectoryTreeNode">The synchronized directory tree node.</param>
        public void synchronizeManagedDirectoryTreeNodeWithServer(CManagedDirectoryTreeNode a_managedDirectoryTreeNode)
        {
            lock (m_lockObject)
            {
                if (!(m_stateMachine.isStateSet((int)EUdoClientStates.Initialized)))
                {
                    return;
                }
                // Both lists are sized for all children, but only parameter children are added.
                // The two lists stay index-aligned: entry i of each describes the same child.
                IList<int> parameterIds = new List<int>(a_managedDirectoryTreeNode.childNodes.Count);
                IList<int> managedParameterIds = new List<int>(a_managedDirectoryTreeNode.childNodes.Count);
                foreach (IBaseTreeNode childNode in a_managedDirectoryTreeNode.childNodes)
                {
                    if (childNode.treeItemType == TTreeItemTypes.Parameter)
                    {
                        parameterIds.Add(childNode.treeItemParameter.id);
                        // Each parameter child must also implement IManagedDatabaseObject, or this
                        // cast throws.
                        managedParameterIds.Add(((IManagedDatabaseObject)childNode).id);
                    }

                }
                CManagedDirectory managedDirectory = a_managedDirectoryTreeNode.managedDirectory;
                // The directory and node ids are sent together with both id lists in one call to
                // the server.
                m_server.addManagedDirectoryTreeNodeToDatabase(this, managedDirectory.id, managedDirectory.name, a_managedDirectoryTreeNode.id, a_managedDirectoryTreeNode.parentID, parameterIds, managedParameterIds);
            }
        }

        /// <summary>
        /// Verifies whether the specified property name is a valid property in the current context.
        /// </summary>
        /// <param name="a_strPropertyName">Name of the parameter.</param>
        /// <exception cref="System.Exception">thrown if the a_strPropertyName is not a valid property in this context.</exception>
        /// 
        /// <implementationXRefs>
        /// <implementsFunction id = "F3" eralation="req">udo11f3</implementsFunction>
        /// </implementationXRefs>
        /// 
        [Conditional("DEBUG"), DebuggerStepThrough()]
        public void verifyPropertyName(string a_strPropertyName)
        {
            // Verify that the property name is valid.
            if (TypeDescriptor.GetProperties(this)[a_strPropertyName] == null)
                throw new Exception("Invalid property name: " + a_strPropertyName);
        }
    }
}
