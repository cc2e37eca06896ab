using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// CUdoRemoteCommunicationProxyBase is the controlling class to realize thread-spanning (remote cross thread) communications within UDO framework.
    /// </summary>
    public abstract class CUdoRemoteCommunicationProxyBase : MarshalByRefObject, IDisposable
    {
        #region Methods

        /// <summary>
        /// Calls the method <see cref="CUdoClientCommunicationAccessObject.initializeCommunicationData"/>.
        /// </summary>
        public abstract void signalCommunicationInitialization();

        /// <summary>
        /// Calls the method <see cref="CUdoClientCommunicationAccessObject.deinitializeCommunicationData"/>.
        /// </summary>
        public abstract void signalCommunicationReset();

        /// <summary>
        /// Calls the method <see cref="CUdoClientCommunicationAccessObject.onConnectionStateChanged"/>.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "a_connectionState")]
        public abstract void signalConnectionStateChanged(EUdoFdtConnectionStates a_connectionState);

        /// <summary>
        /// Overrides the object re-initialize lifetime service (<see cref="MarshalByRefObject"/>).
        /// </summary>
        /// <returns>A <see cref="MarshalByRefObject"/>-object controlling the lifetime of the remote object.</returns>
        /// <remarks>
        /// Overrides the object re-initialize lifetime service (<see cref="MarshalByRefObject"/>) to
        /// prevent lifetime expiration of the communication.
        /// <seealso cref="MarshalByRefObject.InitializeLifetimeService"/>
        /// </remarks>
        public override object InitializeLifetimeService()
        {
            // Returning null means the remote object has no lease, so Remoting never collects it
            // on its own and it lives until Dispose disconnects it.
            return null;
        }

        /// <summary>
        /// Controlls the explicit disconnection from the remote object bridge.
        /// </summary>
        public virtual void Dispose()
        {
            // Disconnecting makes later remote calls fail; a derived class that overrides this
            // must still call it to free the object.
            RemotingServices.Disconnect(this);
        }

        #endregion
    }
}
