/*
 * Abstract base for the server side of a .NET Remoting pairing with CUdoRemoteClient objects.
 * Clients register and unregister, ask for synchronization, and pass their user level, data model
 * and directory tree nodes. In each of these calls the client object itself is the first argument,
 * which tells the server who is calling. The base adds the device family list and a message box
 * provider, and like the client it never lets its remoting lease expire.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;

using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel.Communication;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public abstract class CUdoRemoteServer : MarshalByRefObject, IDisposable
    {
        #region abstract properties

        /// <exclude />
        public abstract int currentSdcProtocolIndex { get; }

        /// <exclude />
        public abstract bool isLocked { get; set; }

        /// <exclude />
        public abstract CUdoRemoteCommunicationBase remoteCommunication { get; }

        #endregion

        #region abstract methods

        /// <exclude />
        public abstract void addManagedDirectoryTreeNodeToDatabase(
            CUdoRemoteClient a_client,
            int a_nDirectoryId, 
            string a_strDirectoryName, 
            int a_nDirectoryTreeNodeId, 
            int a_nDirectoryTreeNodeParentId, 
            IList<int> a_paramIDs,
            IList<int> a_paramTreeNodeIDs);

        /// <exclude />
        public abstract BaseInterfacesAndTypes.TUdoDeviceIdentificationData getDeviceIdentificationData();

        /// <exclude />
        public abstract void requestClientSynchronization(CUdoRemoteClient a_client);

        /// <exclude />
        public abstract void registerUdoClient(CUdoRemoteClient a_client);

        /// <exclude />
        public abstract bool setSerializedDataModel(CUdoRemoteClient a_client, byte[] a_nDataModelBytes);

        /// <exclude />
        public abstract void setUserLevel(CUdoRemoteClient a_client, int a_newUserLevel);

        /// <exclude />
        public abstract void unregisterUdoClient(CUdoRemoteClient a_client);

        #endregion

        #region CONSTRUCTION

        /// <exclude />
        protected CUdoRemoteServer()
        {
        }

        #endregion CONSTRUCTION

        #region IDisposable Members

        /// <exclude />
        public virtual void Dispose()
        {
            // Stops further remote calls to this server; an override that skips this base call
            // leaves the server connected.
            RemotingServices.Disconnect(this);
        }

        #endregion

        #region PROPERTIES

        /// <exclude />
        public CUdoDeviceFamilyInfo[] deviceFamiliesInformation
        {
            // Only derived classes can assign the family list, and it stays null until one does.
            get;
            protected set;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the <see cref="IMessageBoxProvider"/> instance that is used for opening dialogs.
        /// </summary>
        public IMessageBoxProvider messageBoxProvider
        {
            // Left null until a caller assigns a provider.
            get;
            set;
        }

        #endregion Public properties

        #region Overrides

        /// <exclude />
        public override object InitializeLifetimeService()
        {
            // A null lease keeps the server reachable until it is disconnected.
            return null;
        }

        #endregion Overrides
    }
}
