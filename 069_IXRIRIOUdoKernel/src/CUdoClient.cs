/*
 * Connects a client to a CUdoRemoteServer and keeps a client-side copy of that server's device
 * data model in step with it. connectToServer finds the device, creates and registers a
 * communication proxy, registers the client and moves the state machine to
 * STATE_PREPARED_TO_RECEIVE_DATA. The server's model then arrives as bytes in
 * setSerializedDataModel, which loads them and sets the received and synchronized states.
 * Per-parameter updates, pushing the client model back and directory-tree sync act only in the
 * synchronized state. Dispose resets the state machine so those calls fall through. Most of these
 * methods serialize on m_lockObject.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.DeviceIntegration.DataModel;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Most overridden members are entry points called with the server as the source, while the
    /// public non-override methods are called from the client side. Every data-carrying entry point
    /// checks the state machine first and silently returns when the required state is not set.
    /// </summary>
    public class CUdoClient : CUdoRemoteClient
    {
        #region Events ..........................................................

        #region Connected

        /// <summary>
        /// Raised at the very end of a successful connectToServer, after the prepared state and
        /// isConnected are set, while m_lockObject is still held.
        /// </summary>
        public event EventHandler Connected;

        #endregion //Connected

        #region DataModelSynchronized

        /// <summary>
        /// Raised only after the server's bytes were loaded and both the received and synchronized
        /// states were set. It fires on the invoke object's thread, because setSerializedDataModel
        /// first re-posts itself there when needed.
        /// </summary>
        public event EventHandler DataModelSynchronized;

        #endregion //DataModelSynchronized

        #region IsLockedChanged

        /// <summary>
        /// Raised only when isLocked actually changes value, so assigning the same value twice
        /// fires nothing.
        /// </summary>
        public event EventHandler IsLockedChanged;

        #endregion //IsLockedChanged

        #endregion //Events

        #region Properties ......................................................

        #region communication

        /// <summary>
        /// Null until connectToServer assigns the proxy it created. Dispose casts this back to
        /// CUdoCommunicationProxy, so it must only ever hold that type.
        /// </summary>
        public IUdoCommunication communication
        {
            get;
            private set;
        }

        #endregion //communication

        #region containsModifiedParameters

        /// <summary>
        /// Taken from the application control manager's root directory, not from the device data
        /// model, so it is available before any connection exists.
        /// </summary>
        public override bool containsModifiedParameters
        {
            get
            {
                return m_applicationControlManager.rootDirectory.isModified;
            }
        }

        #endregion //containsModifiedParameters

        #region device

        /// <summary>
        /// Null until connectToServer finds it through the device manager. Methods gated on the
        /// synchronized state dereference it without a null check and rely on that state to imply a
        /// device.
        /// </summary>
        public CUdoDevice device
        {
            get;
            private set;
        }

        #endregion //device

        #region invokeId

        /// <summary>
        /// The id given to the constructor; it is never changed afterwards.
        /// </summary>
        public override string invokeId 
        {
          get
            {
                return m_strInvokeId;
            }
        }

        #endregion //invokeId

        #region isCommunicating

        public override bool isCommunicating
        {
            get
            {
                // The null check covers the period before connectToServer, when no proxy exists
                // yet.
                return communication != null && communication.isCommunicationInProgress;
            }
        }

        #endregion //isCommunicating
        
        #region isConnected

        /// <summary>
        /// Set to true only by connectToServer, after the client is registered with the server and
        /// the prepared state is set.
        /// </summary>
        public bool isConnected 
        {
          get;

          private set;
        }

        #endregion //isConnected

        #region isLocked

        /// <summary>
        /// Unlike the data methods, this setter takes no lock, and the event is raised on the
        /// caller's thread.
        /// </summary>
        public override bool isLocked 
        {
          get
          {
            return m_bIsLocked;
          }

          set
          {
            // Comparing first keeps trace lines and IsLockedChanged limited to real transitions,
            // for example false to true, but not true to true.
            if (value != m_bIsLocked)
            {
              m_bIsLocked = value;

              if (m_bIsLocked)
              {
                CTracer.traceInfo("CUdoClient.isLocked", "Client locked");
              }
              else
              {
                CTracer.traceInfo("CUdoClient.isLocked", "Client unlocked");
              }

              if (IsLockedChanged != null)
              {
                IsLockedChanged(this, EventArgs.Empty);
              }
            }
          }
        }

        #endregion //isLocked

        #region serverRelatedMessageBoxProvider

        /// <summary>
        /// Forwards to the server's provider rather than the application control manager's. Reading
        /// it before connectToServer throws, because m_server is still null.
        /// </summary>
        public IMessageBoxProvider serverRelatedMessageBoxProvider
        {
            get
            {
                return m_server.messageBoxProvider;
            }
        }

        #endregion //serverRelatedMessageBoxProvider

        #endregion //Properties

        #region Fields ..........................................................

        #region m_applicationControlManager

        /// <summary>
        /// The application control manager.
        /// </summary>
        private IUdoApplicationControlManager m_applicationControlManager;

        #endregion //m_applicationControlManager

        #region m_bIsLocked

        /// <summary>
        /// Is true, if this client is locked; it should be locked, if the client is using
        /// the server; otherwise it should be unlocked.
        /// </summary>
        private bool m_bIsLocked;

        #endregion //m_bIsLocked

        #region m_lockObject

        /// <summary>
        /// Serializes connect, dispose, data model transfer and parameter updates, so a state check
        /// and the work it guards cannot interleave with another of these calls.
        /// </summary>
        private Object m_lockObject = new Object();

        #endregion //m_lockObject

        #region m_server

        /// <summary>
        /// Assigned at the start of connectToServer and used by every call that talks back to the
        /// server.
        /// </summary>
        private CUdoRemoteServer m_server;

        #endregion //m_server

        #region m_stateMachine

        /// <summary>
        /// CUdoClient state machine.
        /// Each state in this state machine refers to the state of the server like this:
        /// <list type="number">
        /// <item>State: prepared to receive server data</item>
        /// <item>State: server data received</item>
        /// <item>State: client and server data synchronized</item>
        /// </list>
        /// </summary>
        private CStateMachine m_stateMachine = new CStateMachine();

        #endregion //m_stateMachine

        #region m_strInvokeId

        /// <summary>
        /// The Id of this client instance.
        /// </summary>
        private string m_strInvokeId;

        #endregion

        #region m_syncObject

        private object m_syncObject = new object();

        #endregion //m_syncObject

        #endregion //Fields

        #region Constructors ....................................................

        #region CUdoClient

        /// <summary>
        /// Only stores the values; no server contact happens until connectToServer is called.
        /// </summary>
        public CUdoClient(string a_strInvokeId,
                          IUdoApplicationControlManager a_applicationControlManager)
        {
            m_strInvokeId = a_strInvokeId;
            m_applicationControlManager = a_applicationControlManager;
        }

        #endregion //CUdoClient

        #region Database_userLevelChangedEvent

        /// <summary>
        /// Handler for userLevelChangedEvents fired by the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Database_userLevelChangedEvent(object sender, EventArgs e)
        {
            // The cast assumes the event comes from the device database that connectToServer
            // subscribed to; any other sender type would throw here.
            CUdoDatabase database = (CUdoDatabase)sender;

            // Pushes the local user level change up to the server, naming this client as the
            // source.
            m_server.setUserLevel(this, database.userLevel);
        }

        #endregion //Database_userLevelChangedEvent

        #endregion //Constructors

      #region Methods ..........................................................

      #region Dispose

      /// <summary>
      /// The order matters. The state machine is reset first so that gated calls arriving during
      /// teardown return early. Then the proxy and the client are unregistered from the server, and
      /// only after that are the device and the communication disposed.
      /// </summary>
      public override void Dispose()
        {
            CTracer.traceMethodBegin(
                "CUdoClient.Dispose");

            lock (m_lockObject)
            {
                // A failure in any step is traced and swallowed, so the remaining steps after it,
                // including base.Dispose, are skipped.
                try
                {
                    m_stateMachine.reset();

                    if (m_server != null)
                    {
                        // The cast matches connectToServer, which always stores a
                        // CUdoCommunicationProxy here.
                        m_server.remoteCommunication.unregisterCommunicationProxy(
                            (CUdoCommunicationProxy) communication);

                        m_server.unregisterUdoClient(this);
                    }

                    if (device != null)
                    {
                        device.Dispose();
                    }

                    if (communication != null)
                    {
                        communication.Dispose();
                    }

                    base.Dispose();
                }
                catch (Exception exception)
                {
                    CTracer.traceException("CUdoClient.Dispose", exception);
                }
                finally
                {
                    CTracer.traceMethodEnd(
                        "CUdoClient.Dispose");
                }
            }
        }

        #endregion //Dispose

        #region setDeviceTagUsedByFrame

        /// <summary>
        /// Only stored on the application control manager; this client keeps no copy.
        /// </summary>
        public override void setDeviceTagUsedByFrame(
            string a_strDeviceTagUsedByFrame)
        {
            m_applicationControlManager.deviceTagUsedByFrame =
                a_strDeviceTagUsedByFrame;
        }

        #endregion //setDeviceTagUsedByFrame

        #region setParameterError

        /// <summary>
        /// Marks one parameter as invalid with a message. Before synchronization the call is
        /// ignored, since there is no loaded model to mark yet.
        /// </summary>
        public override void setParameterError(
            int a_nParameterId,
            string a_strErrorMessage)
        {
            lock (m_lockObject)
            {
                if (m_stateMachine.isStateSet(
                    (int) ECUdoClientStates.STATE_HAS_SYNCHRONIZED_WITH_SERVER) == false)
                {
                    return;
                }

                // Any failure looking up the id or setting the flags is traced and not rethrown to
                // the server.
                try
                {
                    IBaseParameter parameter = device.dataModel.database.currentParameterTable.
                        parameters[a_nParameterId];

                    parameter.invalidFlag = true;
                    parameter.errorMessage = a_strErrorMessage;
                }
                catch (Exception exception)
                {
                    CTracer.traceException("CUdoClient.setParameterError", exception);
                }
            }
        }

        #endregion //setParameterError

        #region setParameterValue

        /// <summary>
        /// Updates one parameter from the server. Calls that arrive before the model has been
        /// synchronized are dropped, not queued.
        /// </summary>
        public override void setParameterValue(
            int a_nParameterId,
            string a_strParameterValue,
            EUdoCommunicationTypes a_communicationType,
            DateTime a_dateTime,
            bool a_bIsModified)
        {
            lock (m_lockObject)
            {
                if (m_stateMachine.isStateSet(
                    (int) ECUdoClientStates.STATE_HAS_SYNCHRONIZED_WITH_SERVER) == false)
                {
                    return;
                }

                try
                {
                    IUdoParameter parameter =
                        (IUdoParameter)device.dataModel.database.currentParameterTable.
                                               parameters[a_nParameterId];
                    
                    // The value is written first, so the timestamp and the original-value decision
                    // below both apply to the new value.
                    parameter.setManagedValue(a_strParameterValue);

                    // Any communication type other than READING is recorded as a write.
                    if (a_communicationType == EUdoCommunicationTypes.READING)
                    {
                        parameter.lastReadDateTime = a_dateTime;
                    }
                    else
                    {
                        parameter.lastWrittenDateTime = a_dateTime;
                    }

                    // An unmodified value becomes the new baseline. For example, a read of "5"
                    // with a_bIsModified false leaves both the current and the original value at
                    // "5". With true, the old original is kept, so the change still counts as
                    // pending.
                    if (a_bIsModified == false)
                    {
                        parameter.applyCurrentValueAsOriginalValue();
                    }
                }
                catch (Exception exception)
                {
                    CTracer.traceException("CUdoClient.setParameterValue", exception);
                }
            }
        }

        #endregion //setParameterValue

        #region setSerializedDataModel

        /// <summary>
        /// Loads the server's full data model from bytes. It acts only while the prepared state is
        /// set, which connectToServer sets and Dispose's reset clears.
        /// </summary>
        public override void setSerializedDataModel(
            byte[] a_nDataModelBytes)
        {
            lock (m_lockObject)
            {
                if (m_stateMachine.isStateSet((int)ECUdoClientStates.STATE_PREPARED_TO_RECEIVE_DATA) == false)
                {
                    return;
                }

                // When called off the invoke object's thread, it re-posts itself with the same
                // bytes and returns. beginInvoke does not wait, so the lock is released promptly.
                // The re-posted call repeats the state check and lock on the target thread.
                if (m_applicationControlManager.invokeObject.isInvokeRequired == true)
                {
                    m_applicationControlManager.invokeObject.beginInvoke(
                        (Action<byte[]>)setSerializedDataModel, a_nDataModelBytes);

                    return;
                }

                CTracer.traceMethodBegin(
                    "CUdoClient.setSerializedDataModel",
                    "Synchronizing client data model ...");

                try
                {
                    // Null bytes or a missing device end the call here, with no state change and
                    // no event; the finally block still writes the end trace.
                    if (a_nDataModelBytes == null)
                    {
                        return;
                    }

                    if (device == null)
                    {
                        return;
                    }

                    using (MemoryStream memoryStream = new MemoryStream(a_nDataModelBytes))
                    {
                        // Original data is reset only when loading reports success. If loading
                        // returns false, the states below are still set and the event still fires.
                        if (device.dataModel.loadFromStream(memoryStream) == true)
                        {
                            device.dataModel.applyCurrentDataAsOriginalData();
                        }
                    }

                    //
                    // Set new state and fire event.
                    //
                    m_stateMachine.setState(
                        (int)ECUdoClientStates.STATE_HAS_RECEIVED_SERVER_DATA);

                    // STATE_HAS_RECEIVED_SERVER_DATA was set just before this. Once this state is
                    // set, setParameterValue, setParameterError, applyClientDataModelToServer and
                    // the directory sync stop returning early.
                    m_stateMachine.setState(
                        (int)ECUdoClientStates.STATE_HAS_SYNCHRONIZED_WITH_SERVER);

                    if (DataModelSynchronized != null)
                    {
                        DataModelSynchronized(this, EventArgs.Empty);
                    }
                }
                catch (Exception exception)
                {
                    CTracer.traceException("CUdoClient.setSerializedDataModel", exception);

                    // A load failure is shown to the user only when a message box provider exists;
                    // otherwise it is only traced.
                    if (m_applicationControlManager.messageBoxProvider != null)
                    {
                        m_applicationControlManager.messageBoxProvider.Show(exception);
                    }
                }
                finally
                {
                    CTracer.traceMethodEnd(
                        "CUdoClient.setSerializedDataModel",
                        "Synchronization of client data model finished.");
                }
            }
        }

        #endregion //setSerializedDataModel

        #region setUserLevel

        /// <summary>
        /// Takes no lock and does nothing while no device exists.
        /// </summary>
        public override void setUserLevel(int a_newUserLevel)
        {
            if (device != null)
            {
                device.dataModel.database.userLevel = a_newUserLevel;
            }
        }

        #endregion //setUserLevel

        #region showException

        /// <summary>
        /// Uses the client's own message box provider, not serverRelatedMessageBoxProvider.
        /// </summary>
        public override void showException(Exception a_exception)
        {
            m_applicationControlManager.messageBoxProvider.Show(a_exception);
        }

        #endregion //showException

        #region updatePrivateDialogsFlag

        /// <summary>
        /// Only stores the flag on the application control manager.
        /// </summary>
        public override void updatePrivateDialogsFlag(
            bool a_bArePrivateDialogsEnabled)
        {
            m_applicationControlManager.arePrivateDialogsEnabled =
                a_bArePrivateDialogsEnabled;
        }
    
        #endregion //updatePrivateDialogsFlag

        #region applyClientDataModelToServer

        /// <summary>
        /// Sends the whole client model to the server as one byte array. It needs the synchronized
        /// state, so before the first load from the server it does nothing.
        /// </summary>
        public void applyClientDataModelToServer()
        {
            lock (m_lockObject)
            {
                if (m_stateMachine.isStateSet(
                    (int)ECUdoClientStates.STATE_HAS_SYNCHRONIZED_WITH_SERVER) == false)
                {
                    return;
                }

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    device.dataModel.saveToStream(memoryStream);

                    // The current data becomes the original only when the server returns true.
                    // After a rejection the modified state stays, so containsModifiedParameters
                    // can still report pending changes.
                    if (m_server.setSerializedDataModel(this, memoryStream.ToArray()) == true)
                    {
                        device.dataModel.applyCurrentDataAsOriginalData();
                    }
                }
            }
        }

        #endregion //applyClientDataModelToServer

        #region applyServerDataModelToClient

        /// <summary>
        /// Only asks the server; nothing is loaded here. The model changes only when bytes reach
        /// setSerializedDataModel, which also requires the prepared state checked below.
        /// </summary>
        public void applyServerDataModelToClient()
        {
            lock (m_lockObject)
            {
                if (m_stateMachine.isStateSet(
                    (int)ECUdoClientStates.STATE_PREPARED_TO_RECEIVE_DATA) == false)
                {
                    return;
                }

                m_server.requestClientSynchronization(this);
            }
        }

        #endregion //applyServerDataModelToClient

        #region connectToServer

        /// <summary>
        /// Must be called once before the other data calls do anything. Each step relies on the
        /// previous one: the server gives the device identity, the device gives the data model the
        /// proxy is bound to, and the device is initialized only after its proxy exists.
        /// </summary>
        public void connectToServer(
            CUdoRemoteServer           a_server,
            CUdoDatabase               a_database)
        {
            lock (m_lockObject)
            {
                CTracer.traceMethodBegin(
                    "CUdoClient.connectToServer");

                try
                {
                    m_server = a_server;

                    // The device manager is built from the server's device family information, so
                    // the device found matches the server's catalog.
                    CUdoDeviceManager deviceManager =
                        new CUdoDeviceManager(a_server.deviceFamiliesInformation);

                    TUdoDeviceIdentificationData currentDeviceIdentificationData =
                        a_server.getDeviceIdentificationData();

                    device = deviceManager.seekDevice(
                        currentDeviceIdentificationData.manufacturerId,
                        currentDeviceIdentificationData.deviceTypeId,
                        currentDeviceIdentificationData.subDeviceTypeId,
                        a_database);

                    // Create new communication object each time because this is valid for one client only.
                    CUdoCommunicationProxy communicationProxy =
                        new CUdoCommunicationProxy(m_server.remoteCommunication,
                                                   device.dataModel,
                                                   (IUdoCommunicationProxySupport)m_applicationControlManager);

                    // Registration with the server's remote communication happens before the proxy
                    // is handed to the application control manager and stored locally.
                    m_server.remoteCommunication.registerCommunicationProxy(communicationProxy);

                    m_applicationControlManager.communication = communicationProxy;
                    communication = communicationProxy;

                    // Initialized with the server's current protocol index, so client and server
                    // use the same one, and with the CLIENT context.
                    device.init(m_server.currentSdcProtocolIndex, EClientServerContexts.CLIENT);

                    m_server.registerUdoClient(this);

                    // Setting this state opens the gate for setSerializedDataModel and
                    // applyServerDataModelToClient.
                    m_stateMachine.setState(
                        (int)ECUdoClientStates.STATE_PREPARED_TO_RECEIVE_DATA);

                    isConnected = true;

                    // Subscribed only after registration, so user level changes start reaching the
                    // server once the server knows this client.
                    device.dataModel.database.userLevelChangedEvent +=
                        new EventHandler(Database_userLevelChangedEvent);

                    if (Connected != null)
                    {
                        Connected(this, EventArgs.Empty);
                    }
                }
                catch (Exception exception)
                {
                    // The exception is traced and rethrown, so the caller sees the failure. Steps
                    // already completed before it are not reverted here.
                    CTracer.traceException("CUdoClient.connectToServer", exception);

                    throw;
                }
                finally
                {
                    CTracer.traceMethodEnd(
                        "CUdoClient.connectToServer");
                }
            }
        }

        #endregion //connectToServer

        #region synchronizeManagedDirectoryTreeNodeWithServer

        /// <summary>
        /// Sends one managed directory node and its parameter children to the server's database. It
        /// needs the synchronized state.
        /// </summary>
        public void synchronizeManagedDirectoryTreeNodeWithServer(
            CManagedDirectoryTreeNode a_managedDirectoryTreeNode)
        {
            lock (m_lockObject)
            {
                if (m_stateMachine.isStateSet(
                    (int)ECUdoClientStates.STATE_HAS_SYNCHRONIZED_WITH_SERVER) == false)
                {
                    return;
                }

                // Both lists are sized to the child count as an upper bound, since non-parameter
                // children are skipped.
                IList<int> parameterIds = new List<int>(
                    a_managedDirectoryTreeNode.childNodes.Count);

                IList<int> managedParameterIds = new List<int>(
                    a_managedDirectoryTreeNode.childNodes.Count);

                // Only PARAMETER children are collected, into two lists kept in step by index. For
                // example, children [parameter id 7 with node id 30, folder, parameter id 9 with
                // node id 31] give parameterIds [7, 9] and managedParameterIds [30, 31].
                foreach (IBaseTreeNode childNode in a_managedDirectoryTreeNode.childNodes)
                {
                    if (childNode.treeItemType == TTreeItemTypes.PARAMETER)
                    {
                        parameterIds.Add(childNode.treeItemParameter.id);
                        // The child node itself is cast to IManagedDatabaseObject, so every
                        // parameter child must implement it, or this throws.
                        managedParameterIds.Add(((IManagedDatabaseObject)childNode).id);
                    }
                }

                CManagedDirectory managedDirectory = a_managedDirectoryTreeNode.managedDirectory;

                // Passes the directory's id and name, the node's own id and parent id, and the two
                // index-aligned id lists.
                m_server.addManagedDirectoryTreeNodeToDatabase(
                    this,
                    managedDirectory.id,
                    managedDirectory.name,
                    a_managedDirectoryTreeNode.id,
                    a_managedDirectoryTreeNode.parentID,
                    parameterIds,
                    managedParameterIds);
            }
        }

        #endregion //synchronizeManagedDirectoryTreeNodeWithServer
      #endregion //Methods

      /// <summary>
      /// Calls to this method are compiled in only when DEBUG is defined, and the debugger steps
      /// over it. TypeDescriptor.GetProperties returns null for an unknown name, and that null is
      /// turned into an exception naming the property.
      /// </summary>
      [Conditional("DEBUG"), DebuggerStepThrough()]
      public void verifyPropertyName(String a_strPropertyName)
      {
          // verify that the property name matches a real,  
          // public, instance property on this object

          if (TypeDescriptor.GetProperties(this)[a_strPropertyName] == null)
          {
              throw new Exception("Invalid property name: " + a_strPropertyName);
          }
      }
    }
}
