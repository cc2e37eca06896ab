/*
 * Abstract base for a client object that is reached by reference across .NET Remoting. Derived
 * classes supply the state and the members that receive parameter values, parameter errors, the
 * user level and the serialized data model. The base fixes only the remoting lifetime and how the
 * object is torn down.
 */
using System;
using System.Runtime.Remoting;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public abstract class CUdoRemoteClient : MarshalByRefObject, IDisposable
    {
        #region abstract properties

        /// <exclude />
        public abstract bool containsModifiedParameters { get; }

        /// <exclude />
        public abstract string invokeId { get; }

        /// <exclude />
        public abstract bool isCommunicating { get; }

        /// <exclude />
        public abstract bool isLocked { get; set; }

        #endregion

        #region abstract methods

        /// <exclude />
        public abstract void setDeviceTagUsedByFrame(string a_strDeviceTagUsedByFrame);

        /// <exclude />
        public abstract void setParameterError(int a_nParameterId, string a_strErrorMessage);

        /// <exclude />
        public abstract void setParameterValue(
            int a_nParameterId, 
            string a_strParameterValue, 
            EUdoCommunicationTypes a_communicationType, 
            DateTime a_dateTime,
            bool a_bIsModified);

        /// <exclude />
        public abstract void setSerializedDataModel(byte[] a_nDataModelBytes);

        /// <exclude />
        public abstract void setUserLevel(int a_newUserLevel);

        /// <exclude />
        public abstract void showException(Exception a_exception);

        /// <exclude />
        public abstract void updatePrivateDialogsFlag(bool a_bArePrivateDialogsEnabled);

        #endregion

        #region Overrides

        /// <exclude />
        public override object InitializeLifetimeService()
        {
            // A null lease means the remoting runtime never expires this object, so it stays
            // reachable until it is disconnected.
            return null;
        }
        #endregion Overrides

        #region IDisposable Members

        /// <exclude />
        public virtual void Dispose()
        {
            // Disconnecting stops the object from receiving further remote calls; an override that
            // skips this base call leaves it connected.
            RemotingServices.Disconnect(this);
        }

        #endregion
    }
}
