using System;
using System.Collections.Generic;
using System.IO;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonSIF
{

    /// <summary>Dies ist die abstrakte Standardimplementierung eines SIFDataCore.</summary>
    public abstract class CBaseSIFDataCore : IfSIF4Extended
    {
        protected CBaseSIFDataCore()
        {
        }

        #region IfSIF4Extended Members


        /// <summary>
        /// Gets a value indicating whether [is modified].
        /// </summary>
        /// <value><c>true</c> if [is modified]; otherwise, <c>false</c>.</value>
        public virtual bool isModified
        {
            get;
            protected set;
        }

        /// <summary>
        /// Exports to data set.
        /// </summary>
        /// <param name="a_dataSet">The data set.</param>
        public abstract void exportToDataSet(CTurboDataSet a_dataSet);


        /// <summary>
        /// Gets the read item count.
        /// </summary>
        /// <returns>number of read items</returns>
        public abstract int getReadItemCount();

        /// <summary>
        /// Gets the write item count.
        /// </summary>
        /// <returns>number of write items</returns>
        public abstract int getWriteItemCount();

        /// <summary>
        /// Reads from file.
        /// </summary>
        /// <param name="a_file">The file.</param>
        public abstract void readFromFile(CTroFile a_file);

        /// <summary>
        /// Reinitializes this instance.
        /// </summary>
        public abstract void reinitialize();

        /// <summary>
        /// Sets the language.
        /// </summary>
        /// <param name="a_strLanguage">The language.</param>
        public abstract void setLanguage(string a_strLanguage);

        /// <summary>
        /// Updates from SIF.
        /// </summary>
        /// <param name="a_params">The params.</param>
        /// <param name="a_applicationInfo">The application info.</param>
        public abstract void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);

        /// <summary>
        /// Updates to SIF.
        /// </summary>
        /// <param name="a_params">The params.</param>
        /// <param name="a_applicationInfo">The application info.</param>
        public abstract void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);

        /// <summary>
        /// Writes to file.
        /// </summary>
        /// <param name="a_file">The file.</param>
        public abstract void writeToFile(CTroFile a_file);

        #endregion
        #region IfSIF4DataCore Members
        /// <summary>
        /// Gets the client server context.
        /// </summary>
        /// <value>The client server context.</value>
        public EClientServerContexts clientServerContext
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates the specified params.
        /// </summary>
        /// <param name="a_params">The params.</param>
        /// <param name="a_applicationInfo">The application info.</param>
        public virtual void create(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            applicationInfo = a_applicationInfo;
            // The value is cast directly, so the application info must carry a
            // "ClientServerContext" entry of this enum type or creation throws.
            this.clientServerContext = (EClientServerContexts)a_applicationInfo.getAdditionalValue("ClientServerContext");
            // Subclasses are initialised after applicationInfo and clientServerContext are set, so
            // onCreateDataCore can rely on both.
            onCreateDataCore(a_params, a_applicationInfo);
        }

        #endregion
        #region IfSIF4 Members


        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public virtual void Dispose()
        {
            //default do nothing
        }

        /// <summary>
        /// Reads the specified params.
        /// </summary>
        /// <param name="a_params">The params.</param>
        /// <param name="a_applicationInfo">The application info.</param>
        /// <param name="a_ProgressDelegate">The progress delegate.</param>
        /// <returns>
        /// True if succesfull
        /// </returns>
        public TParameterErrorInfo read(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            // The abort flag is latched once set, so it is reset at the start of each read, write
            // or mode change; otherwise one abort would cancel every later operation.
            m_isCommunicationAborted = false;
            // The result is the error the SIF noted; a failure it reported without one is a generic error.
            bool bSucceeded = onRead(a_params, a_applicationInfo, a_ProgressDelegate);
            return new TParameterErrorInfo() { errorEnum = !bSucceeded && errorEnum == RWParameterErrorEnum.NO_ERROR ? RWParameterErrorEnum.GENERIC_ERROR : errorEnum };
        }

        /// <summary>
        /// Sets the communication.
        /// </summary>
        /// <param name="a_Sdc">The a_ Sdc.</param>
        /// <exception cref="InvalidOperationException">Kommunikation darf nicht im Onlinemodus geändert werden.</exception>
        public void setCommunication(IClientConnection a_Sdc)
        {
            // The connection may only be replaced while offline, since online mode may still be
            // using the current one.
            if (isOnlineModeActive)
            {
                throw new InvalidOperationException("Kommunikation darf nicht im Onlinemodus geändert werden.");
            }
            this.clientConnection = a_Sdc;
        }

        /// <summary>
        /// Sets the operating mode.
        /// </summary>
        /// <param name="a_bOnline">if set to <c>true</c> [a_b online].</param>
        public void setOperatingMode(bool a_bOnline)
        {
            // The mode flag is set before verifyOnlineMode so the subclass sees the requested
            // state.
            m_isCommunicationAborted = false;
            isOnlineModeActive = a_bOnline;
            verifyOnlineMode();
        }

        /// <summary>
        /// Writes the specified params.
        /// </summary>
        /// <param name="a_params">The params.</param>
        /// <param name="a_applicationInfo">The application info.</param>
        /// <param name="a_ProgressDelegate">The progress delegate.</param>
        /// <returns>
        /// True if successfull
        /// </returns>
        public TParameterErrorInfo write(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            m_isCommunicationAborted = false;
            bool bSucceeded = onWrite(a_params, a_applicationInfo, a_ProgressDelegate);
            return new TParameterErrorInfo() { errorEnum = !bSucceeded && errorEnum == RWParameterErrorEnum.NO_ERROR ? RWParameterErrorEnum.GENERIC_ERROR : errorEnum };
        }
        #endregion
        protected IClientConnection clientConnection
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets or sets the application info.
        /// </summary>
        /// <value>The application info.</value>
        protected IApplicationInfo applicationInfo
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the error enum.
        /// </summary>
        /// <value>The error enum.</value>
        public RWParameterErrorEnum errorEnum
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is online mode active.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is online mode active; otherwise, <c>false</c>.
        /// </value>
        public bool isOnlineModeActive
        {
            get;
            private set;
        }
        #region IfSIF4ChangeBase

        private bool m_isCommunicationAborted = false;
        private Func<bool> m_isCommunicationAbortedDelegate = null;

        /// <summary>
        /// Gets a value indicating whether this instance is communication aborted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is communication aborted; otherwise, <c>false</c>.
        /// </value>
        protected bool isCommunicationAborted
        {
            get
            {
                // Once an abort is seen the flag stays true without asking the delegate again,
                // until the next read, write or mode change resets it.
                if(m_isCommunicationAborted==false)
                {
                    // The delegate is looked up lazily from applicationInfo, which needs create to
                    // have run first.
                    if(m_isCommunicationAbortedDelegate==null)
                    {
                        m_isCommunicationAbortedDelegate = (Func<bool>)applicationInfo.getAdditionalValue("IsCommunicationAbortedDelegate");
                        // With no delegate supplied, communication is never reported as aborted;
                        // the lookup is retried on every access.
                        if (m_isCommunicationAbortedDelegate == null)
                        {
                            return false;
                        }
                    }
                    m_isCommunicationAborted = m_isCommunicationAbortedDelegate();
                }
                return m_isCommunicationAborted;
            }
        }

        public bool checkModified()
        {
            return this.isModified;
        }

        public void clearModified()
        {
            this.isModified = false;
        }

        // a WM_UpdateEvent-delegate
        public IXRIRIO.TV4Interfaces.WM_UpdateDelegate WM_UpdateEvent { get; set; }
        public createGUIRequestedDelegate createGUIRequestedEvent { get; set; }

        public virtual IEnumerable<Type> exportInterfaces
        {
            get { return new Type[] { }; }
        }

        public virtual T getExportInterface<T>() where T : class
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IfSIF4WriteToFileExtended Members

        public virtual bool requiresParentDirectoryDataForReading
        {
            get { return true; }
        }

        public virtual void readFromStream(Stream a_stream)
        {
            // An empty stream leaves the current data unchanged instead of failing on parsing.
            if (a_stream.Length < 1)
            {
                return; // nothing to do here
            }
            // Stream storage goes through the same file format as file storage, so subclasses
            // implement only readFromFile and writeToFile.
            CTroFile f = new CTroFile();
            f.readTrovisView3Stream(a_stream);
            readFromFile(f);
        }

        public virtual void writeToStream(Stream a_stream)
        {
            // The whole file is built in memory before any bytes go to the stream.
            CTroFile f = new CTroFile();
            writeToFile(f);
            f.writeToStream(a_stream);
        }
        #endregion


        protected abstract void onCreateDataCore(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);

        protected abstract bool onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate);

        protected abstract bool onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate);

        protected abstract void verifyOnlineMode();

    }
}
