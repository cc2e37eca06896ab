namespace IXRIRIO.Udo.Kernel
{
  using System;

  //---------------------------------------------------------------------------

  /// <summary>
  /// Implements a message which carries a remote client.
  /// </summary>

  public class CUdoRemoteClientEventArgs : EventArgs
  {
    //-------------------------------------------------------------------------

    /// <summary>
    /// Initializes a new instance of the <see cref="CUdoRemoteClientEventArgs"/> class.
    /// </summary>
    /// <param name="a_client">The remote client.</param>

    public CUdoRemoteClientEventArgs(CUdoRemoteClient a_client)
    {
      // The client is stored by reference. For a remote client this is the proxy, not a copy.
      client = a_client;
    }

    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------

    /// <summary>
    /// Gets the remote client.
    /// </summary>
    /// <value>The remote client.</value>

    public CUdoRemoteClient client { get; private set; }
  }
}
