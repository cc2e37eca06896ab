/*
 * Feeds a status bar with connection state, data source, communication activity, overall parameter
 * state, user level and memory usage, exposed as bindable properties that raise a change
 * notification only when the value really changes. The constructor subscribes to control-manager
 * and view-manager events. The client, communication and language handlers are attached only once
 * the client reports Connected. Each handler that is off the invoke object's thread re-posts
 * itself through beginInvoke and returns, so property updates run on that thread. The shutdown
 * event detaches everything again, and a language change re-runs the update methods so the
 * localized texts are fetched anew.
 */
using System;
using System.Windows.Input;

namespace IXRIRIO.Udo.UserInterface.ViewModels
{
    #region Using Directives

    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using IXRIRIO.BaseResourceManager;
    using IXRIRIO.Common;
    using IXRIRIO.Udo.BaseInterfacesAndTypes;
    using IXRIRIO.Udo.Kernel;
    using IXRIRIO.Udo.Kernel.Communication;

    #endregion

    /// <summary>
    /// View model behind the status bar; it holds no data of its own beyond cached display values,
    /// re-deriving them from applicationControlManager and the event arguments it receives.
    /// </summary>
    public class CUdoStatusBarViewModel : CUdoViewModelBase
    {
        #region Static Members
        /// <summary>
        /// Images are static and shared by all instances, so the setters can compare them by
        /// reference; the connection images are chosen by updateConnectionStateImageAndText from
        /// the communication's connectionStatus.
        /// </summary>
        private static readonly ImageSource CONNECTED_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/Connected.ico", System.UriKind.RelativeOrAbsolute));
        private static readonly ImageSource CONNECTING_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/Connecting.ico", System.UriKind.RelativeOrAbsolute));
        private static readonly ImageSource DISCONNECTED_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/Disconnected.ico", System.UriKind.RelativeOrAbsolute));
        private static readonly ImageSource DISCONNECTING_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/Disconnecting.ico", System.UriKind.RelativeOrAbsolute));
        private static readonly ImageSource DISTURBED_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/DisconnectedDisturbed.ico", System.UriKind.RelativeOrAbsolute));
        private static readonly ImageSource STAND_BY_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/stand by.ico", System.UriKind.RelativeOrAbsolute)); 
        /// <summary>
        /// Database image is the data-source default and the offline, unlocked result of
        /// updateDataSourceStateImageAndText; device and locked images cover the other three cases
        /// there.
        /// </summary>
        private static readonly ImageSource DATABASE_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/Database.ico"));
        private static readonly ImageSource DEVICE_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/device.ico", System.UriKind.RelativeOrAbsolute));
        private static readonly ImageSource LOCKED_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/Locked.ico", System.UriKind.RelativeOrAbsolute));
        private static readonly ImageSource SYNCHRONIZED_IMAGE = new BitmapImage(new System.Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/Images/Synchronized.ico", System.UriKind.RelativeOrAbsolute));
        #endregion

        #region Members

        /// <summary>
        /// Backing fields start at false or null and change only through their property setters, so
        /// each change raises its notification.
        /// </summary>
        private bool m_bIsCommunicationInProgress;
        private bool m_bIsDatasetUnequalToDevice;
        private bool m_bIsDirectModeActive;
        private bool m_bIsMemoryUsageTextVisible;
        private string m_strConnectionStateText;
        private string m_strOverallParameterValueStateToolTipText;
        private string m_strUserLevel;

        #endregion

        #region Construction

        /// <summary>
        /// Only the always-present manager events are hooked here; the communication, lock and
        /// language handlers need a connected client and are added in client_Connected.
        /// </summary>
        internal CUdoStatusBarViewModel(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel)
            :
            base(a_applicationControlManager, a_parentViewModel)
        {
            #region Initialize Commands

            // The command can execute only while the device exposes a condensed-state link target
            // node, the same test used by isCondensedStateLinkTargetTreeNodeAvailable.
            BrowseToCondensedStateLinkTargetCommand = new CUdoRelayCommand(obj => BrowseToCondensedStateLinkTargetCommandAction(), obj => applicationControlManager.device.condensedStateLinkTargetTreeNode != null);

            #endregion

            // App Control Manager
            applicationControlManager.client.Connected += client_Connected;
            // Online mode decides between device and data-set texts, so a mode change needs only
            // the data-source refresh.
            applicationControlManager.isOnlineModeChangedEvent += applicationControlManager_isOnlineModeChangedEvent;
            // Shutdown is the single place where every subscription made here and in
            // client_Connected is removed.
            applicationControlManager.IsShuttingDown += applicationControlManager_IsShuttingDown;

            // ViewManager
            applicationViewManager.RootValueStateChanged += applicationViewManager_RootValueStateChanged;
        }


        #endregion

        /// <summary>
        /// Re-evaluates image and text for the data source whenever the application switches
        /// between online and offline mode.
        /// </summary>
        private void applicationControlManager_isOnlineModeChangedEvent(object sender, EventArgs e)
        {
            // Same pattern in every handler: when called off the invoking thread the handler
            // queues itself with the same sender and arguments and returns, so the body below runs
            // only on the invoking thread.
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_isOnlineModeChangedEvent), sender, e);
                return;
            }

            updateDataSourceStateImageAndText();
        }

        /// <summary>
        /// Detaches all handlers so the control manager, view manager and language manager stop
        /// calling into this instance once shutdown starts.
        /// </summary>
        private void applicationControlManager_IsShuttingDown(object sender, EventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_IsShuttingDown), sender, e);
                return;
            }

            // Removes the language handler that client_Connected attached.
            CLanguageManager.LanguageChanged -= CLanguageManager_LanguageChanged;

            applicationControlManager.client.Connected -= client_Connected;
            applicationControlManager.isOnlineModeChangedEvent -= applicationControlManager_isOnlineModeChangedEvent;
            applicationControlManager.IsShuttingDown -= applicationControlManager_IsShuttingDown;

            applicationViewManager.RootValueStateChanged -= applicationViewManager_RootValueStateChanged;

            // These handlers exist only if client_Connected ran, so the client and communication
            // objects are checked for null before detaching from them.
            if (applicationControlManager.client != null)
            {
                applicationControlManager.client.IsLockedChanged -= client_IsLockedChanged;
            }
            if (applicationControlManager.communication != null)
            {
                applicationControlManager.communication.ConnectionStatusChanged -= communication_ConnectionStatusChanged;
                applicationControlManager.communication.CommunicationCommandStarted -= communication_CommunicationCommandStarted;
                applicationControlManager.communication.CommunicationCommandFinished -= communication_CommunicationCommandFinished;
            }
        }

        #region Properties

        #region PUBLIC

        /// <summary>
        /// Starts out showing the disconnected image until the first connection status update
        /// arrives.
        /// </summary>
        private ImageSource m_connectionStateImage = DISCONNECTED_IMAGE;
        public ImageSource connectionStateImage
        {
            get { return m_connectionStateImage; }
            private set
            {
                // Reference comparison suffices because only the shared static images are ever
                // assigned; assigning the image already shown raises no notification.
                if (ReferenceEquals(value, m_connectionStateImage))
                {
                    return;
                }
                m_connectionStateImage = value;
                raisePropertyChangedEvent("connectionStateImage");
            }
        }

        /// <summary>
        /// Localized name of the current connection status, looked up with the key prefix
        /// "ConnectionStates.".
        /// </summary>
        public string connectionStateText
        {
            get { return m_strConnectionStateText; }
            private set
            {
                if (value == m_strConnectionStateText)
                {
                    return;
                }
                m_strConnectionStateText = value;
                raisePropertyChangedEvent("connectionStateText");
            }
        }

        /// <summary>
        /// Bound to the status bar element that navigates to the device's condensed-state link
        /// target; assigned once in the constructor.
        /// </summary>
        public ICommand BrowseToCondensedStateLinkTargetCommand { get; private set; }

        /// <summary>
        /// Shows whether data comes from the data set or the device and whether it is locked; see
        /// updateDataSourceStateImageAndText.
        /// </summary>
        private ImageSource m_dataSourceImage = DATABASE_IMAGE;
        public ImageSource dataSourceImage
        {
            get { return m_dataSourceImage; }
            private set
            {
                if (ReferenceEquals(value, m_dataSourceImage))
                {
                    return;
                }
                m_dataSourceImage = value;
                raisePropertyChangedEvent("dataSourceImage");
            }
        }

        /// <summary>
        /// The initial text matches the initial database image, i.e. the offline and unlocked case,
        /// before any event has fired.
        /// </summary>
        private string m_strDataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DataSet");
        public string dataSourceText
        {
            get { return m_strDataSourceText; }
            private set
            {
                if (value == m_strDataSourceText)
                {
                    return;
                }
                m_strDataSourceText = value;
                raisePropertyChangedEvent("dataSourceText");
            }
        }

        /// <summary>
        /// One flag, not a count: CommunicationCommandStarted sets it true and
        /// CommunicationCommandFinished sets it false, however many commands were started.
        /// </summary>
        public bool isCommunicationInProgress
        {
            get { return m_bIsCommunicationInProgress; }
            private set
            {
                if (value == m_bIsCommunicationInProgress)
                {
                    return;
                }
                m_bIsCommunicationInProgress = value;
                raisePropertyChangedEvent("isCommunicationInProgress");
            }
        }

        /// <summary>
        /// Computed on each read and never announced through raisePropertyChangedEvent, so a
        /// binding sees the current value only when it reads it again.
        /// </summary>
        public bool isCondensedStateLinkTargetTreeNodeAvailable
        {
            get
            {
                return applicationControlManager.device.condensedStateLinkTargetTreeNode != null;
            }
        }

        /// <summary>
        /// Unlike most properties here the setter is public; nothing in this class assigns it, so
        /// its value comes from outside.
        /// </summary>
        public bool isDatasetUnequalToDevice
        {
            get { return m_bIsDatasetUnequalToDevice; }
            set
            {
                if (value == m_bIsDatasetUnequalToDevice)
                {
                    return;
                }
                m_bIsDatasetUnequalToDevice = value;
                raisePropertyChangedEvent("isDatasetUnequalToDevice");
            }
        }

        /// <summary>
        /// Public setter as well; this class only stores the value and raises the notification.
        /// </summary>
        public bool isDirectModeActive
        {
            get { return m_bIsDirectModeActive; }
            set
            {
                if (value == m_bIsDirectModeActive)
                {
                    return;
                }
                m_bIsDirectModeActive = value;
                raisePropertyChangedEvent("isDirectModeActive");
            }
        }

        /// <summary>
        /// Must be true before the client connects, because client_Connected checks it to decide
        /// whether to measure memory.
        /// </summary>
        public bool isMemoryUsageTextVisible
        {
            get { return m_bIsMemoryUsageTextVisible; }
            set
            {
                if (value == m_bIsMemoryUsageTextVisible)
                {
                    return;
                }
                m_bIsMemoryUsageTextVisible = value;
                raisePropertyChangedEvent("isMemoryUsageTextVisible");
            }
        }

        /// <summary>
        /// Stays "N/A" unless a connect happens while isMemoryUsageTextVisible is true.
        /// </summary>
        private string m_strMemoryUsageText = "N/A";
        public string memoryUsageText
        {
            get { return m_strMemoryUsageText; }
            private set
            {
                if (value == m_strMemoryUsageText)
                {
                    return;
                }
                m_strMemoryUsageText = value;
                raisePropertyChangedEvent("memoryUsageText");
            }
        }

        /// <summary>
        /// Starts at NotChanged and afterwards mirrors the parameterValueState carried by
        /// RootValueStateChanged.
        /// </summary>
        private EFdtParameterValueStates m_overallParameterValueState = EFdtParameterValueStates.NotChanged;
        public EFdtParameterValueStates overallParameterValueState
        {
            get { return m_overallParameterValueState; }
            private set
            {
                if (value == m_overallParameterValueState)
                {
                    return;
                }
                m_overallParameterValueState = value;
                raisePropertyChangedEvent("overallParameterValueState");
            }
        }

        /// <summary>
        /// Null whenever the overall state has no tooltip, as set in updateOverallStateToolTipText.
        /// </summary>
        public string overallParameterValueStateToolTipText
        {
            get { return m_strOverallParameterValueStateToolTipText; }
            private set
            {
                if (value == m_strOverallParameterValueStateToolTipText)
                {
                    return;
                }
                m_strOverallParameterValueStateToolTipText = value;
                raisePropertyChangedEvent("overallParameterValueStateToolTipText");
            }
        }

        /// <summary>
        /// Localized name of the user level, looked up under "UserLevels." plus the enum name of
        /// applicationControlManager.userLevel.
        /// </summary>
        public string userLevel
        {
            get { return m_strUserLevel; }
            private set
            {
                if (value == m_strUserLevel)
                {
                    return;
                }
                m_strUserLevel = value;
                raisePropertyChangedEvent("userLevel");
            }
        }
        #endregion

        #endregion
        
        #region Methods

        #region IEventReceptor Methods

        /// <summary>
        /// Runs when the client connects; from here on the lock, connection, command and language
        /// events drive the status bar.
        /// </summary>
        private void client_Connected(object sender, EventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), sender, e);
                return;
            }

            // The communication and client events are hooked only now, which is why the shutdown
            // handler checks these objects before unhooking.
            applicationControlManager.client.IsLockedChanged += client_IsLockedChanged;
            applicationControlManager.communication.ConnectionStatusChanged += communication_ConnectionStatusChanged;
            applicationControlManager.communication.CommunicationCommandStarted += communication_CommunicationCommandStarted;
            applicationControlManager.communication.CommunicationCommandFinished += communication_CommunicationCommandFinished;
            CLanguageManager.LanguageChanged += CLanguageManager_LanguageChanged;
            // The key joins the prefix and the enum name, so a level named Expert would look up
            // "UserLevels.Expert".
            userLevel = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("UserLevels." + applicationControlManager.userLevel.ToString());

            if (isMemoryUsageTextVisible)
            {
                // Reads the heap size without collecting, forces a full blocking collection of all
                // generations, waits for finalizers, then reads the size again with a further
                // collection allowed, giving a before and after figure.
                long utilization = GC.GetTotalMemory(false);
                GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                GC.WaitForPendingFinalizers();
                long collected = GC.GetTotalMemory(true);

                // Bytes are divided by 1024 with integer truncation and formatted with group
                // separators; for example 5,243,904 bytes become 5121 kB, shown as "5,121", and
                // the "0,0" pattern pads single digits, so 5 kB shows as "05".
                memoryUsageText = String.Format("Memory usage before: {0} kB, after: {1} kB",
                    (utilization / 1024).ToString("0,0"),
                    (collected / 1024).ToString("0,0")
                    );
            }
        }

        /// <summary>
        /// A change of the lock state can switch between the locked and unlocked images and texts,
        /// so the data-source display is rebuilt.
        /// </summary>
        private void client_IsLockedChanged(object sender, EventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_IsLockedChanged), sender, e);
                return;
            }

            updateDataSourceStateImageAndText();
        }

        /// <summary>
        /// Clears the activity flag on the invoking thread after a communication command ends.
        /// </summary>
        private void communication_CommunicationCommandFinished(object sender, EventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_CommunicationCommandFinished), sender, e);
                return;
            }

            isCommunicationInProgress = false;
        }

        /// <summary>
        /// Raises the activity flag on the invoking thread when a communication command begins.
        /// </summary>
        private void communication_CommunicationCommandStarted(object sender, EventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_CommunicationCommandStarted), sender, e);
                return;
            }

            isCommunicationInProgress = true;
        }

        /// <summary>
        /// The event arguments are not used: the current status is re-read from the communication
        /// object when the update runs, so the marshaled call posts the update method itself
        /// instead of this handler.
        /// </summary>
        private void communication_ConnectionStatusChanged(object sender, CUdoConnectionStatusChangedEventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new System.Action(updateConnectionStateImageAndText));
                return;
            }

             updateConnectionStateImageAndText();
        }

        #endregion

        #region Action Methods

        /// <summary>
        /// The parent is cast to CUdoContentHostViewModel to reach the device explorer; a maximized
        /// interactive graphic is restored first, then the control manager opens the link target
        /// node.
        /// </summary>
        private void BrowseToCondensedStateLinkTargetCommandAction()
        {
            var deviceExplorerViewModel = (parentViewModel as CUdoContentHostViewModel).deviceExplorerViewModel;
            if (deviceExplorerViewModel.isInteractiveGraphicMaximized)
            {
                deviceExplorerViewModel.isInteractiveGraphicMaximized = false;
            }

            applicationControlManager.openDirectory(applicationControlManager.device.condensedStateLinkTargetTreeNode);
        }

        #endregion

        /// <summary>
        /// Copies the root value state from the event before refreshing the tooltip; the tooltip
        /// method reads the property, so reversing these steps would show the text of the previous
        /// state.
        /// </summary>
        private void applicationViewManager_RootValueStateChanged(object sender, CFdtParameterValueStatusChangedEventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler<CFdtParameterValueStatusChangedEventArgs>(applicationViewManager_RootValueStateChanged), sender, e);
                return;
            }

            overallParameterValueState = e.parameterValueState;
            updateOverallStateToolTipText();
        }

        #region update UI

        /// <summary>
        /// Re-fetches every localized text: connection, data source, tooltip and user level; the
        /// memory usage text is built without localization and is left unchanged.
        /// </summary>
        private void CLanguageManager_LanguageChanged(object sender, EventArgs e)
        {
            if (applicationControlManager.invokeObject.isInvokeRequired)
            {
                applicationControlManager.invokeObject.beginInvoke(new EventHandler(CLanguageManager_LanguageChanged), sender, e);
                return;
            }

            updateConnectionStateImageAndText();
            updateDataSourceStateImageAndText();
            updateOverallStateToolTipText();

            // Same lookup as in client_Connected, repeated so the user level appears in the newly
            // selected language.
            userLevel = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("UserLevels." + applicationControlManager.userLevel.ToString());
        }

        /// <summary>
        /// The text key is "ConnectionStates." plus the status enum name; the image comes from the
        /// switch below.
        /// </summary>
        private void updateConnectionStateImageAndText()
        {
            connectionStateText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ConnectionStates." +
                                                                 applicationControlManager.communication
                                                                     .connectionStatus.ToString());
            // Five statuses have their own image; any other value, disconnected included, falls
            // through to the disconnected image.
            switch (applicationControlManager.communication.connectionStatus)
            {
                case EUdoFdtConnectionStates.CONNECTED:
                    connectionStateImage = CONNECTED_IMAGE;
                    break;
                case EUdoFdtConnectionStates.CONNECTING:
                    connectionStateImage = CONNECTING_IMAGE;
                    break;
                case EUdoFdtConnectionStates.DISCONNECTING:
                    connectionStateImage = DISCONNECTING_IMAGE;
                    break;
                case EUdoFdtConnectionStates.DISTURBED:
                    connectionStateImage = DISTURBED_IMAGE;
                    break;
                case EUdoFdtConnectionStates.STAND_BY:
                    connectionStateImage = STAND_BY_IMAGE;
                    break;
                default:
                    connectionStateImage = DISCONNECTED_IMAGE;
                    break;
            }
        }

        /// <summary>
        /// The lock is tested before online mode, so a locked client always shows the locked image
        /// and the mode only picks the text: locked and online gives "DeviceLocked", locked and
        /// offline "DataSetLocked", unlocked and online "Device", unlocked and offline "DataSet".
        /// </summary>
        private void updateDataSourceStateImageAndText()
        {
            // The client is cast to CUdoRemoteClient to read isLocked, so this method relies on
            // the client being of that type.
            if (((CUdoRemoteClient)applicationControlManager.client).isLocked && applicationControlManager.isOnlineMode)
            {
                dataSourceImage = LOCKED_IMAGE;
                dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DeviceLocked");
            }
            else if (((CUdoRemoteClient)applicationControlManager.client).isLocked && !applicationControlManager.isOnlineMode)
            {
                dataSourceImage = LOCKED_IMAGE;
                dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DataSetLocked");
            }
            else if (applicationControlManager.isOnlineMode)
            {
                dataSourceImage = DEVICE_IMAGE;
                dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Device");
            }
            else
            {
                dataSourceImage = DATABASE_IMAGE;
                dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DataSet");
            }
        }

        /// <summary>
        /// Only InvalidValue and Modified have a tooltip; every other state, NotChanged among them,
        /// sets the text to null so no tooltip is shown.
        /// </summary>
        private void updateOverallStateToolTipText()
        {
            switch (overallParameterValueState)
            {
                case EFdtParameterValueStates.InvalidValue:
                    overallParameterValueStateToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strInvalidValueStatusBarToolTip");
                    break;
                case EFdtParameterValueStates.Modified:
                    overallParameterValueStateToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strModifiedStatusBarToolTip");
                    break;
                default:
                    overallParameterValueStateToolTipText = null;
                    break;
            }
        }

        #endregion

        #endregion
    }
}
