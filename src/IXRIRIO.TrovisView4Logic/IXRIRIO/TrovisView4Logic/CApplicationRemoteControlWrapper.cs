/*
 * Wraps an IApplicationRemoteControl so that calls into it and events coming out of it run through
 * the invoke object the wrapped instance exposes. The constructor attaches one private handler to
 * each wrapped event. Each handler re-raises the wrapper's event of the same name inside
 * invokeObject.invoke, with sender and arguments unchanged. Each public method packs its call into
 * a parameterless delegate, hands it to invokeObject.invoke and reads any result from a captured
 * local afterwards. Asynchronous begin* calls swap the caller's callback for
 * invokingAsyncCommunicationCallback and carry the original callback and tag in an object array,
 * so completions also come back through the invoke object.
 */
namespace IXRIRIO.TrovisView4Logic
{
    #region Using directives
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using PureBaseTools;
    using CoreObjects;
    using TroFileManager;
    using TurboDataSet;
    using TV4Interfaces;
    using TrovisView4Logic.VirtualDatabase;
    #endregion

    /// <summary>
    /// Implementation of \ref TV4Interfaces::IApplicationRemoteControl "IApplicationRemoteControl" which uses invocation to be thread-safe.
    /// </summary>
    public class CApplicationRemoteControlWrapper : IApplicationRemoteControl
    {
        /// <summary>
        /// The single target of every forwarded call and the source of every forwarded event. It is
        /// assigned only in the constructor and is private, so no other code in this class can
        /// point the wrapper at a different object later.
        /// </summary>
        private IApplicationRemoteControl m_wrappedInterface;

        /// <summary>
        /// Static and public, so one switch turns log output on or off for every wrapper instance
        /// at once. log reads it on each call, so a change takes effect with the next message. It
        /// defaults to false, which silences log but not the direct Trace.Write and Trace.WriteLine
        /// calls in newFile and two of the virtual parameter creators.
        /// </summary>
        public static bool m_bUseLog = false;

        /// <summary>
        /// Writes one line to Trace only while m_bUseLog is true. Callers build the message string
        /// before this check, so member lookups inside the message still run with logging off. For
        /// example, a node's id property is read and can throw even though nothing is printed.
        /// </summary>
        private void log(string a_strText)
        {
            if (m_bUseLog)
                Trace.WriteLine(a_strText);
        }

        /// <summary>
        /// Consturctor.
        /// </summary>
        /// <param name="a_wrappedInterface">The interface to wrap.</param>
        public CApplicationRemoteControlWrapper(IApplicationRemoteControl a_wrappedInterface)
        {
            // There is no null check on the argument. A null a_wrappedInterface makes the first +=
            // below throw NullReferenceException, and the constructor fails before any event is
            // hooked.
            m_wrappedInterface = a_wrappedInterface;

            // Attaches one forwarding handler per wrapped event. No matching -= appears anywhere
            // in this class, so the wrapped object keeps a reference to this wrapper through its
            // event lists and keeps raising into it as long as both are alive.
            m_wrappedInterface.allChangedEvent += m_wrappedInterface_allChangedEvent;
            m_wrappedInterface.appClosingEvent += m_wrappedInterface_appClosingEvent;
            m_wrappedInterface.appNotClosingEvent += m_wrappedInterface_appNotClosingEvent;
            m_wrappedInterface.appStartedEvent += m_wrappedInterface_appStartedEvent;
            m_wrappedInterface.contextMenuPopupEvent += m_wrappedInterface_contextMenuPopupEvent;
            ((IApplicationControlManagerBase)m_wrappedInterface).currentDirectoryChangedEvent += m_wrappedInterface_currentDirectoryChangedEvent;
            m_wrappedInterface.currentHoverTreeNodeChangedEvent += m_wrappedInterface_currentHoverTreeNodeChangedEvent;
            m_wrappedInterface.currentSelectedTreeNodesChangedEvent += m_wrappedInterface_currentSelectedTreeNodesChangedEvent;
            m_wrappedInterface.defaultsLoadedEvent += m_wrappedInterface_defaultsLoadedEvent;
            m_wrappedInterface.fatalCommunicationErrorEvent += m_wrappedInterface_fatalCommunicationErrorEvent;
            m_wrappedInterface.fileNameChangedEvent += m_wrappedInterface_fileNameChangedEvent;
            m_wrappedInterface.flashGUIElementsEvent += m_wrappedInterface_flashGUIElementsEvent;
            m_wrappedInterface.flashItemsEvent += m_wrappedInterface_flashItemsEvent;
            // The subscriptions just below and just above that use casts take
            // isOnlineModeChangedEvent, currentDirectoryChangedEvent and onlineModeProblemEvent
            // from the IKernelControlManagerBase and IApplicationControlManagerBase views.
            // Subscribers still see them as this wrapper's own public events of the same names.
            m_wrappedInterface.isDeviceConnectionOpenChangedEvent += m_wrappedInterface_isDeviceConnectionOpenChangedEvent;
            ((IKernelControlManagerBase)m_wrappedInterface).isOnlineModeChangedEvent += m_wrappedInterface_isOnlineModeChangedEvent;
            ((IApplicationControlManagerBase)m_wrappedInterface).onlineModeProblemEvent += m_wrappedInterface_onlineModeProblemEvent;
            m_wrappedInterface.parametersRebuildAndTreeVisualsEvent += m_wrappedInterface_parametersRebuildAndTreeVisualsEvent;
            m_wrappedInterface.rebuildNothingEvent += m_wrappedInterface_rebuildNothingEvent;
            m_wrappedInterface.resetLayoutEvent += m_wrappedInterface_resetLayoutEvent;
            m_wrappedInterface.versionChangedEvent += m_wrappedInterface_versionChangedEvent;
            m_wrappedInterface.versionChangingEvent += m_wrappedInterface_versionChangingEvent;
            m_wrappedInterface.versionNotChangedEvent += m_wrappedInterface_versionNotChangedEvent;
            m_wrappedInterface.communicationChangedEvent += m_wrappedInterface_communicationChangedEvent;
            m_wrappedInterface.startLoadingFileEvent += m_wrappedInterface_startLoadingFileEvent;
            m_wrappedInterface.finishLoadingFileEvent += m_wrappedInterface_finishLoadingFileEvent;
            m_wrappedInterface.saveFileEvent += m_wrappedInterface_saveFileEvent;
            m_wrappedInterface.saveTroFileIDEvent += m_wrappedInterface_saveTroFileIDEvent;
            m_wrappedInterface.loadTroFileIDEvent += m_wrappedInterface_loadTroFileIDEvent;
            m_wrappedInterface.readParametersEvent += m_wrappedInterface_readParametersEvent;
            m_wrappedInterface.readOnlineParametersEvent += m_wrappedInterface_readOnlineParametersEvent;
            m_wrappedInterface.writeParametersEvent += m_wrappedInterface_writeParametersEvent;
        }

        /// <summary>
        /// This is the pattern for every m_wrappedInterface_* handler below. The null test runs on
        /// whatever thread raised the wrapped event, so nothing is marshaled while nobody has
        /// subscribed to the wrapper. Otherwise the wrapper's event is raised inside
        /// invokeObject.invoke. It gets the sender the wrapped object supplied, not this wrapper,
        /// and the same argument instance.
        /// </summary>
        private void m_wrappedInterface_writeParametersEvent(object sender, CParameterCommunicationEventArgs e)
        {
            if (writeParametersEvent != null)
            {
                // The cast to MethodInvoker gives the anonymous method a concrete delegate type,
                // which lets it be passed where invoke expects a plain Delegate. The event field
                // is read again when the delegate body runs, not when it is created.
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    writeParametersEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Read and online-read results arrive as separate wrapped events, and each keeps its own
        /// forwarding handler. Subscribers of readParametersEvent therefore never see
        /// readOnlineParametersEvent traffic.
        /// </summary>
        private void m_wrappedInterface_readParametersEvent(object sender, CParameterCommunicationEventArgs e)
        {
            if (readParametersEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    readParametersEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Forwards the online-read notification with the same CParameterCommunicationEventArgs
        /// instance the wrapped object produced.
        /// </summary>
        private void m_wrappedInterface_readOnlineParametersEvent(object sender, CParameterCommunicationEventArgs e)
        {
            if (readOnlineParametersEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    readOnlineParametersEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// The file-operation handlers (save, start loading, finish loading) all pass their
        /// CFileOperationEventArgs through unchanged. They differ only in which wrapper event they
        /// raise.
        /// </summary>
        private void m_wrappedInterface_saveFileEvent(object sender, CFileOperationEventArgs e)
        {
            if (saveFileEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    saveFileEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// The ID-based save and load notifications carry CTroFileIDEventArgs rather than
        /// file-operation args. Apart from that they are forwarded like the other handlers.
        /// </summary>
        private void m_wrappedInterface_saveTroFileIDEvent(object sender, CTroFileIDEventArgs e)
        {
            if (saveTroFileIDEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    saveTroFileIDEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_loadTroFileIDEvent(object sender, CTroFileIDEventArgs e)
        {
            if (loadTroFileIDEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    loadTroFileIDEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_finishLoadingFileEvent(object sender, CFileOperationEventArgs e)
        {
            if (finishLoadingFileEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    finishLoadingFileEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// A start-loading notification is forwarded as soon as the wrapped object raises it.
        /// Because it goes through invoke, its subscribers run on the invoke object's side like
        /// every other forwarded event.
        /// </summary>
        private void m_wrappedInterface_startLoadingFileEvent(object sender, CFileOperationEventArgs e)
        {
            if (startLoadingFileEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    startLoadingFileEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_versionNotChangedEvent(object sender, EventArgs e)
        {
            if (versionNotChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    versionNotChangedEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_communicationChangedEvent(object sender, EventArgs e)
        {
            if (communicationChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    communicationChangedEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// The three version handlers (changing, changed, not changed) are independent. The wrapper
        /// keeps no state between them, so their relative order is exactly the order in which the
        /// wrapped object raises them.
        /// </summary>
        private void m_wrappedInterface_versionChangingEvent(object sender, EventArgs e)
        {
            if (versionChangingEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    versionChangingEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_versionChangedEvent(object sender, EventArgs e)
        {
            if (versionChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    versionChangedEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_resetLayoutEvent(object sender, EventArgs e)
        {
            if (resetLayoutEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    resetLayoutEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_rebuildNothingEvent(object sender, EventArgs e)
        {
            if (rebuildNothingEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    rebuildNothingEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// The rebuild-related events (parametersRebuildAndTreeVisuals, rebuildNothing, allChanged)
        /// are forwarded separately. Only allChangedEvent carries arguments, CRebuildAllEventArgs.
        /// </summary>
        private void m_wrappedInterface_parametersRebuildAndTreeVisualsEvent(object sender, EventArgs e)
        {
            if (parametersRebuildAndTreeVisualsEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    parametersRebuildAndTreeVisualsEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Hooked in the constructor through the IApplicationControlManagerBase cast. It carries
        /// the COnlineProblemEventArgs instance unchanged to subscribers of the wrapper's
        /// onlineModeProblemEvent.
        /// </summary>
        private void m_wrappedInterface_onlineModeProblemEvent(object sender, COnlineProblemEventArgs e)
        {
            if (onlineModeProblemEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    onlineModeProblemEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Hooked in the constructor through the IKernelControlManagerBase cast. Subscribers can
        /// read the new state from isOnlineMode, which this class reads directly and does not
        /// marshal.
        /// </summary>
        private void m_wrappedInterface_isOnlineModeChangedEvent(object sender, EventArgs e)
        {
            if (isOnlineModeChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    isOnlineModeChangedEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Subscribers can read the new value from isDeviceConnectionOpen, which is a direct
        /// pass-through getter.
        /// </summary>
        private void m_wrappedInterface_isDeviceConnectionOpenChangedEvent(object sender, EventArgs e)
        {
            if (isDeviceConnectionOpenChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    isDeviceConnectionOpenChangedEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Item flashing and GUI element flashing are separate wrapped events. Each keeps its own
        /// args type, CFlashItemsEventArgs or CFlashGUIElementsEventArgs.
        /// </summary>
        private void m_wrappedInterface_flashItemsEvent(object sender, CFlashItemsEventArgs e)
        {
            if (flashItemsEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    flashItemsEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_flashGUIElementsEvent(object sender, CFlashGUIElementsEventArgs e)
        {
            if (flashGUIElementsEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    flashGUIElementsEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_fileNameChangedEvent(object sender, EventArgs e)
        {
            if (fileNameChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    fileNameChangedEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_fatalCommunicationErrorEvent(object sender, EventArgs e)
        {
            if (fatalCommunicationErrorEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    fatalCommunicationErrorEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_defaultsLoadedEvent(object sender, EventArgs e)
        {
            if (defaultsLoadedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    defaultsLoadedEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// The selection and hover notifications carry no data. Subscribers read
        /// currentSelectedTreeNodes or currentHoverTreeNode afterwards, and those getters go
        /// straight to the wrapped object.
        /// </summary>
        private void m_wrappedInterface_currentSelectedTreeNodesChangedEvent(object sender, EventArgs e)
        {
            if (currentSelectedTreeNodesChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    currentSelectedTreeNodesChangedEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_currentHoverTreeNodeChangedEvent(object sender, EventArgs e)
        {
            if (currentHoverTreeNodeChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    currentHoverTreeNodeChangedEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Hooked through the IApplicationControlManagerBase cast. Subscribers can read
        /// currentDirectory, which this class passes through without marshaling.
        /// </summary>
        private void m_wrappedInterface_currentDirectoryChangedEvent(object sender, EventArgs e)
        {
            if (currentDirectoryChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    currentDirectoryChangedEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Forwards context-menu popups raised by the wrapped object. The reverse direction, from a
        /// caller into the wrapped object, is onContextMenuPopup further down.
        /// </summary>
        private void m_wrappedInterface_contextMenuPopupEvent(object sender, CContextMenuPopupEventArgs e)
        {
            if (contextMenuPopupEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    contextMenuPopupEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_appNotClosingEvent(object sender, EventArgs e)
        {
            if (appNotClosingEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    appNotClosingEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// The CAppClosingEventArgs instance is forwarded as is, so subscribers receive the same
        /// object the wrapped code created. The wrapper does not read or change it.
        /// </summary>
        private void m_wrappedInterface_appClosingEvent(object sender, CAppClosingEventArgs e)
        {
            if (appClosingEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    appClosingEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_allChangedEvent(object sender, CRebuildAllEventArgs e)
        {
            if (allChangedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    allChangedEvent(sender, e);
                });
            }
        }

        private void m_wrappedInterface_appStartedEvent(object sender, EventArgs e)
        {
            if (appStartedEvent != null)
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate
                {
                    appStartedEvent(sender, e);
                });
            }
        }

        /// <summary>
        /// Stands in for the caller's callback on every begin* call that takes an
        /// asyncCommunicationDelegate. The wrapped object receives this method plus an object[] tag
        /// built by the caller-facing method. When the operation completes, this method unpacks the
        /// caller's real callback and tag and calls that callback through invokeObject. The caller
        /// therefore gets back its own tag, not the array.
        /// </summary>
        private void invokingAsyncCommunicationCallback(
            AsyncCommResult a_result,
            bool a_bVersionConverted,
            object a_tag)
        {
            // A direct cast, so a tag that is not an object array throws InvalidCastException. An
            // array shorter than two throws IndexOutOfRangeException. Elements beyond index 1 are
            // ignored, such as the third one beginWriteCompleteDevice packs. For example, a caller
            // tag "job1" is packed as { callback, "job1" }, and "job1" is what the callback
            // receives.
            object[] tmp = (object[])a_tag;
            asyncCommunicationDelegate callback = (asyncCommunicationDelegate)tmp[0];
            object tag = tmp[1];
            // A null callback is allowed. The wrapped operation still ran, but nothing is reported
            // to the caller. The argument array follows this method's own parameter order
            // (AsyncCommResult, bool, object), which asyncCommunicationDelegate must share because
            // this method is passed wherever one is expected.
            if (callback != null)
                invokeObject.invoke(callback, new object[] { a_result, a_bVersionConverted, tag });
        }

        #region Events
        /// <summary>
        /// Raised when the TrovisView4 Kernel has been started.
        /// </summary>
        public event EventHandler appStartedEvent;
        /// <summary>
        /// Raised when the fileName property has been changed.
        /// </summary>
        /// <seealso cref="fileName"/>
        public event EventHandler fileNameChangedEvent;
        /// <summary>
        /// Raised when the application will be closing.
        /// This event must cancel any operation initiated by the client.
        /// </summary>
        public event EventHandler<CAppClosingEventArgs> appClosingEvent;
        /// <summary>
        /// Raised if the Application will not be closed because of outstanding file I/O operations.
        /// This event must cancel any operation initiated by the client, if the app should not be closed.
        /// </summary>
        public event EventHandler appNotClosingEvent;
        /// <summary>
        /// Raised when @ref isOnlineMode changed.
        /// </summary>
        /// <seealso cref="isOnlineMode"/>
        public event EventHandler isOnlineModeChangedEvent;
        /// <summary>
        /// Raised when a problem occured while switching between online and offline mode.
        /// </summary>
        public event EventHandler<COnlineProblemEventArgs> onlineModeProblemEvent;
        /// <summary>
        /// Raised when a fatal communication error occured.
        /// </summary>
        public event EventHandler fatalCommunicationErrorEvent;
        /// <summary>
        /// Raised when @ref isDeviceConnectionOpen changed.
        /// </summary>
        /// <seealso cref="isDeviceConnectionOpen"/>
        public event EventHandler isDeviceConnectionOpenChangedEvent;
        /// <summary>
        /// Raised when the currentDirectory property has been changed.
        /// </summary>
        /// <seealso cref="currentDirectory"/>
        public event EventHandler currentDirectoryChangedEvent;
        /// <summary>
        /// Raised when the currentHoverTreeNode property has been changed.
        /// </summary>
        /// <seealso cref="currentHoverTreeNode"/>
        public event EventHandler currentHoverTreeNodeChangedEvent;
        /// <summary>
        /// Raised when the currentSelectedTreeNodes property has been changed.
        /// </summary>
        /// <seealso cref="currentSelectedTreeNodes"/>
        public event EventHandler currentSelectedTreeNodesChangedEvent;
        /// <summary>
        /// Raised when default device data has been loaded.
        /// </summary>
        /// <seealso cref="loadDefaults"/>
        public event EventHandler defaultsLoadedEvent;
        /// <summary>
        /// Raised when version conversion has been started.
        /// </summary>
        /// <seealso cref="convertVersion"/>
        public event EventHandler versionChangingEvent;
        /// <summary>
        /// Raised when version conversion has been completed.
        /// </summary>
        /// <seealso cref="convertVersion"/>
        public event EventHandler versionChangedEvent;
        /// <summary>
        /// Raised when version has not changed.
        /// </summary>
        /// <seealso cref="convertVersion"/>
        public event EventHandler versionNotChangedEvent;
        /// <summary>
        /// Raised when communication-relevant properties are changed.
        /// </summary>
        /// <seealso cref="isDeviceConnectionOpen"/>
        public event EventHandler communicationChangedEvent;
        /// <summary>
        /// Raised after device and parameter tree must be rebuilt and tree visuals must be made visible.
        /// </summary>
        /// <seealso cref="invalidateAll"/>
        /// <seealso cref="TV4Interfaces.TTV4Action"/>
        public event EventHandler parametersRebuildAndTreeVisualsEvent;
        /// <summary>
        /// Raised after some elements of device or parameter tree or all trees have to be rebuilt.
        /// </summary>
        /// <seealso cref="invalidateAll"/>
        /// <seealso cref="TV4Interfaces.TTV4Action"/>
        public event EventHandler<CRebuildAllEventArgs> allChangedEvent;
        /// <summary>
        /// Raised when no rebuild must be done.
        /// </summary>
        /// <seealso cref="invalidateAll"/>
        /// <seealso cref="TV4Interfaces.TTV4Action"/>
        public event EventHandler rebuildNothingEvent;
        /// <summary>
        /// Raised when specified items should be flashed.
        /// </summary>
        /// <seealso cref="flashTreeNodes"/>
        public event EventHandler<CFlashItemsEventArgs> flashItemsEvent;
        /// <summary>
        /// Raised when the layout should be reset.
        /// </summary>
        /// <seealso cref="resetLayout"/>
        public event EventHandler resetLayoutEvent;
        /// <summary>
        /// Raised through invokeObject each time the wrapped object's contextMenuPopupEvent fires.
        /// The CContextMenuPopupEventArgs instance is forwarded unchanged.
        /// </summary>
        public event EventHandler<CContextMenuPopupEventArgs> contextMenuPopupEvent;
        /// <summary>
        /// Raised when GUI elements should be flashed.
        /// </summary>
        /// <seealso cref="flashGUIElements"/>
        public event EventHandler<CFlashGUIElementsEventArgs> flashGUIElementsEvent;
        /// <summary>
        /// Raised after loading a file has been started (server side). Do not change UI in this event (file might not be loadable).
        /// </summary>
        public event EventHandler<CFileOperationEventArgs> startLoadingFileEvent;
        /// <summary>
        /// Raised after loading a file has been completed (server side).
        /// </summary>
        public event EventHandler<CFileOperationEventArgs> finishLoadingFileEvent;
        /// <summary>
        /// Raised after saving a file (file has been saved already) (server side).
        /// </summary>
        public event EventHandler<CFileOperationEventArgs> saveFileEvent;
        /// <summary>
        /// Raised after saving a file (file has been saved already, only a reference is stored in the database) (server side).
        /// </summary>
        public event EventHandler<CTroFileIDEventArgs> saveTroFileIDEvent;
        /// <summary>
        /// Raised after loading the file by ID (server side).
        /// </summary>
        public event EventHandler<CTroFileIDEventArgs> loadTroFileIDEvent;
        /// <summary>
        /// Raised after reading parameters from device (server side) (same as command-line event read=true).
        /// </summary>
        public event EventHandler<CParameterCommunicationEventArgs> readParametersEvent;
        /// <summary>
        /// Raised after reading parameters from device that should also be visible in online mode (server side) (same as command-line event readOnline=true).
        /// </summary>
        public event EventHandler<CParameterCommunicationEventArgs> readOnlineParametersEvent;
        /// <summary>
        /// Raised after writing parameters to device (server side) (same as command-line event write=true).
        /// </summary>
        public event EventHandler<CParameterCommunicationEventArgs> writeParametersEvent;
        #endregion

        #region Properties
        /// <summary>
        /// Not cached. Each read goes back to the wrapped object's
        /// IKernelControlManagerBase.invokeObject, and every forwarding call and event in this
        /// class fetches it anew. If that value is null, every marshaled call and every forwarded
        /// event throws NullReferenceException.
        /// </summary>
        public IInvokeObject invokeObject { get { return ((IKernelControlManagerBase)m_wrappedInterface).invokeObject; } }

        /// <summary>
        /// Gets/Sets the current TV4 filename.
        /// </summary>
        /// <remarks>\copydoc CTV4FileInfoMgmt::fileName</remarks>
        public string fileName
        {
            get
            {
                // The getter reads the wrapped value directly on the calling thread. Only the
                // setter below goes through invoke.
                return m_wrappedInterface.fileName;
            }
            set
            {
                // The separate null branch is needed because value.ToString() would throw on null.
                // Both branches log on the caller's side, before the assignment is marshaled.
                if (value == null)
                    log("IApplicationRemoteControl:fileName set to null.");
                else
                    log("IApplicationRemoteControl:fileName set to " + value.ToString());
                // The assignment happens inside invoke, so the wrapped fileName setter runs on the
                // invoke object's side. A read of fileName right after this setter returns sees
                // the new name only if the delegate has already run.
                invokeObject.invoke((Delegate)(MethodInvoker)delegate()
                {
                    m_wrappedInterface.fileName = value;
                });
            }
        }

        /// <summary>
        /// This getter and the other pass-through getters in this region skip invoke and run on
        /// whichever thread calls them. This differs from the methods below, which all marshal.
        /// </summary>
        public bool isOnlineMode { get { return ((IKernelControlManagerBase)m_wrappedInterface).isOnlineMode; } }

        public bool isDeviceConnectionOpen { get { return m_wrappedInterface.isDeviceConnectionOpen; } }

        /// <summary>
        /// A constant true. It does not ask the wrapped object.
        /// </summary>
        public bool isUserInterfaceKernel { get { return true; } }

        public ITV4DirectoryTreeNode currentDirectory { get { return m_wrappedInterface.currentDirectory; } }

        public IBaseTreeNode currentHoverTreeNode { get { return m_wrappedInterface.currentHoverTreeNode; } }

        public IList<IBaseTreeNode> currentSelectedTreeNodes { get { return m_wrappedInterface.currentSelectedTreeNodes; } }

        /// <summary>
        /// No copy is made here. The caller receives whatever List instance the wrapped property
        /// returns.
        /// </summary>
        public List<IBaseTreeNode> clipboardData { get { return m_wrappedInterface.clipboardData; } }

        public IList<CTV4ContextMenuItem> treeViewContextMenuItems { get { return m_wrappedInterface.treeViewContextMenuItems; } }

        /// <summary>
        /// Both get and set bypass invoke. fileName and versionConversionMode, by contrast, marshal
        /// their setters.
        /// </summary>
        public CTroProjectData projectData { get { return m_wrappedInterface.projectData; } set { m_wrappedInterface.projectData = value; } }
        #endregion

        #region CKernelControlManagerBase
        /// <summary>
        /// An explicit implementation for callers that hold this wrapper as
        /// IKernelControlManagerBase. It returns the same object as the public invokeObject
        /// property.
        /// </summary>
        IInvokeObject IKernelControlManagerBase.invokeObject { get { return ((IKernelControlManagerBase)m_wrappedInterface).invokeObject; } }

        /// <summary>
        /// The three path getters pass straight through without invoke and without logging.
        /// </summary>
        public string localFilesPath { get { return m_wrappedInterface.localFilesPath; } }
        public string localFamilyFilesPath { get { return m_wrappedInterface.localFamilyFilesPath; } }
        public string localModuleFilesPath { get { return m_wrappedInterface.localModuleFilesPath; } }

        /// <summary>
        /// Navigation state is read directly. The goBack and goForeward commands that change it are
        /// marshaled at the end of the class.
        /// </summary>
        public bool isGoBackPossible { get { return m_wrappedInterface.isGoBackPossible; } }

        public bool isGoForwardPossible { get { return m_wrappedInterface.isGoForwardPossible; } }
        #endregion

        #region Methods
        /// <summary>
        /// This is the pattern for void commands. Logging and forwarding both run inside the
        /// invoked delegate, so the trace line is written immediately before the wrapped call, on
        /// the same side as that call.
        /// </summary>
        public void newFile()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:newFile()");
                m_wrappedInterface.newFile();
            });
        }
        public void newFile(string a_strModuleKey, int a_nVersionNr, params string[] a_strAddCommandLineArgs)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // These Trace.Write calls ignore m_bUseLog, so the module key, version and extra
                // arguments are always written. Only the closing ")" and the line end go through
                // log and depend on the flag.
                Trace.Write("IApplicationRemoteControl:newFile(");
                Trace.Write(a_strModuleKey + "," + a_nVersionNr.ToString());
                // If a caller passes an explicit null to the params slot, this foreach throws
                // inside the delegate and the wrapped newFile is never called. An empty array just
                // writes nothing.
                foreach (string o in a_strAddCommandLineArgs)
                    Trace.Write("," + o);
                log(")");
                m_wrappedInterface.newFile(a_strModuleKey, a_nVersionNr, a_strAddCommandLineArgs);
            });
        }

        public bool loadFile()
        {
            // This is the pattern for calls with a result. ret starts at false, the delegate
            // stores the wrapped result into it, and it is read after invoke returns. The caller
            // sees the wrapped result only if the delegate has run by then; otherwise the initial
            // false comes back.
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:loadFile()");
                ret = m_wrappedInterface.loadFile();
            });
            // Logged after invoke and outside the delegate, so the traced value is exactly what
            // this method returns.
            log("\treturn " + ret.ToString());
            return ret;
        }

        public bool saveFile(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The id lookup is part of the message string and is evaluated even with logging
                // off. A null a_directoryTreeNode therefore throws NullReferenceException here,
                // before the wrapped saveFile is reached. The same holds for every method below
                // that logs a node id.
                log("IApplicationRemoteControl:saveFile(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                ret = m_wrappedInterface.saveFile(a_directoryTreeNode);
            });
            log("\treturn " + ret.ToString());
            return ret;
        }

        /// <summary>
        /// The stream is passed through untouched. This method neither reads, repositions nor
        /// disposes it, so whatever happens to it is up to the caller and the wrapped
        /// implementation.
        /// </summary>
        public void saveStream(System.IO.Stream a_stream, IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:saveStream(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                m_wrappedInterface.saveStream(a_stream, a_directoryTreeNode);
            });
        }

        public bool saveFileAs(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:saveFileAs(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                // This overload returns the wrapped result. The two-argument saveFileAs further
                // down returns nothing.
                ret = m_wrappedInterface.saveFileAs(a_directoryTreeNode);
            });
            log("\treturn " + ret.ToString());
            return ret;
        }
           
        public bool loadFile(string a_strPath)
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:loadFile(" + a_strPath + ")");
                // Goes through the IKernelControlManagerBase view of the wrapped object, so the
                // one-string loadFile declared there is the one called.
                ret = ((IKernelControlManagerBase)m_wrappedInterface).loadFile(a_strPath);
            });
            log("\treturn " + ret.ToString());
            return ret;
        }

        public bool loadFile(string a_strPath, CTroFile a_troFile, TTV4Action a_additionalTV4ActionFlags)
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The TTV4Action flags are traced with ToString. The CTroFile argument is
                // forwarded but shown only as a fixed placeholder in the message.
                log("IApplicationRemoteControl:loadFile(" + a_strPath + ",CTroFile," + a_additionalTV4ActionFlags.ToString() + ")");
                ret = m_wrappedInterface.loadFile(a_strPath, a_troFile, a_additionalTV4ActionFlags);
            });
            log("\treturn " + ret.ToString());
            return ret;
        }

        public void saveFileAs(string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The wrapped call on the next line goes through IKernelControlManagerBase and its
                // result, if any, is not used. Unlike the one-argument saveFileAs, this method
                // returns nothing.
                log("IApplicationRemoteControl:saveFileAs(" + a_strPath + "," + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                ((IKernelControlManagerBase)m_wrappedInterface).saveFileAs(a_strPath, a_directoryTreeNode);
            });
        }

        public bool checkSaveRequired()
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:checkSaveRequired()");
                // The same capture pattern as loadFile: false is returned unless the delegate has
                // already stored the wrapped answer.
                ret = m_wrappedInterface.checkSaveRequired();
            });
            log("\treturn " + ret.ToString());
            return ret;
        }

        public bool appClosing()
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:appClosing()");
                // Any appClosingEvent or appNotClosingEvent the wrapped object raises during this
                // call comes back through the forwarding handlers above, each wrapped again in
                // invokeObject.invoke.
                ret = m_wrappedInterface.appClosing();
            });
            log("\treturn " + ret.ToString());
            return ret;
        }

        public bool isModified()
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:isModified()");
                // Called through the IKernelControlManagerBase view. The result is captured like
                // the other boolean queries.
                ret = ((IKernelControlManagerBase)m_wrappedInterface).isModified();
            });
            log("\treturn " + ret.ToString());
            return ret;
        }

        public void clearModified()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:clearModified()");
                // clearModified and setModified are simple pass-throughs. The wrapper keeps no
                // modified flag of its own, so isModified always asks the wrapped object.
                m_wrappedInterface.clearModified();
            });
        }

        public void setModified()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setModified()");
                m_wrappedInterface.setModified();
            });
        }

        public void setInconsistentDeviceDataset()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setInconsistentDeviceDataset()");
                // Forwarded without arguments. The wrapper keeps no record of the inconsistent
                // state.
                m_wrappedInterface.setInconsistentDeviceDataset();
            });
        }

        public void setCommunicationParams(SortedList<string, string> a_communicationParameters)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setCommunicationParams()");
                // Each pair is traced on its own line in the SortedList's key order before
                // forwarding. A null list throws in this foreach before the wrapped call. The same
                // list instance is passed on, with no copy made here.
                foreach (KeyValuePair<string, string> p in a_communicationParameters)
                    log("\t" + p.Key + ":" + p.Value);
                m_wrappedInterface.setCommunicationParams(a_communicationParameters);
            });
        }
        
        public string getCommunicationParamameter(string a_strParameterName)
        {
            string strRet = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // This call and the name lookup below are the only result-returning calls here
                // that log nothing. strRet stays null if the delegate has not run when invoke
                // returns.
                strRet = ((IKernelControlManagerBase)m_wrappedInterface).getCommunicationParamameter(a_strParameterName);
            }
            );
            return strRet;
        }
        
        public IList<string> getCommunicationParameterNames()
        {
            IList<string> strRet = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The same capture pattern as the parameter lookup above, using the
                // IKernelControlManagerBase view.
                strRet = ((IKernelControlManagerBase)m_wrappedInterface).getCommunicationParameterNames();
            }
            );
            return strRet;
        }

        public void beginConnectToDevice(Guid a_guid, asyncCommunicationDelegate a_callback, bool a_bCheckVersionAndStatus, bool a_bShowProgress, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // A null callback is logged as {NULL} rather than dereferenced. a_bShowProgress is
                // forwarded but not traced.
                log("IApplicationRemoteControl:beginConnectToDevice(" + a_guid.ToString() + "," + (a_callback == null ? "{NULL}" : a_callback.ToString()) + "," + a_bCheckVersionAndStatus.ToString() + ")");
                // The wrapped object receives invokingAsyncCommunicationCallback instead of
                // a_callback, with { a_callback, a_tag } as its tag. That way completion is routed
                // back through invokeObject and the caller's tag is restored.
                m_wrappedInterface.beginConnectToDevice(a_guid, invokingAsyncCommunicationCallback, a_bCheckVersionAndStatus, a_bShowProgress, new object[] { a_callback, a_tag });
            });
        }
        
        public void beginDisconnectFromDevice(Guid a_guid, asyncCommunicationDelegate a_callback, bool a_bShowProgress, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginDisconnectFromDevice(" + a_guid.ToString() + "," + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                // The disconnect call uses the same callback substitution and tag packing as the
                // connect call above.
                m_wrappedInterface.beginDisconnectFromDevice(a_guid, invokingAsyncCommunicationCallback, a_bShowProgress, new object[] { a_callback, a_tag });
            });
        }

        public void beginReadCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The wrapped call on the next line goes through IKernelControlManagerBase with
                // the substituted callback and the packed { a_callback, a_tag } tag.
                log("IApplicationRemoteControl:beginReadCompleteDevice(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                ((IKernelControlManagerBase)m_wrappedInterface).beginReadCompleteDevice(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }
        
        public void beginWriteCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag, bool a_bAlwaysConfirmCompleteWrite)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The packed tag on the next line has a third element,
                // a_bAlwaysConfirmCompleteWrite. invokingAsyncCommunicationCallback reads only
                // elements 0 and 1, so the flag reaches the wrapped code only through its own
                // trailing parameter.
                log("IApplicationRemoteControl:beginWriteCompleteDevice(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                ((IKernelControlManagerBase)m_wrappedInterface).beginWriteCompleteDevice(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag, a_bAlwaysConfirmCompleteWrite }, a_bAlwaysConfirmCompleteWrite);
            });
        }

        public void beginReadCurrentDirectory(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginReadCurrentDirectory(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                // The current-directory and current-selection read and write calls all share the
                // substitution pattern. Only the wrapped method differs.
                m_wrappedInterface.beginReadCurrentDirectory(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public void beginWriteCurrentDirectory(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginWriteCurrentDirectory(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                m_wrappedInterface.beginWriteCurrentDirectory(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public void beginReadCurrentSelectedTreeNodes(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginReadCurrentSelectedTreeNodes(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                m_wrappedInterface.beginReadCurrentSelectedTreeNodes(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public void beginWriteCurrentSelectedTreeNodes(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginWriteCurrentSelectedTreeNodes(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                m_wrappedInterface.beginWriteCurrentSelectedTreeNodes(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public void beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The node ids are traced one per line after the opening line, and the remaining
                // arguments follow on a separate line. A null list throws in the foreach before
                // the wrapped call, and any null entry throws on its id.
                log("IApplicationRemoteControl:beginReadTreeNodes(");
                foreach (IBaseTreeNode n in a_treeNodes)
                    log("\t" + n.id.ToString());
                log("," + a_bIncludeChildren.ToString() + "," + a_bShowProgress.ToString() + "," + a_bCheckStatus.ToString() + "," + a_bIgnoreCommExceptions.ToString() + "," + a_GUIModeHandling.ToString() + "," + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                ((IKernelControlManagerBase)m_wrappedInterface).beginReadTreeNodes(a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_GUIModeHandling, invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public void beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, bool a_bCheckInvalidValues, bool a_bAlwaysConfirmCompleteWrite, bool a_bAbortOnFirstError, object a_tag)
        {

            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginWriteTreeNodes(");
                foreach (IBaseTreeNode n in a_treeNodes)
                    log("\t" + n.id.ToString());
                // It traces every argument except the tag, which travels only inside the packed
                // array. a_tag is the last parameter of this method, and the wrapped call receives
                // { a_callback, a_tag } in that final position.
                log("," + a_bIncludeChildren.ToString() + "," + a_bShowProgress.ToString() + "," + a_bCheckStatus.ToString() + "," + a_bIgnoreCommExceptions.ToString() + "," + a_GUIModeHandling.ToString() + "," + (a_callback == null ? "{NULL}" : a_callback.ToString()) + "," + a_bCheckInvalidValues.ToString() + "," + a_bAlwaysConfirmCompleteWrite.ToString() + "," + a_bAbortOnFirstError.ToString()+ ")");
                ((IKernelControlManagerBase)m_wrappedInterface).beginWriteTreeNodes(a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_GUIModeHandling, invokingAsyncCommunicationCallback, a_bCheckInvalidValues, a_bAlwaysConfirmCompleteWrite, a_bAbortOnFirstError, new object[] { a_callback, a_tag });
            });
        }
        
        public void goOnline()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The goOnline and goOffline calls on the next lines go through
                // IApplicationControlManagerBase. Resulting isOnlineModeChangedEvent or
                // onlineModeProblemEvent notifications return through the forwarding handlers.
                log("IApplicationRemoteControl:goOnline()");
                ((IApplicationControlManagerBase)m_wrappedInterface).goOnline();
            });
        }

        public void goOffline()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:goOffline()");
                ((IApplicationControlManagerBase)m_wrappedInterface).goOffline();
            });
        }

        public void pauseDatabaseProcessing()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:pauseDatabaseProcessing()");
                // Pause and resume are forwarded one to one. The wrapper does no counting or
                // pairing of its own.
                m_wrappedInterface.pauseDatabaseProcessing();
            });
        }

        public void resumeDatabaseProcessing()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:resumeDatabaseProcessing()");
                m_wrappedInterface.resumeDatabaseProcessing();
            });
        }

        public void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The add and remove online-mode calls go through IApplicationControlManagerBase.
                // A null directory throws in the id lookup before the wrapped call.
                log("IApplicationRemoteControl:addDirectoryToOnlineMode(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                ((IApplicationControlManagerBase)m_wrappedInterface).addDirectoryToOnlineMode(a_directoryTreeNode);
            });
        }

        public void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:removeDirectoryFromOnlineMode(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                ((IApplicationControlManagerBase)m_wrappedInterface).removeDirectoryFromOnlineMode(a_directoryTreeNode);
            });
        }

        public void beginExecuteDelegateInCommunicationThread(Delegate a_method, params object[] a_args)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // a_method is forwarded as given, without the callback substitution used by the
                // begin* communication calls, so this class does not route it back through
                // invokeObject. A null a_method throws in the message, and the arguments are not
                // traced.
                log("IApplicationRemoteControl:beginExecuteDelegateInCommunicationThread(" + a_method.ToString() + ",...)");
                m_wrappedInterface.beginExecuteDelegateInCommunicationThread(a_method, a_args);
            });
        }

        public void beginShowConnectionDialog(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginShowConnectionDialog(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                // The connection, addressing and server dialog calls use the same callback
                // substitution and { a_callback, a_tag } packing as the communication calls.
                m_wrappedInterface.beginShowConnectionDialog(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public void beginShowAddressingDialog(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginShowAddressingDialog(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                m_wrappedInterface.beginShowAddressingDialog(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public void beginShowServerDialog(asyncCommunicationDelegate a_callback, object a_tag)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:beginShowServerDialog(" + (a_callback == null ? "{NULL}" : a_callback.ToString()) + ")");
                m_wrappedInterface.beginShowServerDialog(invokingAsyncCommunicationCallback, new object[] { a_callback, a_tag });
            });
        }

        public bool openDirectory(IBaseDirectoryTreeNode a_directory)
        {
            bool ret = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:openDirectory(" + ((IBaseTreeNode)a_directory).id.ToString() + ")");
                // Called through IApplicationControlManagerBase. The result is captured and traced
                // after invoke like the other boolean calls.
                ret = ((IApplicationControlManagerBase)m_wrappedInterface).openDirectory(a_directory);
            });
            log("\treturn " + ret.ToString());
            return ret;
        }

        public void previewOpenDirectory(ITV4DirectoryTreeNode a_directory)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The parameter is an ITV4DirectoryTreeNode, so it is cast to IBaseTreeNode only
                // to read its id for the message.
                log("IApplicationRemoteControl:previewOpenDirectory(" + ((IBaseTreeNode)a_directory).id.ToString() + ")");
                m_wrappedInterface.previewOpenDirectory(a_directory);
            });
        }

        public void editCurrentSelectedTreeNodes()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:editCurrentSelectedTreeNodes()");
                // The current-selection edits (edit, default, min, max) take no arguments. They
                // act on whatever the wrapped object's currentSelectedTreeNodes holds when the
                // delegate runs, not when this method is called.
                m_wrappedInterface.editCurrentSelectedTreeNodes();
            });
        }

        public void setCurrentSelectedTreeNodesToDefault()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setCurrentSelectedTreeNodesToDefault()");
                m_wrappedInterface.setCurrentSelectedTreeNodesToDefault();
            });
        }

        public void setCurrentSelectedTreeNodesToMin()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setCurrentSelectedTreeNodesToMin()");
                m_wrappedInterface.setCurrentSelectedTreeNodesToMin();
            });
        }

        public void setCurrentSelectedTreeNodesToMax()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setCurrentSelectedTreeNodesToMax()");
                m_wrappedInterface.setCurrentSelectedTreeNodesToMax();
            });
        }

        public void setCurrentDirectoryToDefault()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setCurrentDirectoryToDefault()");
                m_wrappedInterface.setCurrentDirectoryToDefault();
            });
        }

        public void setTreeNodesToMin(IList<IBaseTreeNode> a_treeNodes)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setTreeNodesToMin(");
                // This method and its max and default counterparts trace each id inside the
                // delegate and then call through IKernelControlManagerBase. A null list throws
                // before the wrapped call, while an empty list is forwarded as is.
                foreach (IBaseTreeNode n in a_treeNodes)
                    log("\t" + n.id.ToString());
                log(")");
                ((IKernelControlManagerBase)m_wrappedInterface).setTreeNodesToMin(a_treeNodes);
            });
        }

        public void setTreeNodesToMax(IList<IBaseTreeNode> a_treeNodes)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setTreeNodesToMax(");
                foreach (IBaseTreeNode n in a_treeNodes)
                    log("\t" + n.id.ToString());
                log(")");
                ((IKernelControlManagerBase)m_wrappedInterface).setTreeNodesToMax(a_treeNodes);
            });
        }

        public void setTreeNodesToDefault(IList<IBaseTreeNode> a_treeNodes)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:setTreeNodesToDefault(");
                foreach (IBaseTreeNode n in a_treeNodes)
                    log("\t" + n.id.ToString());
                log(")");
                ((IKernelControlManagerBase)m_wrappedInterface).setTreeNodesToDefault(a_treeNodes);
            });
        }

        public VersionConversionMode versionConversionMode
        {
            get
            {
                // The getter is not marshaled. The setter is.
                return m_wrappedInterface.versionConversionMode;
            }
            set
            {
                invokeObject.invoke((Delegate)(MethodInvoker)delegate()
                {
                    // Logged inside the delegate, so the trace line appears only when the
                    // assignment is actually about to run.
                    log("IApplicationRemoteControl:versionConversionMode=" + value.ToString());
                    m_wrappedInterface.versionConversionMode = value;
                });
            }
        }

        public bool convertVersion(int a_nVersionNr, out bool a_bCurrentDirectoryConverted, out bool a_bSelectedTreeNodesConverted, out bool a_bCurrentCommTreeNodesConverted)
        {
            bool ret = false;
            // Out parameters cannot be used inside an anonymous method in C#, so the three flags
            // go into locals. The delegate fills them, and they are copied to the out parameters
            // after invoke. Each flag is false unless the wrapped call set it.
            bool bCurrentDirectoryConverted = false;
            bool bSelectedTreeNodesConverted = false;
            bool bCurrentCommTreeNodesConverted = false;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:convertVersion(" + a_nVersionNr.ToString() + ")");
                ret = m_wrappedInterface.convertVersion(a_nVersionNr, out bCurrentDirectoryConverted, out bSelectedTreeNodesConverted, out bCurrentCommTreeNodesConverted);
            });
            // Traced before the copy to the out parameters. The values are the same, because the
            // locals are not touched in between.
            log("\treturn " + ret.ToString() + " (a_bCurrentDirectoryConverted=" + bCurrentDirectoryConverted.ToString() + ",a_bSelectedTreeNodesConverted=" + bSelectedTreeNodesConverted.ToString() + ",a_bCurrentCommTreeNodesConverted" + bCurrentCommTreeNodesConverted.ToString() + ")");
            a_bCurrentDirectoryConverted = bCurrentDirectoryConverted;
            a_bSelectedTreeNodesConverted = bSelectedTreeNodesConverted;
            a_bCurrentCommTreeNodesConverted = bCurrentCommTreeNodesConverted;
            return ret;
        }
        
        public void loadDefaults()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:loadDefaults()");
                // Any defaultsLoadedEvent the wrapped object raises reaches subscribers through
                // its forwarding handler.
                m_wrappedInterface.loadDefaults();
            });
        }

        public void printDirectory(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The wrapped print call on the next line goes through IKernelControlManagerBase.
                // printViewContent below calls the wrapped object directly.
                log("IApplicationRemoteControl:printDirectory(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                ((IKernelControlManagerBase)m_wrappedInterface).printDirectory(a_directoryTreeNode);
            });
        }
        
        public void printViewContent(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:printViewContent(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                m_wrappedInterface.printViewContent(a_directoryTreeNode);
            });
        }
        
        public void printFrameworkElement(object a_frameworkElement)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // Typed as object. The null-conditional lets a null element be traced as an empty
                // string and still be forwarded.
                log("IApplicationRemoteControl:printFrameworkElement(" + a_frameworkElement?.ToString() + ")");
                m_wrappedInterface.printFrameworkElement(a_frameworkElement);
            });
        }

        public void exportFileDialog(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:exportFileDialog(" + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                m_wrappedInterface.exportFileDialog(a_directoryTreeNode);
            });
        }

        public void exportFile(string a_strFilename, IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The file name is traced as given. It is not checked or changed before
                // forwarding.
                log("IApplicationRemoteControl:exportFile(" + a_strFilename + "," + ((IBaseTreeNode)a_directoryTreeNode).id.ToString() + ")");
                m_wrappedInterface.exportFile(a_strFilename, a_directoryTreeNode);
            });
        }

        #region Virtual database
        public ITV4DirectoryTreeNode createVirtualDirectory(IBaseDirectoryTreeNode a_ParentDirectoryTreeNode, IDirectoryType a_directoryType)
        {
            ITV4DirectoryTreeNode ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // A null a_directoryType is allowed in the message, but a null parent throws in
                // its id lookup.
                log("IApplicationRemoteControl:createVirtualDirectory(" + ((IBaseTreeNode)a_ParentDirectoryTreeNode).id.ToString() + "," + a_directoryType?.ToString() + ")");
                ret = m_wrappedInterface.createVirtualDirectory(a_ParentDirectoryTreeNode, a_directoryType);
            });
            // A null result is traced as return{null} instead of being dereferenced. Otherwise the
            // new node's id is logged. The separator and parameter creators below follow the same
            // rule.
            if (ret == null)
                log("\treturn{null}");
            else
                log("\treturn " + ((IBaseTreeNode)ret).id.ToString());
            return ret;
        }

        public ITV4TreeNode createVirtualSeparator(IBaseDirectoryTreeNode a_ParentDirectoryTreeNode)
        {
            ITV4TreeNode ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:createVirtualSeparator(" + ((IBaseTreeNode)a_ParentDirectoryTreeNode).id.ToString() + ")");
                ret = m_wrappedInterface.createVirtualSeparator(a_ParentDirectoryTreeNode);
            });
            if (ret == null)
                log("\treturn{null}");
            else
                log("\treturn " + ret.id.ToString());
            return ret;
        }

        /// <summary>
        /// a_nDesiredParameterID defaults to 0 here and is always passed on explicitly. The wrapped
        /// method's own default for it never applies through this wrapper.
        /// </summary>
        public ITV4TreeNode createVirtualValueParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment, string a_strEdit, string a_strUnit, double a_fMinValue, double a_fMaxValue, double a_fDefaultValue, string a_strCommunicationID, int a_nDesiredParameterID = 0)
        {
            ITV4TreeNode ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:createVirtualValueParameter(" + a_strName + "," + a_ParentTreeNode.id.ToString() + "," + a_treeItemFlags.ToString() + ",...)");
                ret = m_wrappedInterface.createVirtualValueParameter(a_strName, a_ParentTreeNode, a_treeItemFlags, a_strShortName, a_strComment, a_strEdit, a_strUnit, a_fMinValue, a_fMaxValue, a_fDefaultValue, a_strCommunicationID, a_nDesiredParameterID);
            });
            if (ret == null)
                log("\treturn{null}");
            else
                log("\treturn " + ret.id.ToString());
            return ret;
        }

        public ITV4TreeNode createVirtualComboParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment, string a_strUnit, double a_fMinValue, double a_fMaxValue, double a_fDefaultValue, string a_strCommunicationID, IList<CVirtualComboEntry> a_ComboOptions, int a_nDesiredParameterID = 0)
        {
            ITV4TreeNode ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // This method traces with Trace.WriteLine directly, so its lines appear whatever
                // m_bUseLog says. a_ComboOptions is forwarded but not traced.
                Trace.WriteLine("IApplicationRemoteControl:createVirtualComboParameter(" + a_strName + "," + a_ParentTreeNode.id.ToString() + "," + a_treeItemFlags.ToString() + ",...)");
                ret = m_wrappedInterface.createVirtualComboParameter(a_strName, a_ParentTreeNode, a_treeItemFlags, a_strShortName, a_strComment, a_strUnit, a_fMinValue, a_fMaxValue, a_fDefaultValue, a_strCommunicationID, a_ComboOptions, a_nDesiredParameterID);
            });
            if (ret == null)
                Trace.WriteLine("\treturn{null}");
            else
                Trace.WriteLine("\treturn " + ret.id.ToString());
            return ret;
        }

        public ITV4TreeNode createVirtualStringParameter(
            string a_strName,
            IBaseTreeNode a_ParentTreeNode,
            TTreeItemFlags a_treeItemFlags,
            string a_strShortName,
            string a_strComment,
            string a_strUnit,
            double a_fMinValue,
            double a_fMaxValue,
            string a_strDefaultValue,
            string a_strCommunicationID,
            int a_nDesiredParameterID = 0,
            int a_nMaxStringByteLength = 1024)
        {
            ITV4TreeNode ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate ()
            {
                // Like the combo creator, this bypasses m_bUseLog. a_nMaxStringByteLength, which
                // defaults to 1024, and a_nDesiredParameterID are always forwarded explicitly, so
                // the wrapper's defaults are the ones that apply.
                Trace.WriteLine("IApplicationRemoteControl:createVirtualStringParameter(" + a_strName + "," + a_ParentTreeNode.id.ToString() + "," + a_treeItemFlags.ToString() + ",...)");
                ret = m_wrappedInterface.createVirtualStringParameter(a_strName, a_ParentTreeNode, a_treeItemFlags, a_strShortName, a_strComment, a_strUnit, a_fMinValue, a_fMaxValue, a_strDefaultValue, a_strCommunicationID, a_nDesiredParameterID, a_nMaxStringByteLength);
            });
            if (ret == null)
                Trace.WriteLine("\treturn{null}");
            else
                Trace.WriteLine("\treturn " + ret.id.ToString());
            return ret;
        }

        public ITV4TreeNode addVirtualTreeNode(IBaseTreeNode a_NewParentTreeNode, IBaseTreeNode a_OriginalTreeNode, IDirectoryType a_directoryType, bool a_bCommit)
        {
            ITV4TreeNode ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // Both node arguments are dereferenced for their ids, so neither may be null.
                // a_directoryType may be null. a_bCommit is only traced and forwarded.
                log("IApplicationRemoteControl:addVirtualTreeNode(" + a_NewParentTreeNode.id.ToString() + "," + a_OriginalTreeNode.id.ToString() + "," + a_directoryType?.ToString() + "," + a_bCommit.ToString() + ")");
                ret = m_wrappedInterface.addVirtualTreeNode(a_NewParentTreeNode, a_OriginalTreeNode, a_directoryType, a_bCommit);
            });
            if (ret == null)
                log("\treturn{null}");
            else
                log("\treturn " + ret.id.ToString());
            return ret;
        }

        public IList<ITV4TreeNode> addVirtualTreeNodesWithSubParameters(ITV4DirectoryTreeNode a_ParentDirectoryTreeNode, IList<IBaseTreeNode> a_OriginalTreeNodes, IDirectoryType a_directoryType)
        {
            IList<ITV4TreeNode> ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The originals are traced only by count. The ids of the returned nodes are traced
                // one per line after invoke.
                log("IApplicationRemoteControl:addVirtualTreeNodesWithSubParameters(" + ((IBaseTreeNode)a_ParentDirectoryTreeNode).id.ToString() + "," + (a_OriginalTreeNodes.Count).ToString() + "," + a_directoryType?.ToString() + ")");
                ret = m_wrappedInterface.addVirtualTreeNodesWithSubParameters(a_ParentDirectoryTreeNode, a_OriginalTreeNodes, a_directoryType);
            });
            log("\treturn");
            foreach (IBaseTreeNode tn in ret)
                log("\t\t" + tn.id.ToString());
            return ret;
        }

        public void deleteVirtualTreeNode(IBaseTreeNode a_TreeNodeToDelete)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The node's id is read for the message, so a null node throws before the wrapped
                // delete is reached.
                log("IApplicationRemoteControl:deleteVirtualTreeNode(" + a_TreeNodeToDelete.id.ToString() + ")");
                m_wrappedInterface.deleteVirtualTreeNode(a_TreeNodeToDelete);
            });
        }

        public void reorderVirtualTreeNodes(IList<IBaseTreeNode> a_VirtualTreeNodes, IBaseTreeNode a_InsertAtVirtualTreeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The insertion target is traced with ToString rather than its id and may be null
                // in the message. The list's Count is read, so the list itself must not be null.
                log("IApplicationRemoteControl:reorderVirtualTreeNodes(" + a_VirtualTreeNodes.Count.ToString() + "," + a_InsertAtVirtualTreeNode?.ToString() + ")");
                m_wrappedInterface.reorderVirtualTreeNodes(a_VirtualTreeNodes, a_InsertAtVirtualTreeNode);
            });
        }

        public void saveVirtualTreeToDataset(CTurboDataSet a_dataset, IDirectoryType a_dirType)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:saveVirtualTreeToDataset(...," + a_dirType?.ToString() + ")");
                // The dataset is passed by reference and not traced. Only the directory type
                // appears in the message. Loading below mirrors this.
                m_wrappedInterface.saveVirtualTreeToDataset(a_dataset, a_dirType);
            });
        }

        public void loadVirtualTreeFromDataset(CTurboDataSet a_dataset, IDirectoryType a_dirType)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:loadVirtualTreeFromDataset(...," + a_dirType?.ToString() + ")");
                m_wrappedInterface.loadVirtualTreeFromDataset(a_dataset, a_dirType);
            });
        }
        #endregion

        public void doDragNDrop(
            object a_source,
            IList<IBaseTreeNode> a_nodes,
            TDragOperation a_operation)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // a_source may be null in the message. Reading a_nodes.Count requires a non-null
                // list.
                log("IApplicationRemoteControl:doDragNDrop(" + a_source?.ToString() + "," + a_nodes.Count.ToString() + "," + a_operation.ToString() + ")");
                m_wrappedInterface.doDragNDrop(a_source, a_nodes, a_operation);
            });
        }

        public void fireEvents()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:fireEvents()");
                // Events the wrapped object raises during this call reach subscribers through the
                // forwarding handlers, each wrapped again in invokeObject.invoke.
                m_wrappedInterface.fireEvents();
            });
        }

        public void fireEvents(bool a_bForce)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:fireEvents(" + a_bForce.ToString() + ")");
                // The force flag is traced and forwarded. Its meaning is left to the wrapped
                // object.
                m_wrappedInterface.fireEvents(a_bForce);
            });
        }

        public void suspendEventSystem()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:suspendEventSystem()");
                // Suspend and resume are forwarded one to one. The wrapper does not count nesting,
                // and its own forwarding handlers stay attached while the wrapped event system is
                // suspended.
                m_wrappedInterface.suspendEventSystem();
            });
        }

        public void resumeEventSystem()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:resumeEventSystem()");
                m_wrappedInterface.resumeEventSystem();
            });
        }

        public void invalidateAll()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:invalidateAll()");
                // Rebuild notifications that follow, such as allChangedEvent,
                // parametersRebuildAndTreeVisualsEvent and rebuildNothingEvent, come back through
                // their forwarding handlers.
                m_wrappedInterface.invalidateAll();
            });
        }

        public void createTreeViewContextMenuItems(ITV4DirectoryTreeNode a_Node, bool a_bOnline)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:createTreeViewContextMenuItems(" + ((IBaseTreeNode)a_Node).id.ToString() + "," + a_bOnline.ToString() + ")");
                // The node is cast to IBaseTreeNode only to read its id for the message. The
                // online flag is passed through unchanged.
                m_wrappedInterface.createTreeViewContextMenuItems(a_Node, a_bOnline);
            });
        }

        public void flashTreeNodes(IEnumerable<CFlashInfo> a_ItemsToFlash, System.Guid a_callerGUID)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // Count() from LINQ enumerates the sequence once for the message, and the same
                // sequence is then handed on. A sequence that can be enumerated only once would
                // already be consumed.
                log("IApplicationRemoteControl:flashTreeNodes(" + a_ItemsToFlash.Count().ToString() + "," + a_callerGUID.ToString() + ")");
                m_wrappedInterface.flashTreeNodes(a_ItemsToFlash, a_callerGUID);
            });
        }

        public void flashGUIElements(IList<string> a_GUIElementsToFlash)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // Only the count is traced, not the element names. A null list throws on Count
                // before forwarding.
                log("IApplicationRemoteControl:flashGUIElements(" + a_GUIElementsToFlash.Count.ToString() + ")");
                m_wrappedInterface.flashGUIElements(a_GUIElementsToFlash);
            });
        }

        public object getGUIElementRect(string a_strGUIElementName)
        {
            object ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:getGUIElementRect(" + a_strGUIElementName + ")");
                // The rectangle comes back as object, so the wrapper knows nothing of its concrete
                // type. It traces it with ToString after invoke and returns null if the delegate
                // has not run.
                ret = m_wrappedInterface.getGUIElementRect(a_strGUIElementName);
            });
            if (ret == null)
                log("\treturn{null}");
            else
                log("\treturn " + ret.ToString());
            return ret;
        }

        public object getTreeNodeRect(IBaseTreeNode a_treeNode)
        {
            object ret = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:getTreeNodeRect(" + a_treeNode.id.ToString() + ")");
                // The same capture and null-aware trace as getGUIElementRect. The node's id is
                // read for the message, so a null node throws before the wrapped call.
                ret = m_wrappedInterface.getTreeNodeRect(a_treeNode);
            });
            if (ret == null)
                log("\treturn{null}");
            else
                log("\treturn " + ret.ToString());
            return ret;
        }

        public void resetLayout()
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:resetLayout()");
                // Any resetLayoutEvent the wrapped object raises in response arrives through its
                // forwarding handler.
                m_wrappedInterface.resetLayout();
            });
        }

        public void registerCommand(string a_strCommandName, Delegate a_ExecuteCallback)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The callback is forwarded as given through the IKernelControlManagerBase view.
                // Unlike the async communication callbacks, this class does not route it through
                // invokeObject.
                log("IApplicationRemoteControl:registerCommand(" + a_strCommandName + "," + a_ExecuteCallback?.ToString() + ")");
                ((IKernelControlManagerBase)m_wrappedInterface).registerCommand(a_strCommandName, a_ExecuteCallback);
            });
        }

        public void executeCommand(string a_strCommandName, params object[] a_args)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // The arguments array is forwarded untouched and not traced. Only the command name
                // appears in the message.
                log("IApplicationRemoteControl:executeCommand(" + a_strCommandName + ",...)");
                ((IKernelControlManagerBase)m_wrappedInterface).executeCommand(a_strCommandName, a_args);
            });
        }

        public void ensureVisibilityOfTreeNode(IBaseTreeNode a_treeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:ensureVisibilityOfTreeNode(" + a_treeNode.id.ToString() + ")");
                // The node's id is read for the message, so ensureVisibilityOfTreeNode and
                // focusTreeNode both need a non-null node.
                m_wrappedInterface.ensureVisibilityOfTreeNode(a_treeNode);
            });
        }

        public void focusTreeNode(IBaseTreeNode a_treeNode)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:focusTreeNode(" + a_treeNode.id.ToString() + ")");
                m_wrappedInterface.focusTreeNode(a_treeNode);
            });
        }

        public void onContextMenuPopup(object a_sender, CContextMenuPopupEventArgs a_args)
        {
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                // Both arguments are null-tolerant in the message and forwarded unchanged. This is
                // the call direction into the wrapped object, the reverse of
                // contextMenuPopupEvent.
                log("IApplicationRemoteControl:onContextMenuPopup(" + a_sender?.ToString() + "," + a_args?.ToString() + ")");
                m_wrappedInterface.onContextMenuPopup(a_sender, a_args);
            });
        }

        public CTV4VersionInfo getVersionInfo()
        {
            // retVer is captured like the other results and keeps its initial null if the delegate
            // has not run when invoke returns.
            CTV4VersionInfo retVer = null;
            invokeObject.invoke((Delegate)(MethodInvoker)delegate()
            {
                log("IApplicationRemoteControl:getVersionInfo()");
                retVer = m_wrappedInterface.getVersionInfo();
            });
            log("\treturn " + retVer.ToString());
            return retVer;
        }

        public void goBack()
        {
            // Uses an Action-typed delegate instead of MethodInvoker. Both are parameterless and
            // return nothing, and invoke receives either one as a plain Delegate.
            invokeObject.invoke((Delegate)(Action)delegate()
            {
                log("IApplicationRemoteControl:goBack()");
                m_wrappedInterface.goBack();
            });
        }

        public void goForeward()
        {
            // The method name is spelled goForeward to match the wrapped member it calls. It is
            // marshaled through an Action like goBack.
            invokeObject.invoke((Delegate)(Action)delegate()
            {
                log("IApplicationRemoteControl:goForeward()");
                m_wrappedInterface.goForeward();
            });
        }
        #endregion
    }
}
