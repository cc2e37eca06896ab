/*
 * Serves as the abstract base that connects an FDT frame application to a UDO device server and
 * kernel control manager, both created in onIDtmConfig and used by nearly every other method.
 * onIDtmConfig opens the device module, selects the communication protocol and restores any saved
 * data model bytes; onIPersistSave and OnParameterChanged move those bytes to and from the
 * persistence manager. A frame download or upload keeps one pending request, checks preconditions
 * and locks the host data set, then hooks four frame-only communication handlers until
 * finishFrameDownloadOrUpload reports the result and unlocks. Server lock state follows the host's
 * lock and unlock callbacks, and printing passes prepared documentation to a later
 * GetDocumentation call.
 */
namespace IXRIRIO.Udo.Fdt.Kernel
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Runtime.InteropServices;

    using Jigfdt.Fdt100;
    using IXRIRIO.Common;
    using IXRIRIO.Common.Collections;
    using IXRIRIO.Common.Diagnostics;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.DeviceIntegration;
    using IXRIRIO.LittleTools;
    using IXRIRIO.TV4Interfaces;
    using IXRIRIO.Udo.BaseInterfacesAndTypes;
    using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
    using IXRIRIO.Udo.Fdt.Kernel.Events;
    using IXRIRIO.Udo.Fdt.Kernel.Xml;
    using IXRIRIO.Udo.Kernel;
    using IXRIRIO.Udo.Kernel.Communication;
    using IXRIRIO.Udo.Kernel.Communication.Commands;
    using IXRIRIO.Udo.Kernel.DataModel;

    /// <summary>
    /// Abstract FDT device DTM class which is the base that inherits from
    /// - abstract FDT core DTM class
    /// - IDtmConfig, IDtmDevice, IDtmDocumentation, IDtmInformation, IDtmOnlineParameter, IDtmParamter, IFdtCommunicationEvents, IPersistSave
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is okay here.")]
    [ComVisible(true)]
    public abstract class CUdoFdtDeviceDtm : CUdoFdtCoreDtm, IDtmDocumentation, IDtmOnlineParameter, IFdtCommunicationEvents, IFdtEvents, IUdoDeviceFunctions
    {
        #region Private class

        /// <summary>
        /// Holds the state of one download or upload started by the frame application. There is at
        /// most one at a time, kept in m_frameCommunicationRequest from the request until
        /// finishFrameDownloadOrUpload clears it, or the request clears it when its transfer
        /// does not start.
        /// </summary>
        private class CFrameCommunicationRequest
        {
            #region Fields

            /// <summary>
            /// Created by the first addErrorMessage call, so null means no error has been recorded;
            /// getSummarizedErrorMessage relies on that to return null.
            /// </summary>
            private List<string> m_errorMessages;

            #endregion

            #region Properties

            /// <summary>
            /// Stays null until communication_CommunicationCommandStarted_FrameOnly stores the
            /// command that actually started; finishFrameDownloadOrUpload reads its isFailed flag.
            /// </summary>
            public CUdoCommandBase communicationCommand { get; set; }

            /// <summary>
            /// Chooses which finished event finishFrameDownloadOrUpload sends: Writing leads to the
            /// download event, anything else to the upload branch.
            /// </summary>
            public EUdoCommunicationTypes communicationType { get; private set; }

            /// <summary>
            /// The frame's invoke id, handed back unchanged in the download or upload finished
            /// event so the frame can match it to its request.
            /// </summary>
            public string invokeId { get; private set; }
            
            /// <summary>
            /// Set by CancelAction; when true, finishFrameDownloadOrUpload still cleans up but
            /// sends no finished event and leaves the data set state and storage state unchanged.
            /// </summary>
            public bool isCancelled { get; set; }

            /// <summary>
            /// Decides what an error means: before a command has started,
            /// communication_CommunicationError_FrameOnly finishes the request at once because no
            /// finished event will follow.
            /// </summary>
            public bool wasCommunicationCommandStarted { get; set; }

            #endregion

            #region Construction and destruction

            public CFrameCommunicationRequest(string a_strInvokeId, EUdoCommunicationTypes a_communicationType)
            {
                this.invokeId = a_strInvokeId;
                this.communicationType = a_communicationType;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Appends in arrival order, and the order sets the numbering in the summary;
            /// duplicates are kept as separate entries.
            /// </summary>
            public void addErrorMessage(string a_strErrorMessage)
            {
                if (m_errorMessages == null)
                {
                    m_errorMessages = new List<string>();
                }

                m_errorMessages.Add(a_strErrorMessage);
            }

            /// <summary>
            /// Builds a localized header, one blank line, then one numbered line per error. With
            /// the errors "A" and "B" the text is the header, an empty line, "1. A" and "2. B",
            /// each ending in a newline. Returns null when nothing was recorded, and callers treat
            /// a null or empty result as success.
            /// </summary>
            public string getSummarizedErrorMessage()
            {
                if (m_errorMessages != null)
                {
                    string l_strMessage = CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("DuringCommunicationFollowingErrorsOccurred") + Environment.NewLine + Environment.NewLine;
                    for (int l_iErrIdx = 0; l_iErrIdx < m_errorMessages.Count; l_iErrIdx++)
                    {
                        l_strMessage += string.Format("{0}. {1}{2}", l_iErrIdx + 1, m_errorMessages[l_iErrIdx], Environment.NewLine);
                    }

                    return l_strMessage;
                }

                return null;
            }

            #endregion
        }

        #endregion

        #region Fields

        /// <summary>
        /// The name is joined to the device module directory by startDeviceFunction.
        /// </summary>
        private const string DEVICE_SERVICES_FILENAME = "DeviceServices.xml";

        /// <summary>
        /// Loaded lazily by the first startDeviceFunction call and kept afterwards, so later edits
        /// to the file on disk are not reread.
        /// </summary>
        private CUdoDeviceServicesFile m_deviceServiceFile;

        /// <summary>
        /// One-shot handoff for printing: print or the print directory action fills it, and the
        /// next GetDocumentation returns it and then clears it in its finally block.
        /// </summary>
        private string m_dtmDocumentationXmlContentForPrinting;

        /// <summary>
        /// At most one pending frame download or upload; a non-null value blocks new requests and
        /// makes onIDtmPrepareToReleaseCommunication refuse.
        /// </summary>
        private CFrameCommunicationRequest m_frameCommunicationRequest;

        /// <summary>
        /// Created in onIDtmConfig and shares the server's communication object; members that read
        /// it before then would meet a null reference.
        /// </summary>
        private CUdoKernelControlManager m_kernelControlManager;

        /// <summary>
        /// Created in onIDtmConfig; it owns the communication, the device and the registered UI
        /// clients that the other methods reach through it.
        /// </summary>
        private CUdoServer m_server;

        #endregion

        #region Properties

        /// <summary>
        /// Supplied by the derived class; onIDtmInitNew puts it into the new device node handed to
        /// the frame.
        /// </summary>
        protected abstract CBusInformationXmlNodeInfo busInformationXmlNodeInfo { get; }

        /// <summary>
        /// Lower casing unless a derived class overrides it.
        /// </summary>
        protected virtual EUdoCharacterCasings characterCasing
        { 
            get { return EUdoCharacterCasings.Lower; }
        }

        /// <summary>
        /// Supplied by the derived class; onIDtmConfig stores the kernel control manager and
        /// assembly info in it and uses it to find the device.
        /// </summary>
        protected abstract CUdoDatabase database { get; }

        /// <summary>
        /// Reports the level mapped in onIDtmConfig from the host's user information, not the
        /// host's raw level.
        /// </summary>
        public override EUdoUserLevels dtmUserLevel 
        { 
            get { return m_kernelControlManager.userLevel; }
        }

        protected abstract EUdoSupportedProtocols supportedProtocol { get; }

        /// <summary>
        /// Returns null until the server has a device, or when the device's version table names no
        /// splash image. Otherwise the file name is joined to the module directory, so "splash.png"
        /// in module directory D becomes D\splash.png.
        /// </summary>
        public override string splashScreenImageFullFileName
        { 
            get
            { 
                if (this.m_server != null
                 && this.m_server.device != null)
                {
                    // The version table is cast to CUdoVersionTable to reach the splashScreenImage
                    // value.
                    string l_strSplashScreenImageFileName = ((CUdoVersionTable)this.m_server.device.dataModel.database.versionTable).splashScreenImage;
                    if (!string.IsNullOrEmpty(l_strSplashScreenImageFileName))
                    {
                        return System.IO.Path.Combine(this.m_server.device.dataModel.database.moduleDirectory, l_strSplashScreenImageFileName);
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Exposes the concrete server through the base type CUdoRemoteServer; it is null before
        /// onIDtmConfig.
        /// </summary>
        public override CUdoRemoteServer server
        { 
            get { return m_server; }
        }

        #endregion

        #region Event handling methods

        /// <summary>
        /// Subscribed only while a frame download or upload is pending, and it records every
        /// communication error on that request.
        /// </summary>
        private void communication_CommunicationError_FrameOnly(object a_sender, CUdoCommunicationErrorEventArgs a_eventArgs)
        {
            m_frameCommunicationRequest.addErrorMessage(a_eventArgs.errorText);

            // An error before any command has started means no finished event will arrive, so the
            // request is completed here instead of waiting.
            if (!m_frameCommunicationRequest.wasCommunicationCommandStarted)
            {
                this.finishFrameDownloadOrUpload();
            }
        }

        /// <summary>
        /// Subscribed for the DTM's whole life in onIDtmConfig, so every command, not just frame
        /// requests, tells the frame it went offline again.
        /// </summary>
        private void communication_CommunicationCommandFinished(object a_sender, CUdoCommunicationCommandEventArgs e)
        {
            this.asyncEventQueue.enqueueEvent(new CDtmEventsOnOnlineStateChanged(this.dtmEvents, this.systemTag, false));
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void communication_CommunicationCommandFinished_FrameOnly(object a_sender, CUdoCommunicationCommandEventArgs e)
        {
            // A command's own error text is preferred; a generic message naming the command id is
            // recorded only when there is no text but the command is flagged failed.
            if (!string.IsNullOrEmpty(e.communicationCommand.errorText))
            {
                m_frameCommunicationRequest.addErrorMessage(e.communicationCommand.errorText);
            }
            else if (e.communicationCommand.isFailed)
            {
                m_frameCommunicationRequest.addErrorMessage(string.Format("Communication command '{0}' failed!", e.communicationCommand.id));
            }

            // Every finished command ends the pending frame request, whether it succeeded or not.
            this.finishFrameDownloadOrUpload();
        }

        private void communication_CommunicationCommandStarted(object a_sender, CUdoCommunicationCommandEventArgs e)
        {
            // Counterpart of the finished handler: each command that starts tells the frame it is
            // online.
            this.asyncEventQueue.enqueueEvent(new CDtmEventsOnOnlineStateChanged(this.dtmEvents, this.systemTag, true));
        }

        private void communication_CommunicationCommandStarted_FrameOnly(object a_sender, CUdoCommunicationCommandEventArgs e)
        {
            // Records the command so finishFrameDownloadOrUpload can check its failed flag and so
            // later errors no longer end the request early.
            if (m_frameCommunicationRequest != null)
            {
                m_frameCommunicationRequest.communicationCommand = e.communicationCommand;
                m_frameCommunicationRequest.wasCommunicationCommandStarted = true;
            }
        }

        private void communication_ProgressChanged_FrameOnly(object a_sender, CProgressChangedEventArgs a_progressChangedEventArgs)
        {
            // Forwards progress through the async queue; the progress value is cast to short for
            // the frame event.
            this.asyncEventQueue.enqueueEvent(new CDtmEventsOnProgress(this.dtmEvents, this.systemTag, a_progressChangedEventArgs.actionText, (short)a_progressChangedEventArgs.progress));
        }

        private void m_server_ClientConnected(object a_sender, CUdoRemoteClientEventArgs a_clientEventArgs)
        {
            // Each newly connected UI client makes the DTM ask the host for the data set lock; if
            // the host refuses, the server is marked locked.
            if (!this.fdtContainer.LockDataSet(this.systemTag))
            {
                CTracer.traceInfo("CUdoFdtDeviceDtm.m_server_ClientConnected", "Client connected, but IFdtContainer.LockDataSet returned \"false\". Locking Server ...");
                this.m_server.isLocked = true;
            }
        }

        private void m_server_ClientDisconnected(object a_sender, CUdoRemoteClientEventArgs a_clientEventArgs)
        {
            // The short-circuit means UnlockDataSet is called only while the server is not marked
            // locked, and the flag is set only when the host agrees.
            if (!m_server.isLocked
            &&  fdtContainer.UnlockDataSet(systemTag))
            {
                m_server.isLocked = false;
            }
        }

        private void m_server_DataModelSynchronized(object a_sender, EventArgs a_eventArgs)
        {
            // A synchronized data model counts as modified but not yet saved, so these states are
            // set before the save request so the host sees them when it saves.
            this.persistenceManager.fdtDataSetState = EUdoFdtDataSetStates.ValidModified;
            this.persistenceManager.fdtStorageState = EUdoFdtStorageStates.Transient;

            // Store device data and notify the host ...
            this.fdtContainer.SaveRequest(systemTag);
        }

        #endregion

        #region Inherited methods
        
        /// <summary>
        /// Keeps the documentation and asks the frame to print the offline function; the frame is
        /// expected to fetch the content through GetDocumentation.
        /// </summary>
        public override void print(string a_dtmDocumentationXmlContent)
        {
            m_dtmDocumentationXmlContentForPrinting = a_dtmDocumentationXmlContent;

            // Going through asyncEventQueue keeps the frame callback off the current call.
            asyncEventQueue.enqueueEvent(
                new CDtmEventsOnPrint(
                    dtmEvents,
                    systemTag,
                    new CDtmFunctionCallXmlNodeInfo(this, CUdoFdtCoreDtm.OFFLINE_FUNCTION_ID).ToString()
                )
            );
        }

        #region IDtmDocumentation

        /// <summary>
        /// Returns the pending print content if there is any; otherwise builds documentation for
        /// the tree node named by the function call. Exceptions go to handleException and yield an
        /// empty string.
        /// </summary>
        string IDtmDocumentation.GetDocumentation(string a_functionCallXmlContent)
        {
            string l_strContent = string.Empty;
            try
            {
                CTracer.traceMethodBegin("IDtmDocumentation.GetDocumentation", a_functionCallXmlContent);

                // Content handed over by print or the print directory action takes priority over
                // the function id in the call.
                if (!string.IsNullOrEmpty(m_dtmDocumentationXmlContentForPrinting))
                {
                    l_strContent = m_dtmDocumentationXmlContentForPrinting;
                }
                else
                {
                    CDtmFunctionCallXmlNodeInfo l_dtmFunctionCallXmlNode = CDtmFunctionCallXmlNodeInfo.parse(a_functionCallXmlContent, this);

                    // Both the offline and online function ids are looked up under key 0 of the
                    // node dictionary; any other id is used as the key directly, and an id not in
                    // the dictionary throws into the catch block.
                    int l_iFunctionId = l_dtmFunctionCallXmlNode.functionId;
                    if (l_dtmFunctionCallXmlNode.functionId == OFFLINE_FUNCTION_ID
                    || l_dtmFunctionCallXmlNode.functionId == ONLINE_FUNCTION_ID)
                    {
                        l_iFunctionId = 0;
                    }

                    l_strContent = CUdoFdtPrintService.getDtmDocumentationXmlContentForDirectoryTreeNode((IBaseDirectoryTreeNode)m_kernelControlManager.database.currentTreeTable.nodeDictionary[l_iFunctionId], m_kernelControlManager, this);
                }
            }
            catch (Exception a_exc)
            {
                this.handleException(a_exc, "IDtmDocumentation.GetDocumentation");
            }
            finally
            {
                // Cleared in every case, so stored print content is used for one GetDocumentation
                // call only.
                m_dtmDocumentationXmlContentForPrinting = null;

                CTracer.traceMethodEnd("IDtmDocumentation.GetDocumentation", l_strContent);
            }

            return l_strContent;
        }

        #endregion IDtmDocumentation

        #region IDtmOnlineParameter

        /// <summary>
        /// The invoke id is not used: whatever action the communication is running is aborted, and
        /// a pending frame request is only marked cancelled. Its cleanup still comes from the
        /// finished or error handler.
        /// </summary>
        public bool CancelAction(string a_strInvokeId)
        {
            bool l_bRetVal = false;
            try
            {
                CTracer.traceMethodBegin("CUdoFdtDeviceDtm.CancelAction", a_strInvokeId);

                // Cancel the current action ...
                this.m_server.communication.abortCurrentAction();

                // The abort is issued even with no frame request, so user-started communication is
                // cancelled too.
                if (m_frameCommunicationRequest != null)
                {
                    m_frameCommunicationRequest.isCancelled = true;
                }

                // True means the abort was issued without an exception, not that anything was
                // running.
                l_bRetVal = true;
            }
            catch (Exception a_exc)
            {
                this.handleException(a_exc, "CUdoFdtDeviceDtm.CancelAction");
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoFdtDeviceDtm.CancelAction", l_bRetVal);
            }

            return l_bRetVal;
        }

        /// <summary>
        /// Starts writing the whole device for the frame and returns at once; completion is
        /// reported later by CDtmEventsOnDownloadFinished with the same invoke id.
        /// </summary>
        public bool DownloadRequest(string a_strInvokeId, string a_strParameterPath)
        {
            bool l_bRetVal = false;
            bool l_bIsDataSetLocked = false;
            try
            {
                CTracer.traceMethodBegin("CUdoFdtDeviceDtm.DownloadRequest", a_strInvokeId, a_strParameterPath);

                // The preconditions include locking the data set in the host. That lock is
                // released by finishFrameDownloadOrUpload, or below when the write does not start.
                if (!this.checkFrameDownloadOrUploadPreconditions("CUdoFdtDeviceDtm.DownloadRequest"))
                {
                    return false;
                }
                // From here on the host lock is held, so any failure below must release it.
                l_bIsDataSetLocked = true;

                // The request must exist before the handlers are attached, because they
                // dereference it.
                m_frameCommunicationRequest = new CFrameCommunicationRequest(a_strInvokeId, EUdoCommunicationTypes.Writing);

                // Handlers are added to the object cast to CUdoCommunication, while the release
                // path removes them from the same server communication object.
                CUdoCommunication l_communication = this.m_server.communication as CUdoCommunication;
                l_communication.CommunicationError        += new EventHandler<CUdoCommunicationErrorEventArgs>(this.communication_CommunicationError_FrameOnly);
                l_communication.CommunicationCommandFinished += new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandFinished_FrameOnly);
                l_communication.CommunicationCommandStarted  += new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandStarted_FrameOnly);
                l_communication.ProgressChanged           += new EventHandler<CProgressChangedEventArgs>(this.communication_ProgressChanged_FrameOnly);

                // Only the start of the write is reported here. The result comes later through the
                // frame-only handlers. If this returns false, the finally block releases the request
                // and the handlers.
                l_bRetVal = this.m_kernelControlManager.beginWriteCompleteDevice();
            }
            catch (Exception a_exc)
            {
                this.handleException(a_exc, "CUdoFdtDeviceDtm.DownloadRequest");
            }
            finally
            {
                // A transfer that did not start gets no finished event, so it is released here.
                if (l_bIsDataSetLocked && !l_bRetVal)
                {
                    this.releaseFrameDownloadOrUploadNotStarted();
                }

                CTracer.traceMethodEnd("CUdoFdtDeviceDtm.DownloadRequest", l_bRetVal);
            }

            return l_bRetVal;
        }

        /// <summary>
        /// Mirror of DownloadRequest that reads the whole device; completion is reported by
        /// CDtmEventsOnUploadFinished.
        /// </summary>
        public bool UploadRequest(string a_strInvokeId, string a_strParameterPath)
        {
            bool l_bRetVal = false;
            bool l_bIsDataSetLocked = false;
            try
            {
                CTracer.traceMethodBegin("CUdoFdtDeviceDtm.UploadRequest", a_strInvokeId, a_strParameterPath);

                if (!this.checkFrameDownloadOrUploadPreconditions("CUdoFdtDeviceDtm.UploadRequest"))
                {
                    // A failed precondition returns before the lock flag is set, so the finally
                    // block releases nothing.
                    return false;
                }
                l_bIsDataSetLocked = true;

                m_frameCommunicationRequest = new CFrameCommunicationRequest(a_strInvokeId, EUdoCommunicationTypes.Reading);

                CUdoCommunication l_communication = this.m_server.communication as CUdoCommunication;
                l_communication.CommunicationError        += new EventHandler<CUdoCommunicationErrorEventArgs>(this.communication_CommunicationError_FrameOnly);
                l_communication.CommunicationCommandFinished += new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandFinished_FrameOnly);
                l_communication.CommunicationCommandStarted  += new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandStarted_FrameOnly);
                l_communication.ProgressChanged           += new EventHandler<CProgressChangedEventArgs>(this.communication_ProgressChanged_FrameOnly);

                // Only the start of the read is reported here; a false result makes the finally
                // block release the request and the handlers.
                l_bRetVal = this.m_kernelControlManager.beginReadCompleteDevice();
            }
            catch (Exception a_exc)
            {
                this.handleException(a_exc, "CUdoFdtDeviceDtm.UploadRequest");
            }
            finally
            {
                // A transfer that did not start gets no finished event, so it is released here.
                if (l_bIsDataSetLocked && !l_bRetVal)
                {
                    this.releaseFrameDownloadOrUploadNotStarted();
                }

                CTracer.traceMethodEnd("CUdoFdtDeviceDtm.UploadRequest", l_bRetVal);
            }

            return l_bRetVal;
        }

        /// <summary>
        /// Releases a download or upload whose transfer did not start: the frame-only handlers, the
        /// request and the data set lock.
        /// </summary>
        private void releaseFrameDownloadOrUploadNotStarted()
        {
            // Removal works with a freshly created delegate because delegates compare equal by
            // target and method.
            this.m_server.communication.CommunicationError        -= new EventHandler<CUdoCommunicationErrorEventArgs>(this.communication_CommunicationError_FrameOnly);
            this.m_server.communication.CommunicationCommandFinished -= new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandFinished_FrameOnly);
            this.m_server.communication.CommunicationCommandStarted  -= new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandStarted_FrameOnly);
            this.m_server.communication.ProgressChanged           -= new EventHandler<CProgressChangedEventArgs>(this.communication_ProgressChanged_FrameOnly);
            // Clearing the request lets later requests pass the precondition check and lets
            // onIDtmPrepareToReleaseCommunication succeed.
            m_frameCommunicationRequest = null;
            this.fdtContainer.UnlockDataSet(this.systemTag);
        }

        #endregion IDtmOnlineParameter

        #region IFdtCommunicationEvents

        /// <summary>
        /// Each IFdtCommunicationEvents callback here throws InvalidOperationException; none of
        /// them is expected to be called on this DTM.
        /// </summary>
        public void OnAbort(string a_strCommRef)
        {
            throw new InvalidOperationException();
        }

        public void OnConnectResponse(string a_strInvokeId, string a_strResponse)
        {
            throw new InvalidOperationException();
        }

        public void OnDisconnectResponse(string a_strInvokeId, string a_strResponse)
        {
            throw new InvalidOperationException();
        }

        public void OnTransactionResponse(string a_strInvokeId, string a_strResponse)
        {
            throw new InvalidOperationException();
        }

        #endregion IFdtCommunicationEvents

        #region IFdtEvents

        /// <summary>
        /// Only traces the call; a child's parameter change does not alter this DTM's state.
        /// </summary>
        public void OnChildParameterChanged(string a_strSystemTag)
        {
            try
            {
                CTracer.traceMethodBegin("IFdtEvents.OnChildParameterChanged", a_strSystemTag);
            }
            catch (Exception l_exc)
            {
                this.handleException(l_exc, "IFdtEvents.OnChildParameterChanged");
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtEvents.OnChildParameterChanged");
            }
        }

        /// <summary>
        /// Runs under fdtInterfaceLock like the other state-changing frame callbacks, and marks the
        /// server locked when the host locks the data set.
        /// </summary>
        public void OnLockDataSet(string a_strSystemTag, string a_strUserName)
        {
            lock (this.fdtInterfaceLock)
            {
                try
                {
                    CTracer.traceMethodBegin("IFdtEvents.OnLockDataSet", a_strSystemTag, a_strUserName);

                    m_server.isLocked = true;
                }
                catch (Exception exc)
                {
                    this.handleException(exc, "IFdtEvents.OnLockDataSet");
                }
                finally
                {
                    CTracer.traceMethodEnd("IFdtEvents.OnLockDataSet");
                }
            }
        }

        /// <summary>
        /// The parameter string replaces the whole persistence manager, and any serialized data
        /// model bytes in it are loaded into the current device; a null or empty string changes
        /// nothing.
        /// </summary>
        public void OnParameterChanged(string a_strSystemTag, string a_strParameter)
        {
            lock (this.fdtInterfaceLock)
            {
                try
                {
                    CTracer.traceMethodBegin("IFdtEvents.OnParameterChanged", a_strSystemTag, a_strParameter);

                    if (!string.IsNullOrEmpty(a_strParameter))
                    {
                        this.persistenceManager = CUdoFdtPersistenceManager.parse(a_strParameter, this);
                        if (this.persistenceManager.dtmSerializedParameters != null)
                        {
                            using (System.IO.MemoryStream l_memoryStream = new System.IO.MemoryStream(this.persistenceManager.dtmSerializedParameters))
                            {
                                this.m_kernelControlManager.device.dataModel.loadFromStream(l_memoryStream);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    this.handleException(exc, "IFdtEvents.OnParameterChanged");
                }
                finally
                {
                    CTracer.traceMethodEnd("IFdtEvents.OnParameterChanged");
                }
            }
        }

        /// <summary>
        /// Always clears the server lock flag and reports true unless tracing or the assignment
        /// throws.
        /// </summary>
        public bool OnUnlockDataSet(string a_strSystemTag, string a_strUserName)
        {
            bool l_bRetVal = false;

            lock (this.fdtInterfaceLock)
            {
                try
                {
                    CTracer.traceMethodBegin("IFdtEvents.OnUnlockDataSet", a_strSystemTag, a_strUserName);

                    m_server.isLocked = false;
                    l_bRetVal = true;
                }
                catch (Exception l_exc)
                {
                    this.handleException(l_exc, "IFdtEvents.OnUnlockDataSet");
                }
                finally
                {
                    CTracer.traceMethodEnd("IFdtEvents.OnUnlockDataSet", l_bRetVal);
                }
            }

            return l_bRetVal;
        }

        #endregion IFdtEvents

        #region IUdoDeviceFunctions

        /// <summary>
        /// Runs a named device service from the device module's services file. The name is lowered
        /// with invariant rules first, so "Reset" and "reset" select the same entry; an unknown
        /// name throws.
        /// </summary>
        public void startDeviceFunction(string a_strServiceName)
        {
            if (m_deviceServiceFile == null)
            {
                m_deviceServiceFile = CUdoDeviceServicesFile.loadFromXml(Path.Combine(this.m_server.device.deviceInfo.moduleDirectory, DEVICE_SERVICES_FILENAME));
            }

            a_strServiceName = a_strServiceName.ToLowerInvariant();
            if (!m_deviceServiceFile.deviceServices.ContainsKey(a_strServiceName))
            {
                throw new Exception("Service \"" + a_strServiceName + "\" does not exist");
            }

            m_deviceServiceFile.deviceServices[a_strServiceName].startDeviceService(m_kernelControlManager);
        }

        #endregion

        #region Callback functions

        /// <summary>
        /// The order matters: the server comes first, then the manager that borrows its
        /// communication, then the device lookup, protocol selection and device init; only after
        /// that is the device assigned and are saved parameters loaded into its data model.
        /// </summary>
        protected override bool onIDtmConfig()
        {
            // Determine device family infos from registry ...
            CUdoDeviceFamilyInfo[] l_deviceFamilyInfos = CUdoDeviceFamilyInfo.loadFromRegistry(mainRegistryKeyNames);
            
            // Create UDO server instance and register needed events ...
            this.m_server = new CUdoServer(this.asyncEventQueue, l_deviceFamilyInfos);
            this.m_server.messageBoxProvider = this.frameMessageBoxProvider;
            this.m_server.ClientConnected += new EventHandler<CUdoRemoteClientEventArgs>(this.m_server_ClientConnected);
            this.m_server.ClientDisconnected += new EventHandler<CUdoRemoteClientEventArgs>(this.m_server_ClientDisconnected);

            // Create kernel control manager object and set UDO server related members ...
            this.m_kernelControlManager = new CUdoKernelControlManager(this.executingAssemblyPath);
            this.m_kernelControlManager.communication = this.m_server.communication;
            
            // Device family info from the registry decides which devices the server can find
            // later.
            this.m_kernelControlManager.dtmInfo = this.persistenceManager.dtmInfo;

            // Copied from the config file once; later config changes are not applied.
            this.m_kernelControlManager.isDebuggingEnabled = this.configFile.IsDebuggingEnabled;

            this.m_kernelControlManager.messageBoxProvider = this.frameMessageBoxProvider;

            // OEM service and administrator users both get full rights. Any host user level not
            // listed below becomes Observer.
            if (this.userInformationXmlNodeInfo.isOemService)
            {
                this.m_kernelControlManager.userLevel = EUdoUserLevels.Administrator;
            }
            else if (this.userInformationXmlNodeInfo.isAdministrator)
            {
                this.m_kernelControlManager.userLevel = EUdoUserLevels.Administrator;
            }
            else
            {
                switch (this.userInformationXmlNodeInfo.userLevel)
                {
                    case EUdoFdtUserLevels.PlanningEngineer:
                        this.m_kernelControlManager.userLevel = EUdoUserLevels.PlanningEngineer;
                        break;
                    case EUdoFdtUserLevels.Maintenance:
                        this.m_kernelControlManager.userLevel = EUdoUserLevels.Maintenance;
                        break;
                    case EUdoFdtUserLevels.Operator:
                        this.m_kernelControlManager.userLevel = EUdoUserLevels.Operator;
                        break;
                    default:
                        this.m_kernelControlManager.userLevel = EUdoUserLevels.Observer;
                        break;
                }
            }

            // Lets kernel-side code ask for printing of one tree node: the documentation is built
            // at once and kept for the next GetDocumentation, then the frame is told to print the
            // offline function.
            this.m_kernelControlManager.printDirectoryAction = a_directoryTreeNode =>
                {
                    m_dtmDocumentationXmlContentForPrinting = CUdoFdtPrintService.getDtmDocumentationXmlContentForDirectoryTreeNode(a_directoryTreeNode, m_kernelControlManager, this);

                    asyncEventQueue.enqueueEvent(
                        new CDtmEventsOnPrint(
                            dtmEvents,
                            systemTag,
                            new CDtmFunctionCallXmlNodeInfo(this, CUdoFdtCoreDtm.OFFLINE_FUNCTION_ID).ToString()
                    ));
                };

            // Store kernel control manager in CBaseDatabase object itself so that kernel control manager will be accessible at parameter variable ...
            this.database.setAdditionalValue("kernelcontrolmanager", m_kernelControlManager);

            // Store strong named assembly info file in CBaseDatabase object itself so that strong named assembly info file will be accessible at parameter variable ...
            this.database.setAdditionalValue("StrongNamedAssembliesInfoFile", m_kernelControlManager.strongNamedAssemblyInfoFile);
            
            // Open the device database module to get device dependent UDO server object ...
            CDtmDeviceTypeXmlNodeInfo l_dtmDeviceType = this.persistenceManager.dtmDeviceTypeXmlNodeInfo;
            // Looks up the device by the manufacturer, device type and sub device type stored in
            // persistence, using this DTM's database.
            CUdoDevice l_device             = this.m_server.deviceManager.seekDevice(l_dtmDeviceType.manufacturerId, l_dtmDeviceType.deviceTypeId, l_dtmDeviceType.subDeviceTypeId, this.database);

            // Store current device type ...
            CStaticObjectsDictionary.setObject(COMM_OBJECTS_DIC_GUID, "DeviceTypeId", l_device.deviceInfo.deviceTypeId);

            // Store current manufacturer id ...
            CStaticObjectsDictionary.setObject(COMM_OBJECTS_DIC_GUID, "ManufacturerId", l_device.deviceInfo.manufacturerId);

            // Capacity 5 leaves room for the two fixed entries plus the two validation entries;
            // with validation enabled the dictionary holds four, with "xmlvalidationenabled" set
            // to "True".
            Dictionary<string, string> l_useProtocolParameter = new Dictionary<string, string>(5)
                {
                    { "dtmsystemtagguid", COMM_OBJECTS_DIC_GUID.ToString("D") }, 
                    { "xmltemplatepath", xmlTemplatePath }
                };
            if (this.configFile.isXmlValidationEnabled)
            {
                l_useProtocolParameter.Add("xmlvalidationenabled", this.configFile.isXmlValidationEnabled.ToString());
                l_useProtocolParameter.Add("xmlschemapath", this.xmlSchemaPath);
            }

            // The int returned for the protocol is passed unchanged to the device's init in server
            // context.
            int l_iRetVal = this.m_server.useCommunicationProtocol(this.supportedProtocol, null, l_useProtocolParameter);
            l_device.init(l_iRetVal, EClientServerContexts.Server);
            
            // The device is taken from the server after protocol selection and init, and must be
            // set before the restore below, which reads its data model.
            this.m_kernelControlManager.device = this.m_server.device;

            // Restore saved parameters ...
            if (this.persistenceManager.dtmSerializedParameters != null)
            {
                // Bytes stored by onIPersistSave or delivered through OnParameterChanged are
                // loaded here; null means a new data set and the module's defaults stay.
                using (System.IO.MemoryStream l_memoryStream = new System.IO.MemoryStream(this.persistenceManager.dtmSerializedParameters))
                {
                    this.m_kernelControlManager.device.dataModel.loadFromStream(l_memoryStream);
                }
            }

            // Store current device tag ...
            if (l_device.deviceTagParameter != null)
            {
                // Stored only when the device defines a tag parameter; onIDtmParameterSetParameter
                // overwrites it later with the frame's tag.
                CStaticObjectsDictionary.setObject(COMM_OBJECTS_DIC_GUID, "DeviceTag", l_device.deviceTagParameter.Value);
            }

            if (this.persistenceManager.dtmDeviceXmlNodeInfo != null)
            {
                // Without a stored device node the tag from onIDtmInitNew, or none, stays in use.
                this.deviceTagUsedByFrame = this.persistenceManager.dtmDeviceXmlNodeInfo.fdtTag;
            }

            // Register needed events ...
            m_server.communication.CommunicationCommandStarted  += new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandStarted);
            // These two handlers stay attached for all communication; the frame-only handlers are
            // attached per request in addition.
            m_server.communication.CommunicationCommandFinished += new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandFinished);
            this.m_server.DataModelSynchronized += new EventHandler(this.m_server_DataModelSynchronized);

            // The function list depends on the device and module directory, so the frame is asked
            // to fetch it again.
            this.asyncEventQueue.enqueueEvent(new CDtmEventsOnFunctionChanged(this.dtmEvents, this.systemTag));

            return true;
        }
        
        /// <summary>
        /// Before onIDtmConfig has set a device, functions are searched under the XML template path
        /// and communication counts as not initialized.
        /// </summary>
        protected override string onIDtmGetFunctions(string a_strOperationState)
        {
            string l_strXmlSearchPath = this.xmlTemplatePath;
            if(m_kernelControlManager != null
            && m_kernelControlManager.device != null)
            {
                l_strXmlSearchPath = this.m_kernelControlManager.device.deviceInfo.moduleDirectory;
            }

            bool l_bCommunicationIsInitialized = false;
            if (m_kernelControlManager != null 
            && m_kernelControlManager.communication != null)
            {
                l_bCommunicationIsInitialized = m_kernelControlManager.communication.isInitialized;
            }

            return new CDtmFunctionsXmlNodeInfo(this).ToString(l_strXmlSearchPath, l_bCommunicationIsInitialized);
        }

        protected override bool onIDtmInitNew()
        {
            // Create a device node for frame application
            this.deviceTagUsedByFrame = "-/-";

            // Both a fresh data set and a stored one end up with a device node; here it is built
            // with the placeholder tag and the exported variables, or null when they are disabled.
            this.persistenceManager.dtmDeviceXmlNodeInfo = new CDtmDeviceXmlNodeInfo(this, this.deviceTagUsedByFrame, "1", "1", this.busInformationXmlNodeInfo, this.getExportedVariables());

            return base.onIDtmInitNew();
        }

        protected override bool onIDtmPrepareToRelease()
        {
            // Each UI client's control is closed before the server is disposed, so clients do not
            // outlive it.
            if (m_server != null)
            {
                foreach (CUdoRemoteClient l_remoteClient in m_server.registeredClients)
                {
                    onCloseActiveXControlRequest(l_remoteClient.invokeId);
                }
                
                // Only the frame error handler and the synchronization handler are removed here
                // before disposal.
                this.m_server.communication.CommunicationError -= new EventHandler<CUdoCommunicationErrorEventArgs>(this.communication_CommunicationError_FrameOnly);
                this.m_server.DataModelSynchronized -= new EventHandler(this.m_server_DataModelSynchronized);

                this.m_server.Dispose();
            }

            if (m_kernelControlManager != null)
            {
                m_kernelControlManager.Dispose();
            }

            // Remove all objects that have been stored for the track of the communication object ...
            CStaticObjectsDictionary.clean(COMM_OBJECTS_DIC_GUID);

            return true;
        }

        /// <summary>
        /// Communication cannot be released while a frame download or upload is pending.
        /// </summary>
        protected override bool onIDtmPrepareToReleaseCommunication()
        {
            if (m_frameCommunicationRequest != null)
            {
                return false;
            }

            return base.onIDtmPrepareToReleaseCommunication();
        }

        protected override bool onIDtmPrivateDialogEnabled(bool a_bArePrivateDialogsEnabled)
        {
            this.m_kernelControlManager.arePrivateDialogsEnabled = a_bArePrivateDialogsEnabled;
            this.m_server.updatePrivateDialogsFlagOnAllClients(a_bArePrivateDialogsEnabled);

            return true;
        }

        protected override bool onIDtmReleaseCommunication()
        {
            ((CUdoCommunication)m_server.communication).reset();
            
            this.asyncEventQueue.enqueueEvent(new CDtmEventsOnFunctionChanged(this.dtmEvents, this.systemTag));

            return true;
        }

        /// <summary>
        /// Accepts the frame's communication only if its supported protocols include this DTM's
        /// protocol; the object is stored in the static dictionary before the check either way.
        /// </summary>
        protected override bool onIDtmSetCommunication(IFdtCommunication a_fdtCommunication)
        {
            // Store the IFdtCommunication object that has been recieved from the frame ...
            CStaticObjectsDictionary.setObject(COMM_OBJECTS_DIC_GUID, "IFdtCommunication", a_fdtCommunication);

            // Check if frame application supports the needed communication protocol ...
            string l_strSupportedProtocolsVersion10 = a_fdtCommunication.GetSupportedProtocols();
            CTracer.traceInfo("CUdoFdtDeviceDtm.onIDtmSetCommunication", "Parsing supported frame protocols xml: " + l_strSupportedProtocolsVersion10);

            // The first matching protocol sets isCommunicationSet and refreshes the functions;
            // without a match the flag is cleared and false is returned.
            CGetSupportedProtocolsXmlNodeInfo l_getSupportedProtocols = CGetSupportedProtocolsXmlNodeInfo.parse(l_strSupportedProtocolsVersion10, this);
            foreach (EUdoSupportedProtocols l_supportedProtocol in l_getSupportedProtocols.getSupportedProtocols())
            {
                if (l_supportedProtocol == this.supportedProtocol)
                {
                    this.asyncEventQueue.enqueueEvent(new CDtmEventsOnFunctionChanged(this.dtmEvents, this.systemTag));

                    ((CUdoRemoteCommunicationBase)m_server.communication).isCommunicationSet = true;

                    return true;
                }
            }

            CTracer.traceError("CUdoFdtDeviceDtm.onIDtmSetCommunication", string.Format("No match found for protocol '{0}'!", this.supportedProtocol));
            ((CUdoRemoteCommunicationBase)m_server.communication).isCommunicationSet = false;

            return false;
        }

        protected override bool onIDtmSetLanguange()
        {
            // Functions carry localized texts, so a language change only needs the frame to reload
            // them.
            this.asyncEventQueue.enqueueEvent(new CDtmEventsOnFunctionChanged(this.dtmEvents, this.systemTag));

            return true;
        }

        /// <summary>
        /// Builds the information XML from the registry: for each device of each family, the file
        /// "&lt;moduleName&gt;_version.xml" in its module directory is loaded, and each entry whose
        /// device id equals the module key adds one device type, so two matching entries add two.
        /// </summary>
        protected override string onIDtmInformationGetInformation()
        {
            CUdoDtmInfo l_dtmInfo = CUdoDtmInfo.loadFromRegistry(this.mainRegistryKeyNames);

            CDtmDeviceTypesXmlNodeInfo l_dtmDeviceTypes = new CDtmDeviceTypesXmlNodeInfo(this);

            // The resolver is kept for the whole loop and the XML build; returning inside the
            // using block still disposes it.
            using (new CAssemblyResolver(this.executingAssemblyPath))
            {
                CUdoDeviceFamilyInfo[] l_deviceFamilyInfos = CUdoDeviceFamilyInfo.loadFromRegistry(this.mainRegistryKeyNames);
                string l_strVersionFileFullName = string.Empty;
                // One version file object is reused and reloaded for each device info.
                CUdoVersionFile l_versionFile = new CUdoVersionFile();

                foreach (CUdoDeviceFamilyInfo l_deviceFamilyInfo in l_deviceFamilyInfos)
                {
                    foreach (CUdoDeviceInfo l_deviceInfo in l_deviceFamilyInfo.deviceInfos)
                    {
                        l_strVersionFileFullName = Path.Combine(l_deviceInfo.moduleDirectory, l_deviceInfo.moduleName + "_version.xml");
                        l_versionFile.Load(l_strVersionFileFullName);

                        foreach (CUdoDeviceVersionInfo l_deviceVersionInfo in l_versionFile.deviceVersionEntries)
                        {
                            if (l_deviceVersionInfo.deviceId == l_deviceInfo.moduleKey)
                            {
                                // The matched version info is attached before the device type node
                                // is created.
                                l_deviceInfo.versionInfo = l_deviceVersionInfo;
                                l_dtmDeviceTypes.addDeviceTypeXmlNodeInfo(CDtmDeviceTypeXmlNodeInfo.create(this, l_dtmInfo, l_deviceInfo, this.supportedProtocol));
                            }
                        }
                    }
                }

                return new CDtmInformationXmlNodeInfo(
                           this,
                           l_dtmInfo.fdtVersion,
                           new CDtmVersionInformationXmlNodeInfo(
                               this,
                               l_dtmInfo.name,
                               l_dtmInfo.vendor,
                               l_dtmInfo.dtmVersion,
                               l_dtmInfo.date,
                               l_dtmInfo.descriptor
                           ),
                           l_dtmDeviceTypes
                       ).ToString();
            }
        }

        protected override string onIDtmParameterGetParameter(string a_strParameterPath)
        {
            // Reading parameters before a device is set is treated as an invalid call rather than
            // returning empty XML.
            if (m_kernelControlManager.device == null)
            {
                throw new System.InvalidOperationException("No current device available!");
            }

            // The parameter XML comes from persisted state, not from reading the device.
            return this.persistenceManager.getDtmParameterXmlNodeInfo().ToString();
        }

        /// <summary>
        /// Returns false without a device, for a host user at Observer level, or when the XML
        /// belongs to another device. Otherwise applies the tag and exported variables, and when
        /// data changed, notifies the frame and returns the result of the host save request.
        /// </summary>
        protected override bool onIDtmParameterSetParameter(string a_strFdtXmlDocument)
        {
            if (this.m_kernelControlManager.device == null)
            {
                return false;
            }

            // This compares the host's own user level; the mapped kernel level is not used here.
            if (this.userInformationXmlNodeInfo.userLevel == EUdoFdtUserLevels.Observer)
            {
                return false;
            }

            bool l_bDataHasChanged = false;
            CDtmParameterXmlNodeInfo l_incomingParameters = CDtmParameterXmlNodeInfo.parse(a_strFdtXmlDocument, this);
            // l_bDataHasChanged is filled by this call and decides at the end whether the frame is
            // notified and a save is requested.
            if (!this.persistenceManager.setDtmParameterXmlNodeInfo(l_incomingParameters, out l_bDataHasChanged))
            {
                CTracer.traceWarning("CUdoFdtDeviceDtm.onIDtmParameterSetParameter", "Incoming XML data at 'IDtmParameter.SetParameters' does not belong to the current device!");
                return false;
            }

            // Sychronize every user interface only if another frame physical unit identification ...
            CDtmDeviceXmlNodeInfo l_dtmDevice = this.persistenceManager.dtmDeviceXmlNodeInfo;
            // A changed frame tag is pushed to each UI client and marks the data set as modified
            // but not saved.
            if (l_dtmDevice.fdtTag != this.deviceTagUsedByFrame)
            {
                this.deviceTagUsedByFrame = l_dtmDevice.fdtTag;
                foreach (CUdoRemoteClient l_remoteClient in m_server.registeredClients)
                {
                    l_remoteClient.setDeviceTagUsedByFrame(this.deviceTagUsedByFrame);
                }
                this.persistenceManager.fdtDataSetState = EUdoFdtDataSetStates.ValidModified;
                this.persistenceManager.fdtStorageState = EUdoFdtStorageStates.Transient;
            }

            // Store current device tag ...
            CStaticObjectsDictionary.setObject(COMM_OBJECTS_DIC_GUID, "DeviceTag", l_dtmDevice.fdtTag);

            if (this.configFile.areExportedVariablesEnabled)
            {
                Dictionary<int, string> l_variablesToStore = l_dtmDevice.dtmExportedVariablesXmlNodeInfo.dtmVariablesXmlNodeInfo.dtmVariableDictionary;
                IDictionary<int, IBaseParameter> l_parameterTable = this.m_kernelControlManager.database.currentParameterTable.parameters;

                // Only keys that exist in the parameter table and are writable get the frame's
                // value; the data set is marked modified whenever any variables came in, even if
                // none were written.
                if (l_variablesToStore.Count != 0)
                {
                    foreach (KeyValuePair<int, string> l_variable in l_variablesToStore)
                    {
                        if (l_parameterTable.ContainsKey(l_variable.Key))
                        {
                            if (l_parameterTable[l_variable.Key].writeFlag)
                            {
                                l_parameterTable[l_variable.Key].Value = l_variable.Value;
                            }
                        }
                    }

                    this.persistenceManager.fdtDataSetState = EUdoFdtDataSetStates.ValidModified;
                    this.persistenceManager.fdtStorageState = EUdoFdtStorageStates.Transient;
                }

                // Runs whenever exported variables are enabled, even with no incoming values.
                this.m_kernelControlManager.database.currentMainTable.globalValidate();
            }

            if (l_bDataHasChanged)
            {
                this.asyncEventQueue.enqueueEvent(new CDtmEventsOnParameterChanged(this.dtmEvents, this.systemTag, this.persistenceManager.ToString()));

                return this.fdtContainer.SaveRequest(systemTag);
            }

            return true;
        }

        /// <summary>
        /// Does nothing without a device; otherwise marks storage persistent and keeps the whole
        /// serialized data model in the persistence manager for the host to save.
        /// </summary>
        protected override void onIPersistSave()
        {
            if(m_kernelControlManager.device == null)
            {
                return;
            }

            this.persistenceManager.fdtStorageState = EUdoFdtStorageStates.Persistent;

            using (System.IO.MemoryStream l_memoryStream = new System.IO.MemoryStream())
            {
                this.m_kernelControlManager.device.dataModel.saveToStream(l_memoryStream);
                this.persistenceManager.dtmSerializedParameters = l_memoryStream.ToArray();
            }
        }

        #endregion

        #endregion

        #region Helper methods

        /// <summary>
        /// Checks in this order: DTM state is CommunicationSet, no request or communication
        /// running, the user accepts losing unsaved UI edits, and the host grants the lock. The
        /// lock comes last, so every earlier failure leaves nothing to release.
        /// </summary>
        private bool checkFrameDownloadOrUploadPreconditions(string a_strTracerCategory)
        {
            if (this.dtmStateMachine.currentState != EUdoFdtStates.CommunicationSet)
            {
                this.handleError(CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("CommunicationRequestFailedDueToWrongDtmState"), a_strTracerCategory);
                return false;
            }

            if (m_frameCommunicationRequest != null
            || m_server.communication.isCommunicationInProgress)
            {
                this.handleError(CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("DownloadingUploadingAlreadyInProgress"), a_strTracerCategory);
                return false;
            }

            // Only the first registered client is checked for modified parameters; Cancel aborts
            // the request without an error message.
            if (m_server.registeredClients.Length > 0
            &&  m_server.registeredClients[0].containsModifiedParameters)
            {
                if (frameMessageBoxProvider.Show(
                        CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("UIContainsModifiedParametersWhenStartingDownloadUploadRequest"),
                        CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("WarningCaption"),
                        ProviderMessageBoxButtons.OKCancel,
                        ProviderMessageBoxIcon.Warning) == ProviderMessageBoxResultEx.Cancel)
                {
                    return false;
                }
            }

            if (!this.fdtContainer.LockDataSet(systemTag))
            {
                this.handleError(CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("CommunicationRequestFailedDueToLockedDataSet"), a_strTracerCategory);
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Finish the download or upload procedure which has been requested by the frame application.
        /// </summary>
        private void finishFrameDownloadOrUpload()
        {
            if (m_frameCommunicationRequest == null)
            {
                return;
            }

            try
            {
                // The manager's communication is the object the server handed over in
                // onIDtmConfig, so these removals undo the subscriptions made by the request
                // methods.
                IUdoCommunication l_communication = this.m_kernelControlManager.communication;
                l_communication.CommunicationError        -= new EventHandler<CUdoCommunicationErrorEventArgs>(this.communication_CommunicationError_FrameOnly);
                l_communication.CommunicationCommandFinished -= new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandFinished_FrameOnly);
                l_communication.CommunicationCommandStarted  -= new EventHandler<CUdoCommunicationCommandEventArgs>(this.communication_CommunicationCommandStarted_FrameOnly);
                l_communication.ProgressChanged           -= new EventHandler<CProgressChangedEventArgs>(this.communication_ProgressChanged_FrameOnly);

                // The progress display is closed at 100 before the result is evaluated.
                this.asyncEventQueue.enqueueEvent(new CDtmEventsOnProgress(this.dtmEvents, this.systemTag, string.Empty, 100, false));

                string l_strSummarizedErrorMessage = m_frameCommunicationRequest.getSummarizedErrorMessage();
                // Success needs an empty error list and a command not flagged failed. When an
                // error arrived before any command started, the error list is not empty, so the &&
                // stops before the null command is read.
                bool l_bCommunicationSucceded = (string.IsNullOrEmpty(l_strSummarizedErrorMessage) && !m_frameCommunicationRequest.communicationCommand.isFailed);

                if (l_bCommunicationSucceded)
                {
                    if (!m_frameCommunicationRequest.isCancelled)
                    {
                        this.persistenceManager.fdtDataSetState = EUdoFdtDataSetStates.AllDataLoaded;
                    }
                }
                else
                {
                    // Errors are reported even for a cancelled request.
                    this.sendErrorToFrameApplication(l_strSummarizedErrorMessage);
                }

                // Notify the frame application ...
                if (m_frameCommunicationRequest.communicationType == EUdoCommunicationTypes.Writing)
                {
                    if (!m_frameCommunicationRequest.isCancelled)
                    {
                        this.asyncEventQueue.enqueueEvent(
                            new CDtmEventsOnDownloadFinished(
                                dtmEvents,
                                m_frameCommunicationRequest.invokeId,
                                string.IsNullOrEmpty(l_strSummarizedErrorMessage)
                            ));
                    }
                }
                else
                {
                    // Do some cleanup ...
                    this.m_server.device.dataModel.applyCurrentInteractiveGraphicsDataAsOriginalData();
                    this.m_server.synchronizeAllClients();

                    if (!m_frameCommunicationRequest.isCancelled)
                    {
                        this.asyncEventQueue.enqueueEvent(
                            new CDtmEventsOnUploadFinished(
                                dtmEvents, 
                                m_frameCommunicationRequest.invokeId, 
                                l_bCommunicationSucceded
                            ));

                        if (l_bCommunicationSucceded)
                        {
                            // A successful upload leaves data the host has not stored yet, hence
                            // Transient.
                            this.persistenceManager.fdtStorageState = EUdoFdtStorageStates.Transient;
                        }
                    }
                }

                // Cleared before unlocking so that a save the host starts on unlock sees no
                // pending request.
                m_frameCommunicationRequest = null;

                // Unlock fdt container so that he is able to save the current state ...
                this.fdtContainer.UnlockDataSet(this.systemTag);
            }
            catch (Exception a_exc)
            {
                CTracer.traceException("CUdoFdtDeviceDtm.communication_CommunicationCommandFinished_FrameOnly", a_exc);
            }
        }

        /// <summary>
        /// Returns null when exported variables are disabled in the config file; otherwise wraps
        /// the variables of the manager's database under node "/".
        /// </summary>
        private CDtmExportedVariablesXmlNodeInfo getExportedVariables()
        {
            if (this.configFile.areExportedVariablesEnabled)
            {
                return new CDtmExportedVariablesXmlNodeInfo(this, new CDtmVariablesXmlNodeInfo(this, "/", "root node", this.m_kernelControlManager.database));
            }

            return null;
        }

        #endregion
    }
}
