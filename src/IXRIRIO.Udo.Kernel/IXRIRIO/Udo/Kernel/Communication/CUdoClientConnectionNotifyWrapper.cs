using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The <see cref="CUdoClientConnectionNotifyWrapper"/> class can be used to provide a wrapper around a IXRIRIO.BaseInterfacesAndTypes of type <see cref="IClientConnection"/>.
    /// This client connection provides the IXRIRIO server to IXRIRIO client communication UDO is using to realize its features.
    /// </summary>
    /// <threadsafety instance="true"/>
    /// <threadsafety static="true"/>
    internal class CUdoClientConnectionNotifyWrapper : MarshalByRefObject, IClientConnection, IClientDeviceCommunication
    {
        #region Constructors

        /// <summary>
        /// Constructor of the <see cref="CUdoClientConnectionNotifyWrapper"/> class.
        /// </summary>
        /// <param name="a_clientConnection">The <see cref="IClientConnection"/> object to wrap.</param>
        /// <param name="a_fdtConnectionStatusDelegate">The callback method for status informations.</param>
        internal CUdoClientConnectionNotifyWrapper(IClientConnection a_clientConnection, Action<EUdoFdtConnectionStates> a_fdtConnectionStatusDelegate)
        {
            // Stores the wrapped connection and the callback without null checks; a null callback
            // fails on the first connect or disconnect.
            this.m_clientConnection = a_clientConnection;
            this.m_fdtConnectionStatusDelegate = a_fdtConnectionStatusDelegate;
        }

        #endregion




        #region Properties

        /// <summary>
        /// Returns the wrapped <see cref="IClientConnection"/>.
        /// </summary>
        internal IClientConnection wrappedClientConnection
        {
            // Every interface member passes through to this object apart from isDeviceConnected
            // and the connection state reports.
            get
            {
                return this.m_clientConnection;
            }
        }

        #endregion




        #region Interface: IClientConnection

        /// <summary>
        /// Calls <see cref="IClientConnection.clearAllGroups"/> on the <see cref="IClientConnection"/> object.
        /// </summary>
        public void clearAllGroups()
        {
            this.wrappedClientConnection.clearAllGroups();
        }

        /// <summary>
        /// Calls <see cref="IClientConnection.setScmTypeName"/> on the <see cref="IClientConnection"/> object.
        /// </summary>
        /// <param name="a_strTypeName">Identifier used to specify the type of the SCM.</param>
        public void setScmTypeName(string a_strTypeName)
        {
            this.wrappedClientConnection.setScmTypeName(a_strTypeName);
        }

        /// <summary>
        /// Calls <see cref="IClientConnection.connectToDevice"/> on the <see cref="IClientConnection"/> object and reports the connection state through the callback method.
        /// </summary>
        public void connectToDevice()
        {
            // Establishing is reported before the call so listeners see the attempt even when it
            // fails at once.
            this.m_fdtConnectionStatusDelegate(EUdoFdtConnectionStates.Connecting);
            try
            {
                // Exceptions are rethrown after the Inactive report, so callers still get the
                // failure.
                this.wrappedClientConnection.connectToDevice();
            }
            catch
            {
                // The stored connected flag is left as it was when connecting throws.
                this.m_fdtConnectionStatusDelegate(EUdoFdtConnectionStates.Disconnected);
                throw;
            }
            // The state is cached from the wrapped connection right after connecting, and
            // isDeviceConnected returns this copy.
            this.m_bIsDeviceConnected = this.wrappedClientConnection.isDeviceConnected;
            this.m_fdtConnectionStatusDelegate(this.m_bIsDeviceConnected ? EUdoFdtConnectionStates.Connected : EUdoFdtConnectionStates.Disconnected);
        }

        /// <summary>
        /// Calls <see cref="IClientConnection.disconnectFromDevice"/> on the <see cref="IClientConnection"/> object and sets the local connection state to false. The callback method is also called.
        /// </summary>
        public void disconnectFromDevice()
        {
            // Disconnecting is always reported first, followed by Inactive whether or not the
            // wrapped call succeeds.
            this.m_fdtConnectionStatusDelegate(EUdoFdtConnectionStates.Disconnecting);
            try
            {
                this.wrappedClientConnection.disconnectFromDevice();
            }
            //Udo does not directly listen to exceptions thrown by the method disconnectFromDevice of the by UDO wrapped client connection object (it would be too fast as to see the state 'Disconnecting').
            //Instead this wrapper object mimics the modification of the values returned by its getter properties "connection" and "isDeviceConnected" as Udo uses these properties to check the state.
            //The whole try catch construct is there to ensure that the callback routine is called in any case.
            catch
            {
            }
            // The flag is cleared even when the wrapped disconnect failed, so the wrapper always
            // counts as disconnected afterwards.
            this.m_bIsDeviceConnected = false;
            this.m_fdtConnectionStatusDelegate(EUdoFdtConnectionStates.Disconnected);
        }

        /// <summary>
        /// Gets or sets the connection of the wrapped <see cref="IClientConnection"/> object.
        /// </summary>
        public string connection
        {
            get
            {
                return this.wrappedClientConnection.connection;
            }
            set
            {
                this.wrappedClientConnection.connection = value;
            }
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientConnection.getPossibleConnections"/>.
        /// </summary>
        /// <returns>Returns all possible connections for the fdt device. Returns null if no connections are available.</returns>
        public string connectionDisplayName
        {
            get
            {
                return this.wrappedClientConnection.connectionDisplayName;
            }
        }

        public IList<CConnectionInfo> getPossibleConnections()
        {
            return this.wrappedClientConnection.getPossibleConnections();
        }

        /// <summary>
        /// Calls method <see cref="IClientConnection.setCommunicationParameters(SortedList{string, string})"/>.
        /// </summary>
        /// <param name="a_communicationParameters">Communication parameters for the connection to the server.</param>
        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            this.wrappedClientConnection.setCommunicationParameters(a_communicationParameters);
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientConnection.getCommunicationParameter(string)"/>.
        /// </summary>
        /// <param name="a_strParameterName">Parameter name.</param>
        /// <returns>Returns the communication parameter.</returns>
        public string getCommunicationParameter(string a_strParameterName)
        {
            return this.wrappedClientConnection.getCommunicationParameter(a_strParameterName);
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientConnection.getCommunicationParameterNames"/>.
        /// </summary>
        /// <returns>Returns all communication parameter names.</returns>
        public IList<string> getCommunicationParameterNames()
        {
            return this.wrappedClientConnection.getCommunicationParameterNames();
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientConnection.getServerProperties"/>.
        /// </summary>
        /// <returns>Returns the server property.</returns>
        public TServerProperties getServerProperties()
        {
            return this.wrappedClientConnection.getServerProperties();
        }

        /// <summary>
        /// Gets or sets the language of the wrapped <see cref="IClientConnection"/> object.
        /// </summary>
        public string language
        {
            get
            {
                return this.wrappedClientConnection.language;
            }
            set
            {
                this.wrappedClientConnection.language = value;
            }
        }

        /// <summary>
        /// Calls method <see cref="IClientConnection.releaseAdditonalService(int)"/>.
        /// </summary>
        /// <param name="a_nHandle">Handle for a service.</param>
        public void releaseAdditonalService(int a_nHandle)
        {
            this.wrappedClientConnection.releaseAdditonalService(a_nHandle);
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientConnection.requestAdditionalService(string, string[], string[])"/>.
        /// </summary>
        /// <param name="a_strName">Name of the requested service.</param>
        /// <param name="a_strLocalParams">Local parameters of the service.</param>
        /// <param name="a_strRemoteParams">Remote parameters of the service.</param>
        /// <returns>Command result.</returns>
        public int requestAdditionalService(string a_strName, string[] a_strLocalParams, string[] a_strRemoteParams)
        {
            return this.wrappedClientConnection.requestAdditionalService(a_strName, a_strLocalParams, a_strRemoteParams);
        }

        #endregion




        #region Interface: IClientDeviceCommunication

        /// <summary>
        /// Returns the result of method <see cref="IClientDeviceCommunication.scmTypeName"/>.
        /// </summary>
        public string scmTypeName
        {
            get
            {
                return this.wrappedClientConnection.scmTypeName;
            }
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientDeviceCommunication.moduleName"/>.
        /// </summary>
        public string moduleName
        {
            get
            {
                return this.wrappedClientConnection.moduleName;
            }
        }

        /// <summary>
        /// Returns the connection state stored by this wrapper.
        /// </summary>
        public bool isDeviceConnected
        {
            get
            {
                // This value changes only on connect and disconnect through the wrapper, not when
                // the wrapped connection changes by itself.
                return this.m_bIsDeviceConnected;
            }
        }

        /// <summary>
        /// Calls method <see cref="IClientDeviceCommunication.clearGroup(string)"/>.
        /// </summary>
        /// <param name="a_strGroupName">Identifier of the group to clear.</param>
        public void clearGroup(string a_strGroupName)
        {
            this.wrappedClientConnection.clearGroup(a_strGroupName);
        }

        /// <summary>
        /// Calls method <see cref="IClientDeviceCommunication.readGroupAsync(string, IList{CReadWriteParameter})"/>.
        /// </summary>
        /// <param name="a_strGroupName">Group name.</param>
        /// <param name="a_Parameters">Group parameters.</param>
        public void readGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            this.wrappedClientConnection.readGroupAsync(a_strGroupName, a_Parameters);
        }

        /// <summary>
        /// Calls method <see cref="IClientDeviceCommunication.abortAsyncGroupAction(string)"/>.
        /// </summary>
        /// <param name="a_strGroupName">Group name.</param>
        public void abortAsyncGroupAction(string a_strGroupName)
        {
            this.wrappedClientConnection.abortAsyncGroupAction(a_strGroupName);
        }

        /// <summary>
        /// Calls method <see cref="IClientDeviceCommunication.writeGroupAsync(string, IList{CReadWriteParameter})"/>.
        /// </summary>
        /// <param name="a_strGroupName">Group name.</param>
        /// <param name="a_Parameters">Group parameters.</param>
        public void writeGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            this.wrappedClientConnection.writeGroupAsync(a_strGroupName, a_Parameters);
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientDeviceCommunication.getAsyncGroupState(string, out RWParameterErrorEnum, out byte)"/>.
        /// </summary>
        /// <param name="a_strGroupName">Group name.</param>
        /// <param name="a_Error">Error.</param>
        /// <param name="a_nProgress">Progress.</param>
        public void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress)
        {
            // The error and progress of the group come straight from the wrapped connection.
            this.wrappedClientConnection.getAsyncGroupState(a_strGroupName, out a_Error, out a_nProgress);
        }

        /// <summary>
        /// Calls method <see cref="IClientDeviceCommunication.readGroupCyclicRegister(string, IList{CReadWriteParameter})"/>.
        /// </summary>
        /// <param name="a_strGroupName">Group name.</param>
        /// <param name="a_Parameters">Group parameters.</param>
        public void readGroupCyclicRegister(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            this.wrappedClientConnection.readGroupCyclicRegister(a_strGroupName, a_Parameters);
        }

        /// <summary>
        /// Returns the result of method <see cref="IClientDeviceCommunication.getGroupMembers(string)"/>.
        /// </summary>
        /// <param name="a_strGroupName">Group name.</param>
        /// <returns>All group members.</returns>
        public IList<CReadWriteParameter> getGroupMembers(string a_strGroupName)
        {
            return this.wrappedClientConnection.getGroupMembers(a_strGroupName);
        }
        #endregion




        #region Variables

        /// <summary>
        /// Local copy of the <see cref="IClientConnection"/>-object.
        /// </summary>
        [NonSerialized] private IClientConnection m_clientConnection;

        /// <summary>
        /// A callback method used for reporting the status of the handled IXRIRIO client to IXRIRIO client communication.
        /// </summary>
        private Action<EUdoFdtConnectionStates> m_fdtConnectionStatusDelegate;

        /// <summary>
        /// Defines the internal state of the IXRIRIO client to IXRIRIO client connection.
        /// </summary>
        private bool m_bIsDeviceConnected;

        #endregion
    }
}
