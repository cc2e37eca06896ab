/*
 * Implements the framework-facing side of a device DTM as a base class: the FDT interfaces IDtm,
 * IDtmChannel, IDtmInformation, IDtmParameter and IDtmActiveXInformation, plus COM stream
 * persistence, each wrapped in tracing and exception handling that reports failures to the frame
 * application instead of throwing. Most interface methods take fdtInterfaceLock so the frame's
 * calls run one at a time, drive dtmStateMachine through a prepare/perform or discard sequence,
 * and then call an overridable on… hook that derived DTMs use to add behaviour. Environment stores
 * the container, system tag and event sink that later calls rely on, so errors raised earlier are
 * held and replayed there. Notifications to the frame go through asyncEventQueue rather than being
 * sent inline. Persisted data is one XML string produced by persistenceManager and written with
 * BinaryFormatter.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;
using IXRIRIO.Common.Modules;
using IXRIRIO.Common.TechnologyProviders;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Events;
using IXRIRIO.Udo.Fdt.Kernel.Properties;
using IXRIRIO.Udo.Fdt.Kernel.Xml;
using IXRIRIO.Udo.Kernel;
using Int32 = System.Int32;
using IFdtActiveX = Jigfdt.Fdt100.IFdtActiveX;
using IDtm = Jigfdt.Fdt100.IDtm;
using IDtmActiveXInformation = Jigfdt.Fdt100.IDtmActiveXInformation;
using IDtmChannel = Jigfdt.Fdt100.IDtmChannel;
using IDtmEvents = Jigfdt.Fdt100.IDtmEvents;
using IDtmInformation = Jigfdt.Fdt100.IDtmInformation;
using IDtmParameter = Jigfdt.Fdt100.IDtmParameter;
using IFdtChannelCollection = Jigfdt.Fdt100.IFdtChannelCollection;
using IFdtCommunication = Jigfdt.Fdt100.IFdtCommunication;
using IFdtContainer = Jigfdt.Fdt100.IFdtContainer;
using UCOMIPersist = Jigfdt.COMInterop.UCOMIPersist;
using UCOMIPersistStreamInit = Jigfdt.COMInterop.UCOMIPersistStreamInit;

namespace IXRIRIO.Udo.Fdt.Kernel {
    /// <summary>
    /// A derived DTM supplies executingAssembly, guiType and the three abstract information and
    /// parameter hooks, and overrides only the virtual on… hooks it needs; the interface methods
    /// here own locking, tracing, state transitions and error reporting.
    /// </summary>
    public abstract class CUdoFdtCoreDtm : CUdoFdtRemoteCoreDtm, IDtm, IDtmActiveXInformation, IDtmChannel, IDtmInformation, IDtmParameter, IUdoFdtXmlController, UCOMIPersistStreamInit, UCOMIPersist {
        # region private constants

        /// <summary>
        /// HRESULT success value; IsDirty returns it.
        /// </summary>
        private const Int32 S_OK    = 0;
        /// <summary>
        /// HRESULT value for a successful call that answers "no".
        /// </summary>
        private const Int32 S_FALSE = 1;

        #endregion

        /// <summary>
        /// A fresh Guid per instance, created in the constructor and exposed through
        /// commObjectsDicGuid, so two DTM objects never share this key.
        /// </summary>
        protected readonly Guid                          COMM_OBJECTS_DIC_GUID;
        /// <summary>
        /// Public function id fixed at Int32.MaxValue - 1, that is 2147483646, one below
        /// ONLINE_FUNCTION_ID.
        /// </summary>
        public    const    Int32                         OFFLINE_FUNCTION_ID = Int32.MaxValue - 1;
        /// <summary>
        /// Public function id fixed at Int32.MaxValue, that is 2147483647.
        /// </summary>
        public    const    Int32                         ONLINE_FUNCTION_ID  = Int32.MaxValue;
        /// <summary>
        /// Created in IDtm.Environment from executingAssemblyPath and disposed in
        /// IDtm.PrepareToRelease, so it spans the DTM's active lifetime; it stays null until
        /// Environment has run.
        /// </summary>
        private            CAssemblyResolver             m_assemblyResolver;
        /// <summary>
        /// Set only after onIDtmSetCommunication succeeds and cleared only in
        /// IDtm.PrepareToReleaseCommunication; IDtm.ReleaseCommunication leaves it unchanged.
        /// </summary>
        private            Boolean                       m_bIsCommunicationSet;
        /// <summary>
        /// Byte length of the last stream read by Load or written by Save, and what GetSizeMax
        /// reports; it is 0 until one of them has run.
        /// </summary>
        private            Int64                         m_nStreamSize;
        /// <summary>
        /// Holds an error reported before IDtm.Environment supplied the container and system tag;
        /// only the most recent such message is kept, and Environment replays it.
        /// </summary>
        private            String                        m_strPreEnvironmentErrorMessage;

        /// <summary>
        /// Read from the base constructor, so an override runs before the derived class's
        /// constructor body and must not depend on fields that body sets.
        /// </summary>
        protected abstract Assembly executingAssembly { get; }
        /// <summary>
        /// Type whose GUID and ProgID are returned to the frame through IDtmActiveXInformation.
        /// </summary>
        protected abstract Type     guiType            { get; }

        //----------------------------//
        // managed abstract functions //
        //----------------------------//

        #region

        /// <summary>
        /// IDtmInformation interface function.
        /// </summary>
        /// <returns></returns>
        protected abstract String onIDtmInformationGetInformation ();

        /// <summary>
        /// IDtmParameter interface function.
        /// </summary>
        /// <param name="a_strParameterPath"></param>
        /// <returns></returns>
        protected abstract String onIDtmParameterGetParameter     (String a_strParameterPath);

        /// <summary>
        /// IDtmParameter interface function.
        /// </summary>
        /// <param name="a_strFdtXmlDocument"></param>
        /// <returns></returns>
        protected abstract Boolean onIDtmParameterSetParameter    (String a_strFdtXmlDocument);

        #endregion

        #region protected properties

        /// <summary>
        /// Last value passed to IDtm.PrivateDialogEnabled; false until the frame calls it.
        /// </summary>
        protected Boolean                                            arePrivateDialogsEnabled              { get; private set; }
        /// <summary>
        /// Queue through which frame notifications are sent; PrepareToRelease ends it with a
        /// termination event.
        /// </summary>
        protected CAsyncEventQueue                                   asyncEventQueue                       { get; }
        /// <summary>
        /// Loaded once in the constructor from configFileName next to the executing assembly.
        /// </summary>
        protected CUdoFdtConfigFile                                  configFile                            { get; private set; }
        /// <summary>
        /// Also read during the base constructor, so an override must return a constant and not
        /// derived-class state.
        /// </summary>
        protected virtual String                                     configFileName                        { get { return "UdoFdtConfig.xml"; } }
        /// <summary>
        /// The container cast to IDtmEvents in Environment; it is null before that call or when the
        /// container does not implement the interface, and every queued event captures whatever
        /// value it has when created.
        /// </summary>
        protected IDtmEvents                                         dtmEvents                             { get; private set; }
        protected CUdoFdtStateMachine                                dtmStateMachine                       { get; }
        /// <summary>
        /// Directory of executingAssembly; language files, the config file, XML templates and
        /// assembly resolution are all looked up relative to it.
        /// </summary>
        protected String                                             executingAssemblyPath                 { get; }
        /// <summary>
        /// Null before Environment, or when the container does not implement IFdtActiveX.
        /// </summary>
        protected IFdtActiveX                                        fdtActiveX                            { get; private set; }
        /// <summary>
        /// Returned as-is by IDtmChannel.GetChannels, so derived classes fill this one instance.
        /// </summary>
        protected CUdoFdtChannelCollection                           fdtChannelCollection                  { get; }
        protected CUdoFdtContainerWrapper                            fdtContainer                          { get; private set; }
        /// <summary>
        /// Shared by most interface entry points to serialize the frame's calls; GetInformation,
        /// GetChannels, the ActiveX queries, IsDirty, GetClassID and the public helpers run without
        /// it.
        /// </summary>
        protected Object                                             fdtInterfaceLock                      { get; }
        protected CUdoFdtMessageBoxProvider                          frameMessageBoxProvider               { get; private set; }
        /// <summary>
        /// Created in the constructor but replaced wholesale by UCOMIPersistStreamInit.Load, so
        /// callers must not keep an earlier instance.
        /// </summary>
        protected CUdoFdtPersistenceManager                          persistenceManager                    { get; set; }
        /// <summary>
        /// Container-assigned tag set in Environment; events and data-set locking are all keyed by
        /// it.
        /// </summary>
        protected String                                             systemTag                             { get; private set; }
        /// <summary>
        /// Taken from the XML passed to IDtm.Config; null until Config has parsed it.
        /// </summary>
        protected CUserInformationXmlNodeInfo                        userInformationXmlNodeInfo            { get; private set; }

        #endregion

        /// <summary>
        /// constructor.
        /// </summary>
        public CUdoFdtCoreDtm () {
            // New for each instance, so every DTM object exposes its own commObjectsDicGuid.
            COMM_OBJECTS_DIC_GUID = Guid.NewGuid();

            asyncEventQueue       = new CAsyncEventQueue("Core DTM event queue");
            dtmStateMachine       = new CUdoFdtStateMachine();
            fdtChannelCollection  = new CUdoFdtChannelCollection();
            fdtInterfaceLock      = new Object();
            // This evaluates the abstract executingAssembly property, so the derived override is
            // already in use here.
            executingAssemblyPath = Path.GetDirectoryName(executingAssembly.Location);

            // Registers the Languages folder before any localized text is requested, including the
            // messages the version check may show later.
            CBaseLanguageResourceManager.addLanguagePath(Path.Combine(executingAssemblyPath, "Languages"));

            // Loaded before the debugger check below, because that flag comes from this file.
            configFile = CUdoFdtConfigFile.LoadFromXml(Path.Combine(executingAssemblyPath, configFileName));

            // Lets a debugger be attached from the start of construction when the config file asks
            // for it.
            if (configFile.launchDebuggerInFdtKernel) {
                Debugger.Launch();
            }

            CTracer.traceAssemblyInfo("CUdoFdtCoreDtm.CUdoFdtCoreDtm", executingAssembly);

            // Resolves to <assembly dir>\Xml\Templates, for example C:\Dtm\Xml\Templates when the
            // assembly sits in C:\Dtm.
            xmlTemplatePath    = Path.Combine(executingAssemblyPath, Path.Combine("Xml", "Templates"));
            // Created last among the setup steps because it is handed this object, which needs the
            // paths above to be set.
            persistenceManager = new CUdoFdtPersistenceManager(this);

            // Initialises the version validator that IDtm.Environment later asks through
            // isVersionValid.
            CUdoVersionValidator.init(executingAssembly);

            // A language the user chose and PrepareToRelease saved takes precedence; when one is
            // set, IDtm.SetLanguage records the frame's language but does not apply it.
            if (!String.IsNullOrEmpty(Settings.Default.UserDefinedLanguage)) {
                userDefinedThreeLetterIsoLanguageName = Settings.Default.UserDefinedLanguage;

                LanguageManager.SetLanguage(userDefinedThreeLetterIsoLanguageName);
            }
        }

        /// <summary>
        /// property returning the DTM info to the base class allowing it to serialize only what is needed for the derived class to start execution.
        /// </summary>
        public override CUdoDtmInfo dtmInfo { get { return persistenceManager.dtmInfo; } }

        /// <summary>
        /// read-only property returning whether the communication was successfully set.
        /// </summary>
        public override Boolean isCommunicationSet { get { return m_bIsCommunicationSet; } }

        /// <summary>
        /// method that gets called, when the ActiveX control should be closed.
        /// </summary>
        /// <param name="a_strInvokeId"></param>
        /// <returns></returns>
        public override Boolean onCloseActiveXControlRequest (String a_strInvokeId) {
            // Nullable so the traced result shows what the ActiveX call returned; it stays false
            // if that call throws.
            Boolean? bActiveXControlClosed = false;

            try {
                CTracer.traceMethodBegin("CUdoCoreDtm.onCloseActiveXControlRequest", a_strInvokeId);

                // fdtActiveX is null before Environment or when the container lacks IFdtActiveX;
                // the call then throws, the exception is reported to the frame and the method
                // returns false.
                bActiveXControlClosed = fdtActiveX.CloseActiveXControlRequest(a_strInvokeId);
            }
            catch (Exception exception) {
                handleException(exception, "CUdoCoreDtm.onCloseActiveXControlRequest");
            }
            finally {
                CTracer.traceMethodEnd("CUdoCoreDtm.onCloseActiveXControlRequest", bActiveXControlClosed);
            }

            // True only when the frame explicitly answered true; false or an exception both give
            // false.
            return (bActiveXControlClosed == true);
        }

        /// <summary>
        /// method that gets called, when the ActiveX control was closed and disposed.
        /// </summary>
        /// <param name="a_strInvokeId"></param>
        public override void onGuiClosed (String a_strInvokeId) {
            // Queued instead of sent directly, so the frame is notified from the event queue and
            // not from within the GUI close path.
            asyncEventQueue.enqueueEvent(new CDtmEventsOnApplicationClosed(dtmEvents, a_strInvokeId));
        }

        /// <summary>
        /// sends the given error message to the frame application via Event IF.
        /// </summary>
        /// <param name="a_strErrorMessage"></param>
        public override void sendErrorToFrameApplication (String a_strErrorMessage) {
            // An empty message is dropped, so neither the queue nor the held pre-Environment
            // message is touched.
            if (String.IsNullOrEmpty(a_strErrorMessage)) {
                return;
            }

            // Only after Environment has stored a container and a non-empty tag can an event be
            // addressed; until then the message is held and replayed by Environment, with a later
            // message overwriting an earlier one.
            if (fdtContainer != null && !String.IsNullOrEmpty(systemTag)) {
                asyncEventQueue.enqueueEvent(new CDtmEventsOnErrorMessage(dtmEvents, systemTag, a_strErrorMessage));
            }
            else {
                m_strPreEnvironmentErrorMessage = a_strErrorMessage;
            }
        }

        /// <summary>
        /// displays a message box in the frame application and returns the resulting message box result.
        /// </summary>
        /// <param name="a_strMessageText"></param>
        /// <returns></returns>
        public override ProviderMessageBoxResultEx showErrorMessageViaFrameApplication (String a_strMessageText) {
            // Uses the frame's message box provider, which Environment creates, with a localized
            // "ErrorCaption" title, an OK button and an error icon.
            return frameMessageBoxProvider.Show(a_strMessageText, CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("ErrorCaption"), ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, ProviderMessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// displays a message box in the frame application and returns the resulting message box result.
        /// </summary>
        /// <param name="a_strMessageText"></param>
        /// <param name="a_strCaption"></param>
        /// <param name="a_buttons"></param>
        /// <param name="a_icon"></param>
        /// <param name="a_defaultButton"></param>
        /// <returns></returns>
        public override ProviderMessageBoxResultEx showMessageBoxViaFrameApplication (String a_strMessageText, String a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton) {
            // Passes every option through unchanged to the provider created in Environment.
            return frameMessageBoxProvider.Show(a_strMessageText, a_strCaption, a_buttons, a_icon, a_defaultButton);
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_strUserInfo"></param>
        /// <returns></returns>
        Boolean IDtm.Config (String a_strUserInfo) {
            // Config prepares its transition first and performs it in finally, so the state
            // advances even when parsing throws or onIDtmConfig returns false.
            lock (fdtInterfaceLock) {
                Boolean bDtmConfigured = false;

                try {
                    CTracer.traceMethodBegin("IDtm.Config", a_strUserInfo);

                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IDtmConfig);

                    // Parses the frame's user-info XML; a malformed document throws here and is
                    // reported through handleException.
                    CConfigXmlNodeInfo configXmlNodeInfo = CConfigXmlNodeInfo.parse(a_strUserInfo, this);

                    // Stored before the hook runs, so onIDtmConfig can already read the new user
                    // information.
                    userInformationXmlNodeInfo = configXmlNodeInfo.userInformationXmlNodeInfo;

                    if (!onIDtmConfig()) {
                        return false;
                    }

                    bDtmConfigured = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.Config");
                }
                finally {
                    dtmStateMachine.performCurrentStateTransition();

                    CTracer.traceMethodEnd("IDtm.Config", bDtmConfigured);
                }

                return bDtmConfigured;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_strSystemTag"></param>
        /// <param name="a_fdtContainer"></param>
        /// <returns></returns>
        Boolean IDtm.Environment (String a_strSystemTag, IFdtContainer a_fdtContainer) {
            // Unlike Config, this transition is performed only on the success path and discarded
            // on an exception; an early false return does neither here.
            lock (fdtInterfaceLock) {
                Boolean bDtmConfigured = false;

                try {
                    CTracer.traceMethodBegin("IDtm.Environment", a_strSystemTag, a_fdtContainer);

                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IDtmEnvironment);

                    // Created before anything that may need extra assemblies from
                    // executingAssemblyPath; PrepareToRelease disposes it.
                    m_assemblyResolver = new CAssemblyResolver(executingAssemblyPath);

                    // The wrapper keeps the system tag with the container, so later calls such as
                    // LockDataSet take the tag explicitly.
                    fdtContainer     = new CUdoFdtContainerWrapper(a_fdtContainer, a_strSystemTag);
                    systemTag        = a_strSystemTag;

                    // An empty or null schema path makes isXmlValidationEnabled false regardless
                    // of the config file.
                    xmlSchemaPath    = a_fdtContainer.GetXmlSchemaPath();
                    // Both casts give null when the container does not implement that interface,
                    // without throwing.
                    fdtActiveX       = a_fdtContainer as IFdtActiveX;
                    dtmEvents        = a_fdtContainer as IDtmEvents;

                    // Must exist before the version check below, which receives it and can show
                    // its result through the frame.
                    frameMessageBoxProvider = new CUdoFdtMessageBoxProvider(fdtContainer, systemTag, this);

                    // A failed version check ends Environment with false before the held error is
                    // replayed or onIDtmEnvironment runs.
                    if (!CUdoVersionValidator.isVersionValid(frameMessageBoxProvider, dtmInfo.name)) {
                        return false;
                    }

                    // Replays the error held by sendErrorToFrameApplication; container and tag are
                    // now set, so it is queued to the frame as an event.
                    if (!String.IsNullOrEmpty(m_strPreEnvironmentErrorMessage)) {
                        handleError(m_strPreEnvironmentErrorMessage, "IDtm.Environment");
                    }

                    if (!onIDtmEnvironment()) {
                        return false;
                    }

                    bDtmConfigured = true;

                    dtmStateMachine.performCurrentStateTransition();
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.Environment");

                    dtmStateMachine.discardCurrentStateTransition();
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.Environment", bDtmConfigured);
                }

                return bDtmConfigured;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_strOperationState"></param>
        /// <returns></returns>
        String IDtm.GetFunctions (String a_strOperationState) {
            lock (fdtInterfaceLock) {
                String strFunctions = String.Empty;

                try {
                    CTracer.traceMethodBegin("IDtm.GetFunctions", a_strOperationState);

                    // No state transition here; an exception leaves the empty string as the
                    // answer.
                    strFunctions = onIDtmGetFunctions(a_strOperationState);
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.GetFunctions");
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.GetFunctions", strFunctions);
                }

                return strFunctions;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_strDeviceType"></param>
        /// <returns></returns>
        Boolean IDtm.InitNew (String a_strDeviceType) {
            lock (fdtInterfaceLock) {
                Boolean bDtmInitializedNew = false;

                try {
                    CTracer.traceMethodBegin("IDtm.InitNew", a_strDeviceType);

                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IDtmInitNew);

                    CInitNewXmlNodeInfo initNewXmlNodeInfo = CInitNewXmlNodeInfo.parse(a_strDeviceType, this);

                    persistenceManager.dtmDeviceTypeXmlNodeInfo = initNewXmlNodeInfo.dtmDeviceTypeXmlNodeInfo;

                    if (!onIDtmInitNew()) {
                        return false;
                    }

                    bDtmInitializedNew = true;

                    dtmStateMachine.performCurrentStateTransition();
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.InitNew");

                    dtmStateMachine.discardCurrentStateTransition();
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.InitNew", bDtmInitializedNew);
                }

                return bDtmInitializedNew;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_strInvokeId"></param>
        /// <param name="a_strFunctionCall"></param>
        /// <returns></returns>
        Boolean IDtm.InvokeFunctionRequest (String a_strInvokeId, String a_strFunctionCall) {
            lock (fdtInterfaceLock) {
                Boolean bFunctionSuccessful = false;

                try {
                    CTracer.traceMethodBegin("IDtm.InvokeFunctionRequest", a_strInvokeId, a_strFunctionCall);

                    // The invoke id and function call are only traced; onIDtmInvokeFunctionRequest
                    // receives neither.
                    if (!onIDtmInvokeFunctionRequest()) {
                        return false;
                    }

                    bFunctionSuccessful = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.InvokeFunctionRequest");
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.InvokeFunctionRequest", bFunctionSuccessful);
                }

                return bFunctionSuccessful;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <returns></returns>
        Boolean IDtm.PrepareToDelete () {
            lock (fdtInterfaceLock) {
                Boolean bReadyToBeDeleted = false;

                try {
                    CTracer.traceMethodBegin("IDtm.PrepareToDelete");

                    // Performed in finally, so the transition toward deletion happens even if
                    // onIDtmPrepareToDelete refuses or throws.
                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IDtmPrepareToDelete);

                    if (!onIDtmPrepareToDelete()) {
                        return false;
                    }

                    bReadyToBeDeleted = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.PrepareToDelete");
                }
                finally {
                    dtmStateMachine.performCurrentStateTransition();

                    CTracer.traceMethodEnd("IDtm.PrepareToDelete", bReadyToBeDeleted);
                }

                return bReadyToBeDeleted;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <returns></returns>
        Boolean IDtm.PrepareToRelease () {
            lock (fdtInterfaceLock) {
                Boolean bDtmReleased = false;

                try {
                    CTracer.traceMethodBegin("IDtm.PrepareToRelease");

                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IDtmPrepareToRelease);

                    // A false return from the hook skips all the teardown below, though finally
                    // still performs the state transition.
                    if (!onIDtmPrepareToRelease()) {
                        return false;
                    }

                    // The PreparedToRelease event is queued before the termination event, so it is
                    // delivered before the queue stops.
                    asyncEventQueue.enqueueEvent(new CDtmEventsOnPreparedToRelease(dtmEvents, systemTag));
                    asyncEventQueue.enqueueTerminationEvent();

                    // Relies on Environment having created the resolver; if it has not, the call
                    // throws, the later steps are skipped and the exception is reported.
                    m_assemblyResolver.Dispose();

                    disconnectFromRemoting();

                    // Persists the user's own language choice, possibly null, so the next
                    // constructor can apply it again.
                    Settings.Default.UserDefinedLanguage = userDefinedThreeLetterIsoLanguageName;
                    Settings.Default.Save();

                    bDtmReleased = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.PrepareToRelease");
                }
                finally {
                    dtmStateMachine.performCurrentStateTransition();

                    CTracer.traceMethodEnd("IDtm.PrepareToRelease", bDtmReleased);
                }

                return bDtmReleased;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <returns></returns>
        Boolean IDtm.PrepareToReleaseCommunication () {
            lock (fdtInterfaceLock) {
                Boolean bIsPreparedToReleaseCommunication = false;

                try {
                    CTracer.traceMethodBegin("IDtm.PrepareToReleaseCommunication");

                    // No state transition; on success the frame is told asynchronously and
                    // isCommunicationSet turns false.
                    if (!onIDtmPrepareToReleaseCommunication()) {
                        return false;
                    }

                    asyncEventQueue.enqueueEvent(new CDtmEventsOnPreparedToReleaseCommunication(dtmEvents, systemTag));

                    m_bIsCommunicationSet = false;

                    bIsPreparedToReleaseCommunication = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.PrepareToReleaseCommunication");
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.PrepareToReleaseCommunication", bIsPreparedToReleaseCommunication);
                }

                return bIsPreparedToReleaseCommunication;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_bArePrivateDialogsEnabled"></param>
        /// <returns></returns>
        Boolean IDtm.PrivateDialogEnabled (Boolean a_bArePrivateDialogsEnabled) {
            lock (fdtInterfaceLock) {
                Boolean bCalled = false;

                try {
                    CTracer.traceMethodBegin("IDtm.PrivateDialogEnabled", a_bArePrivateDialogsEnabled);

                    // Calls arriving in the Destroyed or Zombie state are refused with false
                    // before any state or hook is touched.
                    if (dtmStateMachine.currentState == EUdoFdtStates.Destroyed ||
                        dtmStateMachine.currentState == EUdoFdtStates.Zombie) {
                        return false;
                    }

                    // Stored before the hook runs, so the new setting remains even when
                    // onIDtmPrivateDialogEnabled returns false.
                    arePrivateDialogsEnabled = a_bArePrivateDialogsEnabled;

                    if (!onIDtmPrivateDialogEnabled(a_bArePrivateDialogsEnabled)) {
                        return false;
                    }

                    bCalled = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.PrivateDialogEnabled");
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.PrivateDialogEnabled", bCalled);
                }

                return bCalled;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <returns></returns>
        Boolean IDtm.ReleaseCommunication () {
            lock (fdtInterfaceLock) {
                Boolean bonIDtmReleaseCommunicationSuccessful = false;

                try {
                    CTracer.traceMethodBegin("IDtm.ReleaseCommunication");

                    // The transition is performed in finally whether or not the hook succeeds;
                    // m_bIsCommunicationSet is left untouched here.
                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IDtmReleaseCommunication);

                    if (!onIDtmReleaseCommunication()) {
                        return false;
                    }

                    bonIDtmReleaseCommunicationSuccessful = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.ReleaseCommunication");
                }
                finally {
                    dtmStateMachine.performCurrentStateTransition();

                    CTracer.traceMethodEnd("IDtm.ReleaseCommunication", bonIDtmReleaseCommunicationSuccessful);
                }

                return bonIDtmReleaseCommunicationSuccessful;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_fdtCommunication"></param>
        /// <returns></returns>
        Boolean IDtm.SetCommunication (IFdtCommunication a_fdtCommunication) {
            lock (fdtInterfaceLock) {
                Boolean bCommunicationSet = false;

                try {
                    CTracer.traceMethodBegin("IDtm.SetCommunication", a_fdtCommunication);

                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IDtmSetCommunication);

                    // The hook gets the communication object; nothing in this class keeps it.
                    if (!onIDtmSetCommunication(a_fdtCommunication)) {
                        return false;
                    }

                    bCommunicationSet     = true;
                    // Set together with the result, only after the hook accepted the communication
                    // object.
                    m_bIsCommunicationSet = true;

                    // Reached only on success; an exception discards the prepared transition, and
                    // a false hook result leaves it neither performed nor discarded.
                    dtmStateMachine.performCurrentStateTransition();
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.SetCommunication");

                    dtmStateMachine.discardCurrentStateTransition();
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.SetCommunication", bCommunicationSet);
                }

                return bCommunicationSet;
            }
        }

        /// <summary>
        /// IDtm interface method
        /// </summary>
        /// <param name="a_nLanguageId"></param>
        /// <returns></returns>
        Boolean IDtm.SetLanguage (Int32 a_nLanguageId) {
            lock (fdtInterfaceLock) {
                Boolean bLanguageSet = false;

                try {
                    CTracer.traceMethodBegin("IDtm.SetLanguage", a_nLanguageId);

                    // Maps the Windows LCID to a three-letter code; for example 1031 gives "deu"
                    // and 1033 gives "eng". An unknown id throws, so false is returned.
                    frameThreeLetterIsoLanguageName = new System.Globalization.CultureInfo(a_nLanguageId).ThreeLetterISOLanguageName;

                    // The frame's language is recorded every time but applied, with its hook run,
                    // only when no user-defined language exists; with one set, the call still
                    // returns true.
                    if (String.IsNullOrEmpty(userDefinedThreeLetterIsoLanguageName)) {
                        LanguageManager.SetLanguage(frameThreeLetterIsoLanguageName);

                        if (!onIDtmSetLanguange()) {
                            return false;
                        }
                    }

                    bLanguageSet = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtm.SetLanguage");
                }
                finally {
                    CTracer.traceMethodEnd("IDtm.SetLanguage", bLanguageSet);
                }

                return bLanguageSet;
            }
        }

        /// <summary>
        /// IDtmActiveXInformation interface method
        /// </summary>
        /// <param name="a_strFunctionCall"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        String IDtmActiveXInformation.GetActiveXGuid (String a_strFunctionCall) { return getActiveXGuid("IDtmActiveXInformation.GetActiveXGuid", a_strFunctionCall); }

        /// <summary>
        /// IDtmActiveXInformation interface method
        /// </summary>
        /// <param name="a_strFunctionCall"></param>
        /// <returns></returns>
        [DebuggerStepThrough]
        String IDtmActiveXInformation.GetActiveXProgId (String a_strFunctionCall) { return getActiveXProgId("IDtmActiveXInformation.GetActiveXProgId", a_strFunctionCall); }

        /// <summary>
        /// IDtmChannel interface function
        /// </summary>
        /// <returns></returns>
        IFdtChannelCollection IDtmChannel.GetChannels () {
            // Runs without fdtInterfaceLock and hands out the live collection, not a copy.
            CTracer.traceInfo("IDtmChannel.GetChannels");

            return fdtChannelCollection;
        }

        /// <summary>
        /// IDtmInformation interface method
        /// </summary>
        /// <returns></returns>
        String IDtmInformation.GetInformation () {
            String strInformation = "";

            try {
                CTracer.traceMethodBegin("IDtmInformation.GetInformation");

                // Runs without fdtInterfaceLock, unlike GetParameters; a throwing hook gives an
                // empty string.
                strInformation = onIDtmInformationGetInformation();
            }
            catch (Exception exception) {
                handleException(exception, "IDtmInformation.GetInformation");
            }
            finally {
                CTracer.traceMethodEnd("IDtmInformation.GetInformation", strInformation);
            }

            return strInformation;
        }

        /// <summary>
        /// IDtmParameter interface method
        /// </summary>
        /// <param name="a_strParameterPath"></param>
        /// <returns></returns>
        String IDtmParameter.GetParameters (String a_strParameterPath) {
            lock (fdtInterfaceLock) {
                String strParameters = String.Empty;

                try {
                    CTracer.traceMethodBegin("IDtmParameter.GetParameters", a_strParameterPath);

                    // Any exception is reported and leaves String.Empty as the result.
                    strParameters = onIDtmParameterGetParameter(a_strParameterPath);
                }
                catch (Exception exception) {
                    handleException(exception, "IDtmParameter.GetParameters");
                }
                finally {
                    CTracer.traceMethodEnd("IDtmParameter.GetParameters", strParameters);
                }

                return strParameters;
            }
        }

        /// <summary>
        /// IDtmParameter interface method
        /// </summary>
        /// <param name="a_strParameterPath"></param>
        /// <param name="a_strFdtXmlDocument"></param>
        /// <returns></returns>
        Boolean IDtmParameter.SetParameters (String a_strParameterPath, String a_strFdtXmlDocument) {
            lock (fdtInterfaceLock) {
                Boolean bParameterSet = false;

                try {
                    CTracer.traceMethodBegin("IDtmParameter.SetParameters", a_strParameterPath, a_strFdtXmlDocument);

                    // Only the XML document reaches the hook; the parameter path is traced but not
                    // passed on.
                    if (!onIDtmParameterSetParameter(a_strFdtXmlDocument)) {
                        return false;
                    }

                    bParameterSet = true;
                }
                catch (Exception exception) {
                    handleException(exception, "IDtmParameter.SetParameters");
                }
                finally {
                    CTracer.traceMethodEnd("IDtmParameter.SetParameters", bParameterSet);
                }

                return bParameterSet;
            }
        }

        /// <summary>
        /// implements interface property.
        /// </summary>
        public Guid commObjectsDicGuid { get { return COMM_OBJECTS_DIC_GUID; } }

        /// <summary>
        /// implements interface property.
        /// </summary>
        public Boolean isXmlValidationEnabled {
            // Needs both a schema path from the container and the config-file switch; before
            // Environment xmlSchemaPath is unset, so this is false.
            get { return !String.IsNullOrEmpty(xmlSchemaPath) && configFile.isXmlValidationEnabled; }
        }

        /// <summary>
        /// implements interface property.
        /// </summary>
        public String xmlTemplatePath { get; private set; }

        /// <summary>
        /// interface function.
        /// </summary>
        /// <param name="a_classId"></param>
        void UCOMIPersistStreamInit.GetClassID (out Guid a_classId) {
            ((Jigfdt.COMInterop.UCOMIPersist) this).GetClassID(out a_classId);
        }

        /// <summary>
        /// interface function.
        /// </summary>
        /// <param name="a_nSize"></param>
        void UCOMIPersistStreamInit.GetSizeMax (out Int64 a_nSize) {
            // Returns the size recorded by the last Load or Save, 0 if neither has run, instead of
            // estimating the next save.
            lock (fdtInterfaceLock) {
                CTracer.traceMethodBegin("UCOMIPersistStreamInit.GetSizeMax");

                a_nSize = m_nStreamSize;

                CTracer.traceMethodEnd("UCOMIPersistStreamInit.GetSizeMax", a_nSize);
            }
        }

        /// <summary>
        /// interface function.
        /// </summary>
        void UCOMIPersistStreamInit.InitNew () {
            lock (fdtInterfaceLock) {
                try {
                    CTracer.traceMethodBegin("UCOMIPersistStreamInit.InitNew");

                    // Used when the frame creates a new, unpersisted DTM; the transition is
                    // performed in finally even if loading the registry data throws.
                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IPersistInitNew);

                    // Version and identity come from the registry keys named by
                    // mainRegistryKeyNames, not from any stream.
                    persistenceManager.dtmInfo = CUdoDtmInfo.loadFromRegistry(mainRegistryKeyNames);

                    CTracer.traceInfo("CUdoFdtCoreDtm.IDtm.Config", "DTM Version: " + persistenceManager.dtmInfo.dtmVersion);

                    onIPersistInitNew();
                }
                catch (Exception exception) {
                    handleException(exception, "UCOMIPersistStreamInit.InitNew");
                }
                finally {
                    dtmStateMachine.performCurrentStateTransition();

                    CTracer.traceMethodEnd("UCOMIPersistStreamInit.InitNew");
                }
            }
        }

        /// <summary>
        /// interface function.
        /// </summary>
        /// <returns></returns>
        Int32 UCOMIPersistStreamInit.IsDirty () {
            // Always answers S_OK, which COM callers of IsDirty read as "changed since last save",
            // so the frame treats this DTM as needing a save each time it asks.
            CTracer.traceMethodBegin("UCOMIPersistStreamInit.IsDirty");

            CTracer.traceMethodEnd("UCOMIPersistStreamInit.IsDirty", S_OK);

            return S_OK;
        }

        /// <summary>
        /// interface function.
        /// </summary>
        /// <param name="a_stream"></param>
        void UCOMIPersistStreamInit.Load (UCOMIStream a_stream) {
            lock (fdtInterfaceLock) {
                try {
                    CTracer.traceMethodBegin("UCOMIPersistStreamInit.Load", a_stream);

                    // The transition is performed in finally, so the state advances even if
                    // reading or parsing the stream fails.
                    dtmStateMachine.prepareStateTransition(EUdoFdtStateTransitions.IPersistLoad);

                    STATSTG sStructure = new STATSTG();

                    // Stat fills cbSize with the stream's byte length, which sizes the buffer for
                    // one read of the whole content.
                    a_stream.Stat(out sStructure, 1);

                    Byte[] bufferData = new Byte[sStructure.cbSize];

                    a_stream.Read(bufferData, bufferData.Length, IntPtr.Zero);

                    // A resolver for executingAssemblyPath stays live across deserialization,
                    // parsing and onIPersistLoad, and is disposed right after.
                    using (CAssemblyResolver assemblyResolver = new CAssemblyResolver(executingAssemblyPath)) {
                        using (MemoryStream fsRead = new MemoryStream(bufferData)) {
                            // Recorded so GetSizeMax reports the loaded size; e.g. a 4096-byte
                            // stream gives 4096.
                            m_nStreamSize = fsRead.Length;

                            // The binder throws for every type name it is asked to resolve, so
                            // only content that needs no binding, such as a plain string, can be
                            // read; anything else fails and is reported.
                            BinaryFormatter binFormatRead = new BinaryFormatter { Binder = new CNoTypesSerializationBinder() };

                            String strRead = (String) binFormatRead.Deserialize(fsRead);

                            // Replaces the whole persistence manager built in the constructor with
                            // one parsed from the stored XML.
                            persistenceManager = CUdoFdtPersistenceManager.parse(strRead, this);

                            // Registry data overwrites whatever dtmInfo the stream held, so the
                            // installed DTM version wins over the persisted one.
                            persistenceManager.dtmInfo = CUdoDtmInfo.loadFromRegistry(mainRegistryKeyNames);
                        }

                        // Runs after the new persistence manager is in place, so the hook sees the
                        // loaded data.
                        onIPersistLoad();
                    }
                }
                catch (Exception exception) {
                    handleException(exception, "UCOMIPersistStreamInit.Load");
                }
                finally {
                    dtmStateMachine.performCurrentStateTransition();

                    CTracer.traceMethodEnd("UCOMIPersistStreamInit.Load");
                }
            }
        }

        /// <summary>
        /// interface function.
        /// </summary>
        /// <param name="a_stream"></param>
        /// <param name="a_bClearDirty"></param>
        void UCOMIPersistStreamInit.Save (UCOMIStream a_stream, Boolean a_bClearDirty) {
            lock (fdtInterfaceLock) {
                Boolean bDataSetLocked = false;

                try {
                    CTracer.traceMethodBegin("UCOMIPersistStreamInit.Save", a_stream, a_bClearDirty);

                    // If the frame will not lock the data set, nothing is written and, as
                    // bDataSetLocked stays false, no unlock is attempted.
                    if (!fdtContainer.LockDataSet(systemTag)) {
                        return;
                    }

                    bDataSetLocked = true;

                    // Called before serializing so a derived class can push its current state into
                    // persistenceManager first.
                    onIPersistSave();

                    BinaryFormatter binFormatWrite = new BinaryFormatter();
                    String          strWrite       = persistenceManager.ToString();

                    using (MemoryStream fsWrite = new MemoryStream()) {
                        // The whole persisted state is one string, which matches what Load's
                        // binder accepts.
                        binFormatWrite.Serialize(fsWrite, strWrite);

                        // Recorded so GetSizeMax matches what was just written.
                        m_nStreamSize = fsWrite.Length;

                        Byte[] bufferData = fsWrite.ToArray();

                        // a_bClearDirty is only traced; IsDirty does not depend on it.
                        a_stream.Write(bufferData, bufferData.Length, IntPtr.Zero);
                    }

                    // The frame gets the saved XML as a parameter-changed notification only after
                    // the stream write succeeded.
                    asyncEventQueue.enqueueEvent(new CDtmEventsOnParameterChanged(dtmEvents, systemTag, strWrite));
                }
                catch (Exception exception) {
                    handleException(exception, "UCOMIPersistStreamInit.Save");
                }
                finally {
                    // The data set is unlocked whenever it was locked, even when saving threw.
                    try {
                        if (bDataSetLocked) {
                            fdtContainer.UnlockDataSet(systemTag);
                        }
                    }
                    catch (Exception exception) {
                        // An unlock failure is reported like any other error, so it cannot escape
                        // the COM call.
                        handleException(exception, "UCOMIPersistStreamInit.Save");
                    }

                    CTracer.traceMethodEnd("UCOMIPersistStreamInit.Save");
                }
            }
        }

        /// <summary>
        /// interface function.
        /// </summary>
        /// <param name="a_classId"></param>
        void UCOMIPersist.GetClassID (out Guid a_classId) {
            CTracer.traceMethodBegin("UCOMIPersistStreamInit.GetClassID");

            // Uses the runtime type, so the derived DTM class's GUID is returned, never this
            // abstract base's; the UCOMIPersistStreamInit version forwards here.
            a_classId = GetType().GUID;

            CTracer.traceMethodEnd("UCOMIPersistStreamInit.GetClassID", a_classId);
        }

        //-------------------------------//
        // unmanaged virtual functions   //
        //-------------------------------//

        #region

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmConfig () {
            // Default accepts Config unchanged; a false from an override makes Config return
            // false.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmEnvironment () {
            // Default accepts Environment; an override runs after the container, tag and message
            // box provider are set.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// 
        /// zu überschreiben falls das Interface IDtmFunction benötigt wird.
        /// </summary>
        /// <param name="a_strOperationState"></param>
        /// <returns></returns>
        protected virtual String onIDtmGetFunctions (String a_strOperationState) {
            // An empty string is what IDtm.GetFunctions returns when this is not overridden.
            return "";
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmInitNew () {
            // Runs after the device type from the InitNew XML has been stored in
            // persistenceManager.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmInvokeFunctionRequest () {
            // Default reports success without doing anything, since no call data is passed in.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmPrepareToDelete () {
            // Default allows deletion.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmPrepareToRelease () {
            // Returning false here stops the event queue termination, resolver disposal, remoting
            // disconnect and settings save.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmPrepareToReleaseCommunication () {
            // Returning false keeps isCommunicationSet true and sends no event.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <param name="a_bArePrivateDialogsEnabled"></param>
        /// <returns></returns>
        protected virtual Boolean onIDtmPrivateDialogEnabled (Boolean a_bArePrivateDialogsEnabled) {
            // Runs after arePrivateDialogsEnabled already holds the new value.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmReleaseCommunication () {
            // Default accepts release; m_bIsCommunicationSet is not changed by this call either
            // way.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <param name="a_fdtCommunication"></param>
        /// <returns></returns>
        protected virtual Boolean onIDtmSetCommunication (IFdtCommunication a_fdtCommunication) {
            // Returning false keeps isCommunicationSet false.
            return true;
        }

        /// <summary>
        /// IDtm interface function.
        /// </summary>
        /// <returns></returns>
        protected virtual Boolean onIDtmSetLanguange () {
            // Called only when no user-defined language exists, after the frame's language has
            // been applied.
            return true;
        }

        /// <summary>
        /// UCOMIPersistStreamInit interface function.
        /// </summary>
        protected virtual void onIPersistInitNew () {}

        /// <summary>
        /// UCOMIPersistStreamInit interface function.
        /// </summary>
        protected virtual void onIPersistLoad () {}

        /// <summary>
        /// UCOMIPersistStreamInit interface function.
        /// </summary>
        protected virtual void onIPersistSave () {}

        /// <summary>
        /// Shared by the explicit interface method and derived classes; the category names the
        /// trace entries, and any failure gives an empty string.
        /// </summary>
        protected String getActiveXGuid (String a_strTracerCategory, String a_strFunctionCall) {
            String strGuid = String.Empty;

            try {
                CTracer.traceMethodBegin(a_strTracerCategory, a_strFunctionCall);

                // Lowercase hyphenated form, e.g. "0f1e2d3c-4b5a-6978-8796-a5b4c3d2e1f0", 36
                // characters with no braces.
                strGuid = guiType.GUID.ToString("D").ToLower();
            }
            catch (Exception exception) {
                handleException(exception, a_strTracerCategory);
            }
            finally {
                CTracer.traceMethodEnd(a_strTracerCategory, strGuid);
            }

            return strGuid;
        }

        /// <summary>
        /// Same pattern as getActiveXGuid, returning String.Empty if the lookup throws.
        /// </summary>
        protected String getActiveXProgId (String a_strTracerCategory, String a_strFunctionCall) {
            String strProgId = String.Empty;

            try {
                CTracer.traceMethodBegin(a_strTracerCategory, a_strFunctionCall);

                // RegistrationServices returns the type's ProgId attribute value or, without one,
                // its full type name.
                strProgId = new RegistrationServices().GetProgIdForType(guiType);
            }
            catch (Exception exception) {
                handleException(exception, a_strTracerCategory);
            }
            finally {
                CTracer.traceMethodEnd(a_strTracerCategory, strProgId);
            }

            return strProgId;
        }

        /// <summary>
        /// Traces and forwards the message; before Environment the forward only holds it for later
        /// replay.
        /// </summary>
        protected void handleError (String a_strErrorMessage, String a_strTraceCategory) {
            CTracer.traceError(a_strTraceCategory, a_strErrorMessage);

            sendErrorToFrameApplication(a_strErrorMessage);
        }

        /// <summary>
        /// Only the exception message reaches the frame; the full exception, stack trace included,
        /// goes to the trace.
        /// </summary>
        protected void handleException (Exception a_exception, String a_strTraceCategory) {
            CTracer.traceException(a_strTraceCategory, a_exception);
            
            sendErrorToFrameApplication(a_exception.Message);
        }

        #endregion

        /// <summary>
        /// serialization binder rejecting every object type, so that only the persisted string can be read.
        /// </summary>
        private sealed class CNoTypesSerializationBinder : SerializationBinder {
            /// <summary>
            /// Called for every non-primitive type name met while deserializing; it always throws,
            /// which makes Load fail unless the stream held a plain string.
            /// </summary>
            public override Type BindToType (String a_strAssemblyName, String a_strTypeName) {
                throw new SerializationException("Unexpected type in persisted data: " + a_strTypeName);
            }
        }
    }
}
