using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.DeviceIntegration.DataModel;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
  /// <summary>
  /// Default implementation of the <see cref="CUdoServer"/> class.
  /// </summary>
  public class CUdoServer : CUdoRemoteServer
  {
    /// <summary>
    /// While false, every newly registered client is told to hide private dialogs; while true,
    /// registration leaves the client's own flag untouched.
    /// </summary>
    private bool m_arePrivateDialogsEnabled = true;
    private List<CUdoRemoteClient> m_clients = new List<CUdoRemoteClient>();
    /// <summary>
    /// Remembers the directory tree nodes each client added, so they can be removed from the
    /// database when that client unregisters.
    /// </summary>
    private Dictionary<CUdoRemoteClient, List<CManagedDirectoryTreeNode>> m_clientsToManagedDirectoryTreeNodesAssignment =
      new Dictionary<CUdoRemoteClient, List<CManagedDirectoryTreeNode>>();
    private CAsyncEventQueue m_asyncEventQueue;
    /// <summary>
    /// Server-wide lock flag; clients get their own isLocked, and at most the first registered
    /// client is ever unlocked by this class.
    /// </summary>
    private bool m_bIsLocked;
    private CUdoCommunication m_communication;
    private CUdoDeviceManager m_deviceManager;

    #region Public events

    /// <summary>
    /// Is called whenever a new client has been registered.
    /// </summary>
    public event EventHandler<CUdoRemoteClientEventArgs> ClientConnected;

    /// <summary>
    /// Is called whenever a client has been unregistered.
    /// </summary>
    public event EventHandler<CUdoRemoteClientEventArgs> ClientDisconnected;

    /// <summary>
    /// Is called after the server data model has been synchronized with a client's data model.
    /// </summary>
    public event EventHandler DataModelSynchronized;

    #endregion

    /// <summary>
    /// Gets the UDO communication.
    /// </summary>
    public IUdoCommunication communication
    {
      get
      {
        return m_communication;
      }
    }

    /// <summary>
    /// Gets the currently used device.
    /// </summary>
    public CUdoDevice device
    {
      get { return m_deviceManager.currentDevice; }
    }

    /// <summary>
    /// Gets the device manager.
    /// </summary>
    public CUdoDeviceManager deviceManager
    {
      get { return m_deviceManager; }
    }

    /// <summary>
    /// Gets an array of all currently registered clients.
    /// </summary>
    public CUdoRemoteClient[] registeredClients
    {
      get { return m_clients.ToArray(); }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CUdoServer"/> type.
    /// </summary>
    /// <param name="a_asyncEventQueue">A CAsyncEventQueue that is used for asynchronous firing of all kind of events of this class.</param>
    /// <param name="a_deviceFamiliesInformation">An array holding all deviceFamiliesInformation, this udoServer should be able to handle</param>
    public CUdoServer(CAsyncEventQueue a_asyncEventQueue, CUdoDeviceFamilyInfo[] a_deviceFamiliesInformation)
    {
      m_asyncEventQueue = a_asyncEventQueue;
      m_communication = new CUdoCommunication(a_asyncEventQueue);
      deviceFamiliesInformation = a_deviceFamiliesInformation;
      m_deviceManager = new CUdoDeviceManager(a_deviceFamiliesInformation);
      m_deviceManager.CurrentDeviceChanged += this.m_deviceManager_CurrentDeviceChanged;
      m_deviceManager.CurrentDeviceChanging += this.m_deviceManager_CurrentDeviceChanging;
    }

    /// <summary>
    /// Pushes every device tag change to all clients, including the one that caused it, under the
    /// clients lock so registration cannot change the list mid-loop.
    /// </summary>
    private void deviceTagParam_parameterValueChangedEvent(object a_senderObject, EventArgs a_args)
    {
      IBaseParameter a_sender = (IBaseParameter)a_senderObject;
      lock (m_clients)
      {
        foreach (CUdoRemoteClient udoClient in m_clients)
        {
          udoClient.setParameterValue(a_sender.id, a_sender.Value, EUdoCommunicationTypes.Unknown, DateTime.MinValue, false);
        }
      }
    }

    #region Event Handlers

    /// <summary>
    /// Subscribes to the new device's tag parameter; the matching unsubscribe in
    /// CurrentDeviceChanging keeps old devices from forwarding changes after a switch.
    /// </summary>
    private void m_deviceManager_CurrentDeviceChanged(object a_sender, EventArgs a_eventArgs)
    {
      // we assume that a_sender is never null!
      IBaseParameter deviceTag = m_deviceManager.currentDevice.deviceTagParameter;
      if (deviceTag != null)
      {
        // Throws if currentDevice is null here, because the handler assumes the manager always has
        // a device after a change.
        deviceTag.parameterValueChangedEvent += deviceTagParam_parameterValueChangedEvent;
      }
    }

    /// <summary>
    /// Must run before the device is replaced, since afterwards the old tag parameter is no longer
    /// reachable for unsubscribing.
    /// </summary>
    private void m_deviceManager_CurrentDeviceChanging(object a_sender, EventArgs a_eventArgs)
    {
      if (m_deviceManager.currentDevice != null)
      {
        IBaseParameter deviceTag = m_deviceManager.currentDevice.deviceTagParameter;
        if (deviceTag != null)
        {
          deviceTag.parameterValueChangedEvent -= deviceTagParam_parameterValueChangedEvent;
        }
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Gets the index of the SDC protocol currently used by the device database.
    /// </summary>
    public override int currentSdcProtocolIndex
    {
      get
      {
        return device.dataModel.database.sdcProtocolIndex;
      }
    }

    /// <summary>
    /// Gets or sets whether the UDO dialog is locked.
    /// </summary>
    public override bool isLocked
    {
      get
      {
        return m_bIsLocked;
      }
      set
      {
        // Stored before taking the lock, so a reader can see the new value before the clients are
        // updated.
        m_bIsLocked = value;
        lock (m_clients)
        {
          // Locking locks every client; unlocking frees only the first in registration order, so
          // at most one client can edit at a time.
          if (m_bIsLocked)
          {
            foreach (CUdoRemoteClient udoClient in m_clients)
            {
              udoClient.isLocked = true;
            }
          }
          else
          {
            if (m_clients.Count > 0)
            {
              m_clients[0].isLocked = false;
            }
          }
        }
      }
    }

    /// <summary>
    /// Gets the object that facilitates communication with the UDO service.
    /// </summary>
    public override CUdoRemoteCommunicationBase remoteCommunication
    {
      get { return m_communication; }
    }

    /// <summary>
    /// Adds a directory to the database. It contains now all DirectoryTreeNode and
    /// managedObjectTreeNodes from the ManagedDevice.
    /// </summary>
    /// <param name="a_client">the clientthat called the method.</param>
    /// <param name="a_nDirectoryId">the id of the new directory.</param>
    /// <param name="a_strDirectoryName">the name of the new directory.</param>
    /// <param name="a_nDirectoryTreeNodeId">the id of the new directoryTreeNode.</param>
    /// <param name="a_nDirectoryTreeNodeParentId">the id of the parent tree node.</param>
    /// <param name="a_paramIDs">an array of ids of managedParameter.</param>
    /// <param name="a_paramTreeNodeIDs">An array of the the ids of the new managedTreeNodes.
    /// The value of a_paramTreeNodeIDs[i] is the new tree node id of the managed parmeter with 
    /// a_paramIDs[i] as id.</param>
    public override void addManagedDirectoryTreeNodeToDatabase(CUdoRemoteClient a_client, int a_nDirectoryId, string a_strDirectoryName, 
      int a_nDirectoryTreeNodeId, int a_nDirectoryTreeNodeParentId, IList<int> a_paramIDs, IList<int> a_paramTreeNodeIDs)
    {
      // The two lists are paired by index: a_paramTreeNodeIDs[i] is the tree node id for
      // a_paramIDs[i], e.g. ids {5, 7} with nodes {100, 101} give node 100 for parameter 5.
      if (a_paramIDs.Count != a_paramTreeNodeIDs.Count)
      {
        throw new ArgumentException("The number of param IDs must be equal to the number of param tree node IDs!");
      }

      CUdoDatabase database = device.dataModel.database;
      CManagedDirectory directory = new CManagedDirectory(a_nDirectoryId, a_strDirectoryName, database);
      CManagedDirectoryTreeNode treeNode = new CManagedDirectoryTreeNode(
        a_nDirectoryTreeNodeId, a_nDirectoryTreeNodeParentId, directory, database);

      for (int i = 0 ; i < a_paramIDs.Count; i++)
      {
        // The created node is not kept here; its constructor receives the parent node and
        // database, and only the parent is added to the database below.
        new CManagedParameterTreeNode(a_paramTreeNodeIDs[i], treeNode, a_paramIDs[i], database);
      }

      // Added to the database before being recorded for the client, so a throw here leaves nothing
      // recorded for later removal.
      treeNode.addToDatabase();

      // save the client's new directory tree node in the dictonary
      List<CManagedDirectoryTreeNode> clientsManagedNodes;

      // Not guarded by the clients lock, unlike the removal in unregisterUdoClient.
      if (m_clientsToManagedDirectoryTreeNodesAssignment.ContainsKey(a_client))
      {
        clientsManagedNodes = m_clientsToManagedDirectoryTreeNodesAssignment[a_client];
      }
      else
      {
        clientsManagedNodes = new List<CManagedDirectoryTreeNode>();
        m_clientsToManagedDirectoryTreeNodesAssignment.Add(a_client, clientsManagedNodes);
      }

      clientsManagedNodes.Add(treeNode);
    }

    /// <summary>
    /// Dispose this instance
    /// </summary>
    public override void Dispose()
    {
      CTracer.traceMethodBegin("CUdoServer.Dispose");
      try
      {
        // The device manager is disposed before its events are unhooked.
        deviceManager.Dispose();

        if (m_communication != null)
        {
          m_communication.Dispose();
        }

        m_deviceManager.CurrentDeviceChanged -= this.m_deviceManager_CurrentDeviceChanged;
        m_deviceManager.CurrentDeviceChanging -= this.m_deviceManager_CurrentDeviceChanging;
        base.Dispose();
      }
      finally
      {
        CTracer.traceMethodEnd("CUdoServer.Dispose");
      }
    }

    /// <summary>
    /// Returns the current DeviceIdentificationData.
    /// </summary>
    /// <returns>the current DeviceIdentificationData.</returns>
    public override TUdoDeviceIdentificationData getDeviceIdentificationData()
    {
      CUdoDevice device = m_deviceManager.currentDevice;
      // Throws NullReferenceException when there is no current device.
      return new TUdoDeviceIdentificationData(device.deviceInfo.deviceTypeId, device.subDeviceTypeId, device.deviceInfo.manufacturerId,
        device.deviceInfo.moduleKey, device.deviceInfo.moduleFamilyKey);
    }

    /// <summary>
    /// Ask the specified client to resynchronize its data model with the given database entry.
    /// </summary>
    /// <param name="a_client">
    /// UDO client.
    /// </param>
    public override void requestClientSynchronization(CUdoRemoteClient a_client) {

      // Runs on a thread pool thread so registration, which holds the clients lock, does not wait
      // for the data model to be serialized and sent.
      ThreadPool.QueueUserWorkItem((object a_obj) =>
      {
        CTracer.traceMethodBegin("CUdoServer.requestClientSynchronization");

        try
        {
          // Checked only inside the work item, so a null client is queued and then ignored instead
          // of failing the caller.
          if (a_client == null)
          {
            return;
          }

          // The whole current data model is serialized and sent as one byte array; there is no
          // partial or incremental update.
          using (MemoryStream buffer = new MemoryStream())
          {
            // An exception here or in the client call is traced below, since nothing else catches
            // it on the thread pool thread.
            m_deviceManager.currentDevice.dataModel.saveToStream(buffer);
            a_client.setSerializedDataModel(buffer.ToArray());
          }
        }
        catch (Exception e)
        {
          CTracer.traceException("CUdoServer.requestClientSynchronization", e);
        }
        finally
        {
          CTracer.traceMethodEnd("CUdoServer.requestClientSynchronization");
        }
      });

    }

    /// <summary>
    /// Register a remote client in the UDOServer.
    /// </summary>
    /// <param name="a_client">UDO client.</param>
    public override void registerUdoClient(CUdoRemoteClient a_client)
    {
      lock (m_clients)
      {
        // Every client after the first starts locked, as does any client registered while the
        // server is locked, so only the first client can edit.
        if (this.isLocked || m_clients.Count > 0)
        {
          a_client.isLocked = true;
        }
        m_clients.Add(a_client);
        // Queued to the async event queue rather than raised directly, so handlers do not run
        // while the clients lock is held.
        m_asyncEventQueue.enqueueEvent(this, ClientConnected, new CUdoRemoteClientEventArgs(a_client), "CUdoServer.registerUdoClient");

        // Start data model synchronization
        this.requestClientSynchronization(a_client);
        // Only a disabled state is pushed, because clients are expected to start with private
        // dialogs enabled.
        if (!m_arePrivateDialogsEnabled)
        {
          a_client.updatePrivateDialogsFlag(m_arePrivateDialogsEnabled);
        }
      }
    }

    /// <summary>
    /// Replaces the server data model with the client's data model.
    /// </summary>
    /// <param name="a_client">The client object of the client which data model is used.</param>
    /// <param name="a_nDataModelBytes">An array of bytes which represents the new server data model.</param>
    /// <returns>true if the server data model is set successfull; otherwise false.</returns>
    public override bool setSerializedDataModel(CUdoRemoteClient a_client, byte[] a_nDataModelBytes)
    {
      CTracer.traceMethodBegin("CUdoServer.setSerializedDataModel", "Synchronizing server data model ...");

      bool result = false;

      try
      {
        // Null bytes or no current device return false without touching any client and without
        // raising DataModelSynchronized.
        if (a_nDataModelBytes == null) return result;

        if (m_deviceManager.currentDevice == null)
        {
          return result;
        }

        using (MemoryStream buffer = new MemoryStream(a_nDataModelBytes))
        {
          // The loaded data becomes the original data only when loading succeeds; when loading
          // returns false, false is returned and no client is sent the bytes.
          if (m_deviceManager.currentDevice.dataModel.loadFromStream(buffer))
          {
            device.dataModel.applyCurrentDataAsOriginalData();
          }
          else
          {
            return result;
          }
        }

        // The sending client is skipped because it already holds this model. This loop does not
        // take the clients lock.
        foreach (CUdoRemoteClient client in m_clients)
        {
          if (client != a_client)
          {
            client.setSerializedDataModel(a_nDataModelBytes);
          }
        }

        // Raised synchronously on the caller's thread, unlike the client connect and disconnect
        // events.
        if (DataModelSynchronized != null)
        {
          DataModelSynchronized(this, EventArgs.Empty);
        }

        result = true;

        return result;
      }
      catch (Exception e)
      {
        CTracer.traceException("CUdoServer.setSerializedDataModel", e);
        // The error is reported back to the client that sent the model, and false is returned
        // instead of rethrowing.
        a_client.showException(e);

        return result;
      }
      finally
      {
        CTracer.traceMethodEnd("CUdoServer.setSerializedDataModel", String.Format("Synchronization of server data model finished. Result: {0}", result));
      }
    }

    /// <summary>
    /// Replaces the current user level.
    /// </summary>
    /// <param name="a_client">The client object of the client which initiated the user level change.</param>
    /// <param name="a_newUserLevel"></param>
    public override void setUserLevel(CUdoRemoteClient a_client, int a_newUserLevel)
    {
      ((CBaseDatabase)this.device.dataModel.database).userLevel = a_newUserLevel;

      // The initiating client already has the new level, so only the others are updated; this loop
      // does not take the clients lock.
      foreach (CUdoRemoteClient client in m_clients)
      {
        if (client != a_client)
        {
          client.setUserLevel(a_newUserLevel);
        }
      }
    }

    /// <summary>
    /// Unregister a remote client in the UDOServer.
    /// </summary>
    /// <param name="a_client">UDO client.</param>
    public override void unregisterUdoClient(CUdoRemoteClient a_client)
    {
      lock (m_clients)
      {
        if (m_clients.Contains(a_client))
        {
          m_clients.Remove(a_client);

          // Promotes the next oldest client to editor, unless the server itself is locked.
          if (m_clients.Count > 0 && !m_bIsLocked)
          {
            m_clients[0].isLocked = false;
          }

          m_asyncEventQueue.enqueueEvent(this, ClientDisconnected, new CUdoRemoteClientEventArgs(a_client), "CUdoServer.unregisterUdoClient");
        }

        // A client's directory nodes are removed even if it was not registered. The dictionary
        // entry stays after removal, so a later call removes the same nodes again.
        if (m_clientsToManagedDirectoryTreeNodesAssignment.ContainsKey(a_client))
        {
          foreach (CManagedDirectoryTreeNode node in m_clientsToManagedDirectoryTreeNodesAssignment[a_client])
          {
            ((IManagedDatabaseObject)node).removeFromDatabase();
          }
        }
      }
    }

    /// <summary>
    /// Update all clients in this server.
    /// </summary>
    public void synchronizeAllClients()
    {
      // Iterates without the clients lock; each synchronization is queued to the thread pool, so
      // the calls return before any client is updated.
      foreach (CUdoRemoteClient client in m_clients)
      {
        requestClientSynchronization(client);
      }
    }

    /// <summary>
    /// Updates the private dialogs flag on all UDO clients.
    /// </summary>
    /// <param name="a_bArePrivateDialogsEnabled">
    /// Whether private dialogs are visible or not.
    /// </param>
    public void updatePrivateDialogsFlagOnAllClients(bool a_bArePrivateDialogsEnabled)
    {
      lock (m_clients)
      {
        // Stored under the lock so a client registering at the same time sees either the old value
        // or the new value on every client.
        m_arePrivateDialogsEnabled = a_bArePrivateDialogsEnabled;
        foreach (CUdoRemoteClient client in m_clients)
        {
          client.updatePrivateDialogsFlag(a_bArePrivateDialogsEnabled);
        }
      }
    }

    /// <summary>
    /// The list of is sorted by index of the communication protocol in the database. The first
    /// matching protocol (a_supportedProtocols[i]) of the list is used to initialize the communication instance.
    /// </summary>
    /// <param name="a_supportedProtocols">A list of communication protocols.</param>
    /// <param name="a_additionalCommParamsDic">A dictionary with additional communication parameters.
    /// The additional communication could be for example an FdtSlot for an FDT device that could be 
    /// not included in the communication db.</param>
    [System.Diagnostics.DebuggerStepThrough]
    public void useFirstMatchingCommunicationProtocol(EUdoSupportedProtocols[] a_supportedProtocols, Dictionary<string, string> a_additionalCommParamsDic)
    {
      useFirstMatchingCommunicationProtocol(a_supportedProtocols, a_additionalCommParamsDic, null);
    }

         /// <summary>
    /// The list of is sorted by index of the communication protocol in the database. The first
    /// matching protocol (a_supportedProtocols[i]) of the list is used to initialize the communication instance.
    /// </summary>
    /// <param name="a_supportedProtocols">A list of communication protocols.</param>
    /// <param name="a_additionalCommParamsDic">A dictionary with additional communication parameters.
    /// The additional communication could be for example an FdtSlot for an FDT device that could be 
    /// not included in the communication db.</param>
    /// <param name="a_strDatabasePath">The path to the database that contains the device modules.</param>
    public void useFirstMatchingCommunicationProtocol(EUdoSupportedProtocols[] a_supportedProtocols, Dictionary<string, string> a_additionalCommParamsDic, string a_strDatabasePath)
    {
      if (m_deviceManager.currentDevice == null)
      {
        throw new InvalidOperationException("There is no current device available! Initialize the server first and seek a fitting device afterwards.");
      }

      var communicationTable = ((CBaseDatabase)m_deviceManager.currentDevice.dataModel.database).currentMainTable;

      // Protocol tables are tried in database order, and the first table that matches any
      // requested protocol is used, regardless of the order of a_supportedProtocols.
      foreach (IBaseSdcTable protocolTable in communicationTable.sdcProtcolTables)
      {
        // Enum.Parse throws ArgumentException if a table's library name is not an
        // EUdoSupportedProtocols member.
        EUdoSupportedProtocols currentProducedProtcol = (EUdoSupportedProtocols)Enum.Parse(
          typeof(EUdoSupportedProtocols), protocolTable.library.Trim(), true
          );

        foreach (EUdoSupportedProtocols currentSupportedProtocol in a_supportedProtocols)
        {
          // Flag match: the table's protocol must contain every bit of the requested one, e.g.
          // requested 0x2 matches table value 0x6 but not 0x4.
          if ((EUdoSupportedProtocols)((int)currentSupportedProtocol & (int)currentProducedProtcol) == currentSupportedProtocol)
          {
            // Const for scm, we use additional value, because there are parameters as Ssp1Port, that should not be overwritten by the
            // default values that are not tricky at all (0). If we don't use it, the default value in the communication table is always active
            // although the user want's to use the Ssp2 port etz.
            useCommunicationProtocol(currentProducedProtcol, a_strDatabasePath, a_additionalCommParamsDic);
            // useCommunicationProtocol scans the tables again from the start and takes the first
            // table containing currentProducedProtcol's bits, which may be an earlier table than
            // the one matched here.
            return;
          }
        }
      }

      // Also reached when the device has no protocol tables or a_supportedProtocols is empty.
      throw new ArgumentException("No matching protocol found!");
    }

    

    /// <summary>
    /// Initializes the communication with the remote UDO-device
    /// </summary>
    /// <param name="a_protocol">Supported communication protocols</param>
    /// <returns>The index of the used comunication protocol in the SCM comunication database table, -1 in any other case</returns>
    /// <remarks>May throw NotSupportedException, InvalidOperationException or ArgumentException exceptions</remarks>
    [System.Diagnostics.DebuggerStepThrough]
    public int useCommunicationProtocol(EUdoSupportedProtocols a_protocol)
    {
      return useCommunicationProtocol(a_protocol, null, null);
    }

    /// <summary>
    /// Initializes the communication with the remote UDO-device
    /// </summary>
    /// <param name="a_protocol">Supported communication protocols</param>
    /// <param name="a_strDatabasePath">The path to the database that contains the device modules.</param>
    /// <returns>The index of the used comunication protocol in the SCM comunication database table, -1 in any other case</returns>
    /// <remarks>May throw NotSupportedException, InvalidOperationException or ArgumentException exceptions</remarks>
    [System.Diagnostics.DebuggerStepThrough]
    public int useCommunicationProtocol(EUdoSupportedProtocols a_protocol, string a_strDatabasePath)
    {
      return useCommunicationProtocol(a_protocol, a_strDatabasePath, null);
    }

    /// <summary>
    /// Initializes the communication with the remote UDO-device
    /// </summary>
    /// <param name="a_protocol">Supported communication protocols</param>
    /// <param name="a_strDatabasePath">The path to the database that contains the device modules.</param>
    /// <param name="a_additionalCommParamsDic">A dictionary with additional params that might help to 
    /// resolve additional needed infos which are not included in the communication values from the database.
    /// For some devices (FDT-slave for now), it is possible to pass an unknown-to-the-db device that we
    /// need info from to use the correct comm. infos.</param>
    /// <returns>The index of the used comunication protocol in the SCM comunication database table, -1 in any other case</returns>
    /// <remarks>May throw NotSupportedException, InvalidOperationException or ArgumentException exceptions</remarks>
    /// <exception cref="NotSupportedException">
    /// If the given protocol is not supported.
    /// </exception>
    /// <exception cref="InvalidOperationException">
    /// No current device available.
    /// </exception>
    public int useCommunicationProtocol(EUdoSupportedProtocols a_protocol, string a_strDatabasePath, Dictionary<string, string> a_additionalCommParamsDic)
    {
      if (m_deviceManager.currentDevice == null)
      {
        throw new InvalidOperationException("There is no current device available! Initialize the server first and seek a fitting device afterwards.");
      }
      // Communication can be initialized only once per server, so switching protocols requires a
      // new server.
      if (communication.isInitialized)
      {
        throw new InvalidOperationException("The communication is already established!");
      }

      CUdoDataModel dataModel = m_deviceManager.currentDevice.dataModel;
      CUdoDatabase database = dataModel.database;

      // Overwrite any path to "path" given by the database (this only works for database-file-names!)
      if (string.IsNullOrEmpty(a_strDatabasePath))
      {
        // Without a caller path, a databasefilename parameter is resolved against the database's
        // own module directory.
        a_strDatabasePath = database.moduleDirectory;
      }

      int nSdcProtcolTableIndex = -1;
      string scmName = null;
      EUdoSupportedProtocols currentProducedProtcol;
      // Keys are stored lowercased so that caller overrides match table parameters regardless of
      // case.
      SortedList<string, string> protoParamsSortedList = new SortedList<string, string>();

      var communicationTable = ((CBaseDatabase)database).currentMainTable;

      for (int j = 0; j < communicationTable.sdcProtcolTables.Length; j++)
      {
        currentProducedProtcol = (EUdoSupportedProtocols)Enum.Parse(
          typeof(EUdoSupportedProtocols), communicationTable.sdcProtcolTables[j].library.Trim(), true
          );

        if ((EUdoSupportedProtocols)((int)a_protocol & (int)currentProducedProtcol) == a_protocol)
        {
          // Loaded by name from the database's additional values; the cast throws if that value
          // has another type.
          var strongNamedAssembliesInfoFile = (CUdoStrongNamedAssembliesInfoFile)((CBaseDatabase)database).getAdditionalValue("StrongNamedAssembliesInfoFile");

          switch (currentProducedProtcol)
          {
            case EUdoSupportedProtocols.SdcHARTGUI:
            case EUdoSupportedProtocols.fdtHartScm2A:
            case EUdoSupportedProtocols.fdtHartScm2Serial:
              scmName = string.Format("IXRIRIO.Udo.Fdt.HartScm2.CUdoHartScm2, {0}",
                strongNamedAssembliesInfoFile.getFullNameOfAssembly("IXRIRIO.Udo.Fdt.HartScm2", true));
              break;
            case EUdoSupportedProtocols.fdtProfibusPaScm2:
              scmName = string.Format("IXRIRIO.Udo.Fdt.ProfibusScm2.CUdoProfibusScm2, {0}",
                strongNamedAssembliesInfoFile.getFullNameOfAssembly("IXRIRIO.Udo.Fdt.ProfibusScm2", true));
              break;
            case EUdoSupportedProtocols.fdtFoundationFieldBusScm2:
              scmName = string.Format("IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.CUdoFoundationFieldbusScm2, {0}",
                strongNamedAssembliesInfoFile.getFullNameOfAssembly("IXRIRIO.Udo.Fdt.FoundationFieldbusScm2", true));
              break;
            case EUdoSupportedProtocols.sspSerialScm2:
              scmName = string.Format("IXRIRIO.SSPSCM2.CSSPSCM2, {0}",
                strongNamedAssembliesInfoFile.getFullNameOfAssembly("SSPSCM2", true));
              break;
            default:
              throw new NotSupportedException(
                CUdoKernelResources.LANGUAGE_MANAGER.getString("ProtocolNotSupported").Replace("%ProtocolName%", currentProducedProtcol.ToString())
                );
          }

          foreach (String currentCommParamName in communicationTable.sdcProtcolTables[j].getCommunicationParameterNames())
          {
            string currentCommParamNameLower = currentCommParamName.ToLower();
            // Only the database file name is combined with the path; every other value is passed
            // on as stored.
            if (currentCommParamNameLower == "databasefilename" && !String.IsNullOrEmpty(a_strDatabasePath))
            {
              // SortedList.Add throws ArgumentException if two table parameter names differ only
              // in case.
              protoParamsSortedList.Add(
                currentCommParamNameLower,
                Path.Combine(a_strDatabasePath, communicationTable.sdcProtcolTables[j].getCommunicationParameterValue(currentCommParamName))
                );
            }
            else
            {
              protoParamsSortedList.Add(
                currentCommParamNameLower,
                communicationTable.sdcProtcolTables[j].getCommunicationParameterValue(currentCommParamName)
                );
            }
          }

          // Caller values replace table defaults with the same name, so a port chosen by the user
          // is not overwritten by the table's default.
          if (a_additionalCommParamsDic != null)
          {
            foreach (KeyValuePair<string, string> paramKV in a_additionalCommParamsDic)
            {
              string cKeyLower = paramKV.Key.ToLower();
              if (protoParamsSortedList.ContainsKey(cKeyLower))
              {
                // Overwrite if find it, this is the case with the Ssp2 port etz.
                if (cKeyLower == "databasefilename" && !String.IsNullOrEmpty(a_strDatabasePath))
                {
                  protoParamsSortedList[cKeyLower] = Path.Combine(a_strDatabasePath, paramKV.Value);
                }
                else
                {
                  protoParamsSortedList[cKeyLower] = paramKV.Value;
                }
              }
              else
              {
                // Add a new one, if there is no one yet (this might be a fdt path for instance).
                protoParamsSortedList.Add(cKeyLower, paramKV.Value);
              }
            }
          }

          // Index of the table actually used; the loop stops here, so later tables are never
          // examined.
          nSdcProtcolTableIndex = j;
          break;
        }
      }

      // Null when no table matched a_protocol, since every other path either sets the name or
      // throws.
      if (string.IsNullOrEmpty(scmName))
      {
        throw new InvalidOperationException("The SCM name could not be found!");
      }
      // Establish communication 
      // This calls the SCM.init with 
      // e.g. IXRIRIO.HartSSPSCM2.CHartSSPSCM2 as scm, a_protocolParms as nameValues and a_dataModel as data model
      ((CUdoCommunication)this.communication).init(scmName, protoParamsSortedList, dataModel);

      return nSdcProtcolTableIndex;
    }
    #endregion

  }
}
