/*
 * Defines the abstract client side of a .NET Remoting pair. The server pushes parameter values and
 * errors, the serialized data model, the user level, exceptions and dialog flags into it, and
 * reads its lock, communication and modification state. Deriving from MarshalByRefObject means
 * remote callers hold a proxy to the one instance rather than a copy. Its lease never expires, so
 * Dispose is what disconnects it.
 */
namespace IXRIRIO.Udo.Kernel
{
  using System;
  using System.Runtime.Remoting;

  using IXRIRIO.Udo.BaseInterfacesAndTypes;

  //---------------------------------------------------------------------------

  public abstract class CUdoRemoteClient : MarshalByRefObject, IDisposable
  {
    //-------------------------------------------------------------------------
    // properties (documentation see declaration)
    //-------------------------------------------------------------------------

    //.........................................................................

    public abstract bool   containsModifiedParameters { get; }
    /// <summary>
    /// invokeId is read-only for callers, and its value comes entirely from the subclass.
    /// </summary>
    public abstract string invokeId                   { get; }
    /// <summary>
    /// These read-only states have no base implementation; every concrete client supplies them, and
    /// remote callers reach them through the proxy.
    /// </summary>
    public abstract bool   isCommunicating             { get; }

    //-------------------------------------------------------------------------

    public abstract bool   isLocked       { get; set; }

    //-------------------------------------------------------------------------
    // methods (documentation see declaration)
    //-------------------------------------------------------------------------

    //.........................................................................

    public abstract void setDeviceTagUsedByFrame(string a_strDeviceTagUsedByFrame);

    //.........................................................................

    public abstract void setParameterError(int a_nParameterId, string a_strErrorMessage);

    //.........................................................................

    public abstract void setParameterValue(int      a_nParameterId,
                                           string       a_strParameterValue, 
                                           EUdoCommunicationTypes a_communicationType,
                                           DateTime a_dateTime,
                                           bool     a_bIsModified);

    //.........................................................................

    public abstract void setSerializedDataModel(byte[] a_nDataModelBytes);

    //.........................................................................

    public abstract void setUserLevel(int a_newUserLevel);

    //.........................................................................

    public abstract void showException(Exception a_exception);

    //.........................................................................

    public abstract void updatePrivateDialogsFlag(bool a_bArePrivateDialogsEnabled);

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
      // Disconnect stops the object from receiving calls through remoting. Because
      // InitializeLifetimeService returns null and the lease is infinite, the object stays
      // reachable until this runs.
      RemotingServices.Disconnect(this);
    }

    //-------------------------------------------------------------------------
  }
}
