using System;

namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// A client connection that first connects to a (local or remote) server.
    /// </summary>
    public interface IRemoteClientConnection : IClientConnection
    {
        event RequestPasswordDelegate requestPasswordEvent;

        bool isServerConnected { get; }
        bool isLocalConnection { get; }
        TimeSpan pingTime { get; }
        int bytesPerSecondToServer { get; }
        int bytesPerSecondFromServer { get; }

        void connectToServer(object[] a_args);
        void disconnectFromServer();
    }
}
