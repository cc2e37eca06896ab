/*
 * A WPF user control that shows a device explorer beside an embedded dialog host and ties both to
 * an application control manager handed over in init. The constructor only applies the saved
 * identification-area visibility and subscribes to language changes. init must run before the
 * settings, closing, lock and online-mode paths, which dereference the manager and the explorer.
 * It builds the explorer from the view model in DataContext, registers settings providers,
 * subscribes to manager events and opens a startup directory. Dispose undoes those subscriptions,
 * disposes the children and saves settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IXRIRIO.Common.Languages;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.UserInterface.Properties;
using IXRIRIO.Udo.UserInterface.ViewModels;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// UDO [U]ser [i]nterface content host.
    /// 
    /// Interaction logic for CUdoContentHost.xaml
    /// </summary>
    public partial class CUdoContentHost : UserControl, IDisposable, IUdoContentHostFunctions, IUdoSettingsProvider, INotifyPropertyChanged
    {
        #region STATIC FIELDS

        /// <summary>
        /// Backing store for contentElement; init assigns the device explorer to it.
        /// </summary>
        public static readonly DependencyProperty contentElementProperty =
            DependencyProperty.Register("contentElement", typeof(FrameworkElement), typeof(CUdoContentHost),
                new FrameworkPropertyMetadata());

        #endregion

        #region CONST FIELDS

        /// <summary>
        /// Serves both as the setting item id and as the resource key for its translated label;
        /// applyUiSettingsGroup matches on this same constant.
        /// </summary>
        private const string ARE_PRIVATE_DIALOGS_ENABLED_SETTING_ENTRY = "ArePrivateDialogsEnabledSettingEntry";

        /// <summary>
        /// Same dual use as the private-dialogs entry, matched in applyCommSettingsGroup.
        /// </summary>
        private const string IS_COMMUNICATION_COMPATIBILITY_MODE_ENABLED_SETTING_ENTRY =
            "IsCommunicationCompatibilityModeEnabledSettingEntry";

        #endregion

        #region FIELDS

        /// <summary>
        /// Null until init; only Dispose checks for null, every other user assumes init has run.
        /// </summary>
        private IUdoApplicationControlManager m_applicationControlManager;
        /// <summary>
        /// Decides the action-area buttons; stays StandAlone unless init supplies another type.
        /// </summary>
        private EUdoApplicationType m_udoApplicationType = EUdoApplicationType.StandAlone;

        /// <summary>
        /// Created in init, so Dispose must check it for null.
        /// </summary>
        private CUdoDeviceExplorer m_udoDeviceExplorer;

        #endregion

        #region EVENTS

        /// <summary>
        /// Re-raised from the device explorer's Closed event with this host as sender.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// Raised only from init, with the name "applicationControlManager".
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region PROPERTIES

        public FrameworkElement contentElement
        {
            get { return (FrameworkElement)GetValue(contentElementProperty); }
            set { SetValue(contentElementProperty, value); }
        }

        public CUdoEmbeddedDialogHost embeddedDialogHost
        {
            get { return m_ctrlEmbeddedDialogHost; }
        }

        #endregion

        #region METHODS

        public CUdoContentHost()
        {
            InitializeComponent();

            // Of the shared settings, only the info-area visibility is applied at construction.
            var settings = CUdoApplicationSettings.instance.settings;

            isIdentificationAreaVisible = settings.InfoArea_IsVisible;

            // Unsubscribed only in Dispose, so the handler stays attached until then.
            LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
        }

        private void LanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
        {
            // Re-applies translations to this control's texts whenever the language changes.
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
        }

        private void client_IsLockedChanged(object sender, EventArgs e)
        {
            // Lock changes may be raised off the UI thread; BeginInvoke queues this same handler
            // on the dispatcher without blocking the raiser, and the re-entered call then passes
            // this check.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new EventHandler(client_IsLockedChanged), sender, e);
                return;
            }

            determineActionAreaButtons();
        }

        private void m_applicationControlManager_isOnlineModeChangedEvent(object a_sender, EventArgs a_eventArgs)
        {
            if (!Dispatcher.CheckAccess())
            {
                // Unlike the lock handler this uses Invoke, so the raising thread waits until the
                // directory has been added or removed.
                Dispatcher.Invoke(new EventHandler(m_applicationControlManager_isOnlineModeChangedEvent), a_sender,
                    a_eventArgs);
                return;
            }

            // Mirrors the new online-mode state onto the current directory: on adds it, off
            // removes it.
            if (m_applicationControlManager.isOnlineMode)
            {
                m_applicationControlManager.addDirectoryToOnlineMode(m_applicationControlManager.currentDirectory);
            }
            else
            {
                m_applicationControlManager.removeDirectoryFromOnlineMode(
                    m_applicationControlManager.currentDirectory);
            }
        }

        private void m_ctrlUdoContentHost_MouseDown(object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs)
        {
            // Lets the embedded dialog host react to clicks anywhere on this control.
            m_ctrlEmbeddedDialogHost.onMouseDown(a_mouseButtonEventArgs);
        }

        private void m_udoDeviceExplorer_Closed(object a_sender, EventArgs a_eventArgs)
        {
            Closed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Dispose before init still works: the manager null checks skip its steps, and settings
        /// are still saved.
        /// </summary>
        public void Dispose()
        {
            m_ctrlEmbeddedDialogHost.Dispose();
            if (m_udoDeviceExplorer != null)
            {
                m_udoDeviceExplorer.Closed -= m_udoDeviceExplorer_Closed;
                m_udoDeviceExplorer.Dispose();
            }

            LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;

            if (m_applicationControlManager != null)
            {
                m_applicationControlManager.isOnlineModeChangedEvent -= m_applicationControlManager_isOnlineModeChangedEvent;
                m_applicationControlManager.client.IsLockedChanged -= client_IsLockedChanged;
            }

            var settings = CUdoApplicationSettings.instance.settings;

            // The private-dialogs flag is written back only here, unlike compatibility mode, which
            // is stored as soon as it is applied.
            if (m_applicationControlManager != null)
                settings.ArePrivateDialogsEnabled = m_applicationControlManager.arePrivateDialogsEnabled;

            settings.Save();
        }

        private void onPropertyChanged(string a_propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(a_propertyName));
        }

        #endregion

        #region IUdoContentHostFunctions IMPLEMENTATION

        #region PROPERTIES

        /// <summary>
        /// True only for Visible; both Hidden and Collapsed read as false.
        /// </summary>
        public bool isIdentificationAreaVisible
        {
            get
            {
                if (m_ctrlIdentificationArea.Visibility != Visibility.Visible)
                    return false;

                return true;
            }
            // Hiding uses Collapsed, so the area gives up its layout space.
            set { m_ctrlIdentificationArea.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// Plain auto-property; this class never reads it.
        /// </summary>
        public bool isRemotingEnabled { get; set; }

        #endregion

        #endregion

        #region IUdoSettingsProvider IMPLEMENTATION

        /// <summary>
        /// Builds two groups of one item each, seeded from the manager's current values; requires
        /// init, since the manager is used without a null check.
        /// </summary>
        public IList<CUdoSettingsGroup> getSettingGroups()
        {
            // The callback is handed this group back, letting applyUiSettingsGroup read the edited
            // item values.
            var uiSettingsGroup = new CUdoSettingsGroup("UiSettingsGroup", applyUiSettingsGroup);

            var directoryStub = new CUdoSettingItem(ARE_PRIVATE_DIALOGS_ENABLED_SETTING_ENTRY,
                CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(ARE_PRIVATE_DIALOGS_ENABLED_SETTING_ENTRY),
                m_applicationControlManager.arePrivateDialogsEnabled);

            uiSettingsGroup.items.Add(directoryStub);

            var commSettingsGroup = new CUdoSettingsGroup("CommunicationSettingsGroup", applyCommSettingsGroup);
            directoryStub =
                new CUdoSettingItem(IS_COMMUNICATION_COMPATIBILITY_MODE_ENABLED_SETTING_ENTRY,
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(
                        IS_COMMUNICATION_COMPATIBILITY_MODE_ENABLED_SETTING_ENTRY),
                    m_applicationControlManager.client.communication.isCompatibilityModeEnabled);

            commSettingsGroup.items.Add(directoryStub);

            return new List<CUdoSettingsGroup> {uiSettingsGroup, commSettingsGroup};
        }

        /// <summary>
        /// Applies only items whose id it knows; others are ignored. The value is cast to bool, so
        /// a non-bool value throws InvalidCastException.
        /// </summary>
        private void applyUiSettingsGroup(CUdoSettingsGroup a_sender)
        {
            foreach (var item in a_sender.items)
            {
                switch (item.id)
                {
                    case ARE_PRIVATE_DIALOGS_ENABLED_SETTING_ENTRY:
                        m_applicationControlManager.arePrivateDialogsEnabled = (bool)item.value;
                        break;
                }
            }
        }

        private void applyCommSettingsGroup(CUdoSettingsGroup a_sender)
        {
            foreach (var item in a_sender.items)
            {
                switch (item.id)
                {
                    case IS_COMMUNICATION_COMPATIBILITY_MODE_ENABLED_SETTING_ENTRY:
                        m_applicationControlManager.client.communication.isCompatibilityModeEnabled =
                            (bool)item.value;

                        // Persisted right away so the next init restores it, for example enabling
                        // it here makes init set the client to true again.
                        CUdoApplicationSettings.instance.settings.IsCommunicationCompatibilityModeEnabled =
                            m_applicationControlManager.client.communication.isCompatibilityModeEnabled;

                        break;
                }
            }
        }

        #endregion

        #region TOOLS

        /// <summary>
        /// Locked client gives Close only; otherwise StandAlone gives OkCancelApply and every other
        /// application type gives ApplyDiscard. Needs the manager and explorer from init.
        /// </summary>
        private void determineActionAreaButtons()
        {
            if (m_applicationControlManager.client.isLocked)
            {
                m_udoDeviceExplorer.actionAreaButtons.buttons = EUdoActionAreaButtons.Close;
            }
            else
            {
                switch (m_udoApplicationType)
                {
                    case EUdoApplicationType.StandAlone:
                        m_udoDeviceExplorer.actionAreaButtons.buttons = EUdoActionAreaButtons.OkCancelApply;
                        break;
                    default:
                        m_udoDeviceExplorer.actionAreaButtons.buttons = EUdoActionAreaButtons.ApplyDiscard;
                        break;
                }
            }
        }

        #endregion

        #region PUBLIC IMPLEMENTATION

        /// <summary>
        /// Convenience overload that starts in the manager's root directory.
        /// </summary>
        public void init(IUdoApplicationControlManager a_applicationControlManager, EUdoApplicationType a_udoApplicationType)
        {
            init(a_applicationControlManager, a_udoApplicationType, a_applicationControlManager.rootDirectory);
        }

        public void init(IUdoApplicationControlManager a_applicationControlManager, EUdoApplicationType a_udoApplicationType, IBaseDirectoryTreeNode a_startupDirectoryTreeNode)
        {
            // Rejects a null manager before any state is touched.
            m_applicationControlManager = a_applicationControlManager ??
                                          throw new ArgumentNullException(
                                              "The application control manager may not be null!");
            onPropertyChanged("applicationControlManager");
            m_udoApplicationType = a_udoApplicationType;

            m_ctrlEmbeddedDialogHost.init(m_applicationControlManager);

            // DataContext must already hold a CUdoContentHostViewModel; any other object makes
            // this cast throw.
            var viewModel = (CUdoContentHostViewModel)DataContext;

            m_udoDeviceExplorer = new CUdoDeviceExplorer(viewModel.deviceExplorerViewModel);

            m_udoDeviceExplorer.Closed += m_udoDeviceExplorer_Closed;

            // The explorer gets this host as its content-host functions and settings provider.
            m_udoDeviceExplorer.init(this);

            // Restores the saved compatibility mode before anything communicates.
            m_applicationControlManager.client.communication.isCompatibilityModeEnabled =
                CUdoApplicationSettings.instance.settings.IsCommunicationCompatibilityModeEnabled;

            // Run once here because the IsLockedChanged subscription below only covers later
            // changes.
            determineActionAreaButtons();

            contentElement = m_udoDeviceExplorer;

            // Both this control and the application settings become settings providers, so their
            // groups are collected together.
            m_applicationControlManager.settingsProvidersList.Add(this);
            m_applicationControlManager.settingsProvidersList.Add(CUdoApplicationSettings.instance);

            m_applicationControlManager.isOnlineModeChangedEvent += m_applicationControlManager_isOnlineModeChangedEvent;

            m_applicationControlManager.client.IsLockedChanged += client_IsLockedChanged;

            // Opened after the online-mode subscription, then added explicitly when already
            // online, because the handler fires only on changes.
            m_applicationControlManager.openDirectory(a_startupDirectoryTreeNode);

            if (m_applicationControlManager.isOnlineMode)
            {
                m_applicationControlManager.addDirectoryToOnlineMode(m_applicationControlManager.currentDirectory);
            }
        }

        /// <summary>
        /// Returns false only when communication is running outside online mode and the user does
        /// not answer Yes; No is the default button. On Yes the running action is aborted and
        /// closing may go ahead.
        /// </summary>
        public bool prepareForClosing()
        {
            if (m_applicationControlManager.communication.isCommunicationInProgress &&
                !m_applicationControlManager.isOnlineMode)
            {
                if (m_applicationControlManager.client.serverRelatedMessageBoxProvider.Show(
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("CommunicationInProgressWhileClosingGui"),
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("WarningCaption"),
                    ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Warning,
                    ProviderMessageBoxDefaultButton.Button2) == ProviderMessageBoxResultEx.Yes)
                {
                    m_applicationControlManager.communication.abortCurrentAction();
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
