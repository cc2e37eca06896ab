/*
 * Gives derived SIF data cores their shared plumbing. create stores the application info and pulls
 * the remote-control object and client/server context from its additional values before handing
 * over to onCreateDataCore; read and write clear the abort flag and forward to onRead and onWrite.
 * readItem and writeItem use the connection set by setCommunication to send a one-parameter group
 * under a fresh GUID tag. They wait in one-second steps for that parameter's processed event,
 * polling the abort state between waits, and clear the group afterwards. Stream reading and
 * writing go through a temporary CTroFile and the abstract file methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using IXRIRIO.Common;
using IXRIRIO.Common.Diag;

using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;

using IXRIRIO.PureBaseTools;

using IXRIRIO.CommunicationUtils;

using IXRIRIO.TurboDataSet;

using IXRIRIO.TV4Interfaces;
using IXRIRIO.BaseInterfacesAndTypes;


namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// class for base SIF data system from removing duplicated source code
    /// </summary>
    public abstract class CBaseSIFDataCore : IfSIF4DataCore, IDisposable
    {
        public IXRIRIO.Common.EClientServerContexts clientServerContext { get; private set; }

        public virtual bool requiresParentDirectoryDataForReading
        {
            get { return true; }
        }

        /// <summary>
        /// Properly for the workspace modify indicator
        /// </summary>
        public virtual bool isModified { get; protected set; }
        /// <summary>
        /// This method is called by the workspace, directly before the pipe
        /// is saved. If the SIF had been changed, the implementation is expected
        /// to set the modify indicator (<see cref = "isModified"/>) to <c>true</c>.
        /// </summary>
        /// <returns></returns>
        public bool checkModified()
        {
            return this.isModified;
        }
        /// <summary>
        /// This method is called by the workspace, if the user confirms to discard the pipe modifications on load or create.
        /// </summary>
        public void clearModified()
        {
            this.isModified = false;
        }

        public IXRIRIO.TV4Interfaces.WM_UpdateDelegate WM_UpdateEvent { get; set; }
        public createGUIRequestedDelegate createGUIRequestedEvent { get; set; }

        protected IApplicationInfo applicationInfo { get; private set; }
        protected IApplicationControlManagerBase applicationRemoteControl { get; private set; }
        protected IClientConnection clientConnection { get; private set; }

        public bool isOnlineModeActive { get; private set; }

        /// <summary>
        /// Any implemenation of the SIF of a derived class should create its dataSet with the build in datatypes of the DialogMain
        /// </summary>
        /// <param name="a_params"></param>
        /// <param name="a_applicationInfo"></param>
        public virtual void create(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            applicationInfo = a_applicationInfo;
            // Both values are read before onCreateDataCore runs, so derived creation code can
            // already use them.
            applicationRemoteControl = ((IApplicationControlManagerBase)a_applicationInfo.getAdditionalValue("ApplicationRemoteControl"));
            clientServerContext = ((EClientServerContexts)a_applicationInfo.getAdditionalValue("ClientServerContext"));

            onCreateDataCore(a_params, a_applicationInfo);
        }

        public virtual void Dispose()
        {
        }


        public abstract void exportToDataSet(CTurboDataSet a_dataSet);
        public abstract int getReadItemCount();
        public abstract int getWriteItemCount();
        public TParameterErrorInfo read(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            // The cached abort flag latches true once seen, so without this reset an earlier abort
            // would make every readItem and writeItem in this run give up after its first
            // one-second wait.
            m_bIsCommunicationAborted = false;
            return onRead(a_params, a_applicationInfo, a_ProgressDelegate);
        }

        public abstract void readFromFile(CTroFile a_file);
        public abstract void reinitialize();

        public void setCommunication(IClientConnection a_Sdc)
        {
            // The connection can only be swapped while offline; call setOperatingMode(false)
            // first.
            if (isOnlineModeActive)
                throw new InvalidOperationException("Kommunikation darf nicht im Onlinemodus geändert werden.");
            clientConnection = a_Sdc;
        }

        public abstract void setLanguage(string a_strLanguage);
        public void setOperatingMode(bool a_bOnline)
        {
            // The flag is cleared and the new mode stored before verifyOnlineMode runs, so the
            // derived check sees the updated isOnlineModeActive.
            m_bIsCommunicationAborted = false;
            isOnlineModeActive = a_bOnline;
            verifyOnlineMode();
        }

        public abstract void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);
        public abstract void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);
        public TParameterErrorInfo write(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            m_bIsCommunicationAborted = false;
            return onWrite(a_params, a_applicationInfo, a_ProgressDelegate);
        }

        public abstract void writeToFile(CTroFile a_file);

        public virtual void readFromStream(Stream a_stream)
        {
            // An empty stream returns without calling readFromFile, so the current data stays as
            // it was.
            if (a_stream.Length < 1)
                return;

            CTroFile tmpFile = new CTroFile();
            tmpFile.readTrovisView3Stream(a_stream);
            readFromFile(tmpFile);
        }
        public virtual void writeToStream(Stream a_stream)
        {
            CTroFile tmpFile = new CTroFile();
            writeToFile(tmpFile);
            tmpFile.writeToStream(a_stream);

        }
        public virtual IEnumerable<Type> exportInterfaces
        {
            get { return new Type[] { }; }
        }

        /// <summary>
        /// By default no export interfaces are offered: exportInterfaces is empty and this throws
        /// for any T, so derived classes override both together.
        /// </summary>
        public virtual T getExportInterface<T>() where T : class
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Method should contain all specific operations which are to be done when creating.
        /// </summary>
        /// <remarks>
        /// The base implementation of <see cref="create"/> forwards to this method.
        /// </remarks>
        /// <param name="a_params"></param>
        /// <param name="a_applicationInfo"></param>
        protected abstract void onCreateDataCore(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);

        protected abstract TParameterErrorInfo onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate);

        protected abstract TParameterErrorInfo onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate);
        protected TParameterErrorInfo getParametersErrorInfo(IEnumerable<CReadWriteParameter> a_rwParameters)
        {
            // The first errored parameter in enumeration order wins, e.g. if the second and third
            // of three parameters have errors, the second one's error is returned; with an empty
            // sequence or no errors the result is NO_ERROR.
            var erroredParam = a_rwParameters.FirstOrDefault((p) => p.error.hasError);

            return erroredParam == null ? TParameterErrorInfo.NO_ERROR : erroredParam.error;
        }

        protected abstract void verifyOnlineMode();

        protected CReadWriteParameter readItem(string a_strID)
        {
            // Each call uses its own GUID tag, so this single-item group does not clash with other
            // groups on the same connection and can be cleared on its own.
            string strClientDeviceCommunicationTagConfigurator = Guid.NewGuid().ToString();
            CNotifyReadWriteParameter param = new CNotifyReadWriteParameter() { id = a_strID };

            AutoResetEvent waitEvent = new AutoResetEvent(false);
            // The handler is attached before readGroupAsync is called, so a fast completion is not
            // lost; the AutoResetEvent stays signalled until WaitOne consumes it.
            param.parameterProcessedEvent += (s, e) => waitEvent.Set();

            clientConnection.readGroupAsync(strClientDeviceCommunicationTagConfigurator, new CReadWriteParameter[] { param });

            // There is no overall timeout: the loop runs until the parameter is processed or the
            // abort state turns true, checked once per second.
            while (!waitEvent.WaitOne(1000))
            {
                if (isCommunicationAborted)
                {
                    clientConnection.clearGroup(strClientDeviceCommunicationTagConfigurator);
                    // On abort the parameter's error is overwritten with
                    // COMMUNICATION_LINE_CHANGED, so callers detect the abort through param.error,
                    // for example via getParametersErrorInfo.
                    param.error = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.COMMUNICATION_LINE_CHANGED };
                    return param;

                }
            }
            // The group is also cleared after normal completion, which releases the tag on the
            // connection.
            clientConnection.clearGroup(strClientDeviceCommunicationTagConfigurator);

            return param;
        }

        protected TParameterErrorInfo writeItem(string a_strID, string a_strData)
        {
            string strClientDeviceCommunicationTagConfigurator = Guid.NewGuid().ToString();

            CNotifyReadWriteParameter param = new CNotifyReadWriteParameter() { id = a_strID, data = a_strData };

            AutoResetEvent waitEvent = new AutoResetEvent(false);
            param.parameterProcessedEvent += (s, e) => waitEvent.Set();

            // Same wait pattern as readItem, but with data set on the parameter and sent through
            // writeGroupAsync.
            clientConnection.writeGroupAsync(strClientDeviceCommunicationTagConfigurator, new CReadWriteParameter[] { param });

            while (!waitEvent.WaitOne(1000))
            {
                if (isCommunicationAborted)
                {
                    clientConnection.clearGroup(strClientDeviceCommunicationTagConfigurator);

                    // Unlike readItem, only the error info is returned, because a write has no
                    // read data to pass back.
                    return new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.COMMUNICATION_LINE_CHANGED };
                }
            }

            clientConnection.clearGroup(strClientDeviceCommunicationTagConfigurator);

            return param.error;

        }

        /// <summary>
        /// Fetched lazily from applicationInfo on the first abort query, so create must have run
        /// before readItem or writeItem is used.
        /// </summary>
        private Func<bool> m_isCommunicationAbortedDelegate;
        private bool m_bIsCommunicationAborted = false;

        protected bool isCommunicationAborted
        {
            get
            {
                // Once the delegate reports true, the value is kept and the delegate is not called
                // again until read, write or setOperatingMode resets the flag.
                if (!m_bIsCommunicationAborted)
                {
                    if (m_isCommunicationAbortedDelegate == null)
                    {
                        m_isCommunicationAbortedDelegate = (Func<bool>)applicationInfo.getAdditionalValue("IsCommunicationAbortedDelegate");
                        // Without a registered delegate the property reports false, and the lookup
                        // is repeated on each query because the field stays null.
                        if (m_isCommunicationAbortedDelegate == null)
                            return false;

                    }
                    m_bIsCommunicationAborted = m_isCommunicationAbortedDelegate();
                }
                return m_bIsCommunicationAborted;
            }
        }
    }
}
