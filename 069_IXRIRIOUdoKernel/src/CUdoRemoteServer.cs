/*
 * Defines the abstract server side of the remoting pair with CUdoRemoteClient. Clients register
 * and unregister themselves, request synchronization, and push a serialized data model or a user
 * level, with each call naming the calling client. The server also exposes device identification
 * data, its remote communication object, the device family list and a message box provider.
 * deviceFamiliesInformation can be set only by subclasses, while any caller can set
 * messageBoxProvider. Like the client, it returns a null lease, so it lives until Dispose
 * disconnects it.
 */
namespace IXRIRIO.Udo.Kernel
{
  using System;

  using IXRIRIO.TV4Interfaces;
  using IXRIRIO.Udo.BaseInterfacesAndTypes;
  using IXRIRIO.Udo.Kernel.Communication;
  using System.Collections.Generic;
  using System.Runtime.Remoting;

  //---------------------------------------------------------------------------

  public abstract class CUdoRemoteServer : MarshalByRefObject, IDisposable
  {
    //-------------------------------------------------------------------------
    // properties (documentation see declaration)
    //-------------------------------------------------------------------------

    //.........................................................................

    public abstract int currentSdcProtocolIndex { get; }

    //.........................................................................

    public abstract bool isLocked { get; set; }

    //.........................................................................

    public abstract CUdoRemoteCommunicationBase remoteCommunication { get; }

    //.........................................................................

    public CUdoDeviceFamilyInfo[] deviceFamiliesInformation { get; protected set; }

    //.........................................................................

    public IMessageBoxProvider messageBoxProvider { get; set; }


    //-------------------------------------------------------------------------
    // methods (documentation see declaration)
    //-------------------------------------------------------------------------

    #region impementing

    //.........................................................................

    public abstract void addManagedDirectoryTreeNodeToDatabase(CUdoRemoteClient a_client,
                                                               int              a_nDirectoryId,
                                                               string           a_strDirectoryName,
                                                               int              a_nDirectoryTreeNodeId,
                                                               int              a_nDirectoryTreeNodeParentId,
                                                               IList<int>       a_paramIDs,
                                                               IList<int>       a_paramTreeNodeIDs);

    //.........................................................................

    public abstract TUdoDeviceIdentificationData getDeviceIdentificationData();

    //.........................................................................

    public abstract void requestClientSynchronization(CUdoRemoteClient a_client);

    //.........................................................................

    public abstract void registerUdoClient(CUdoRemoteClient a_client);

    //.........................................................................

    public abstract bool setSerializedDataModel(CUdoRemoteClient a_client,
                                                byte[]           a_nDataModelBytes);

    //.........................................................................

    public abstract void setUserLevel(CUdoRemoteClient a_client,
                                      int              a_newUserLevel);

    //.........................................................................

    public abstract void unregisterUdoClient(CUdoRemoteClient a_client);


    #endregion

    //-------------------------------------------------------------------------

    public override object InitializeLifetimeService()
    {
      // keep only one instance for both sides (client and server)
      // since the synchronization server <-> client doesn't work (getting strange exceptions)
      return null;
    }

    //-------------------------------------------------------------------------

    public virtual void Dispose()
    {
      // After Disconnect the object no longer receives remoting calls, so clients still holding a
      // proxy get remoting errors on their next call. Subclasses that override Dispose must keep
      // this base call for that to happen.
      RemotingServices.Disconnect(this);
    }

    //-------------------------------------------------------------------------
  }
}
