/*
 * A WPF menu and toolbar strip for a device explorer. The constructor restores toolbar positions
 * and view-menu check states from the application settings, and Dispose writes them back. Between
 * those two calls, init must run once to attach the application control manager and the content
 * host. init creates the navigator, wires the navigation buttons to it and subscribes to
 * online-mode, directory, user-level and language events. Click handlers mostly forward to the
 * application control manager. The event handlers move to the dispatcher thread and then recompute
 * the bool dependency properties that say what can be written. A shared flag stops the user-level
 * combo box from reacting to its own refills.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Microsoft.Win32;
using IXRIRIO.Common.Languages;
using IXRIRIO.Common.Languages.Xml;
using IXRIRIO.Clr2BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

#endregion

namespace IXRIRIO.Udo.UserInterface.Controls
{
    [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
    public partial class CUdoDeviceExplorerMenu : UserControl, IDisposable, INotifyPropertyChanged, IUdoDeviceExplorerNavigationFunctions
    {
        #region Dependency Properties

        /// <summary>
        /// Each property is registered under the same name as its CLR wrapper below, so XAML
        /// bindings can use either. Registrations without metadata default to false, which is the
        /// default for bool. The wrappers have private setters, so only this control's code changes
        /// these values.
        /// </summary>
        public static readonly DependencyProperty isCurrentDirectoryWritableProperty = DependencyProperty.Register( "isCurrentDirectoryWritable", typeof( bool ), typeof( CUdoDeviceExplorerMenu ) );
        public static readonly DependencyProperty isDebuggingEnabledProperty = DependencyProperty.Register( "isDebuggingEnabled", typeof( bool ), typeof( CUdoDeviceExplorerMenu ), new FrameworkPropertyMetadata( false ) );
        /// <summary>
        /// This one defaults to true, but the constructor overwrites it with the saved setting
        /// before the control is shown.
        /// </summary>
        public static readonly DependencyProperty isInfoAreaVisibleProperty = DependencyProperty.Register( "isInfoAreaVisible", typeof( bool ), typeof( CUdoDeviceExplorerMenu ), new FrameworkPropertyMetadata( true ) );
        public static readonly DependencyProperty isRootDirectoryWritableProperty = DependencyProperty.Register( "isRootDirectoryWritable", typeof( bool ), typeof( CUdoDeviceExplorerMenu ) );
        public static readonly DependencyProperty isWriteDirectoryPossibleProperty = DependencyProperty.Register( "isWriteDirectoryPossible", typeof( bool ), typeof( CUdoDeviceExplorerMenu ) );
        public static readonly DependencyProperty isWriteModifiedDevicePossibleProperty = DependencyProperty.Register( "isWriteModifiedDevicePossible", typeof( bool ), typeof( CUdoDeviceExplorerMenu ) );
        public static readonly DependencyProperty isWriteModifiedDirectoryPossibleProperty = DependencyProperty.Register( "isWriteModifiedDirectoryPossible", typeof( bool ), typeof( CUdoDeviceExplorerMenu ) );

        #endregion Dependency Properties

        #region Properties

        /// <summary>
        /// Wraps m_navigator, which stays null until init creates it. The user-level handler and
        /// Dispose both depend on it being set.
        /// </summary>
        internal CUdoDeviceExplorerNavigator deviceExplorerNavigator
        {
            get { return m_navigator; }
            private set { m_navigator = value; }
        }

        /// <summary>
        /// This property and the three isWrite… properties are recomputed together by
        /// determineDependencyPropertyValues whenever the current directory, its flags or the
        /// online mode change.
        /// </summary>
        public Boolean isCurrentDirectoryWritable
        {
            get { return ( Boolean )GetValue( isCurrentDirectoryWritableProperty ); }
            private set { SetValue( isCurrentDirectoryWritableProperty, value ); }
        }

        /// <summary>
        /// Copied once from the application control manager in init. The debugging check box later
        /// writes to the manager only, not back to this property.
        /// </summary>
        public Boolean isDebuggingEnabled
        {
            get { return ( Boolean )GetValue( isDebuggingEnabledProperty ); }
            private set { SetValue( isDebuggingEnabledProperty, value ); }
        }

        /// <summary>
        /// Restored from settings in the constructor, changed after init only through
        /// validateInfoAreaVisibility, and saved in Dispose. The language handler reads it to pick
        /// the toggle button's tooltip text.
        /// </summary>
        public Boolean isInfoAreaVisible
        {
            get { return ( Boolean )GetValue( isInfoAreaVisibleProperty ); }
            private set { SetValue( isInfoAreaVisibleProperty, value ); }
        }

        public Boolean isRootDirectoryWritable
        {
            get { return ( Boolean )GetValue( isRootDirectoryWritableProperty ); }
            private set { SetValue( isRootDirectoryWritableProperty, value ); }
        }

        /// <summary>
        /// The three isWrite… properties come from flag checks on the current directory (directory
        /// variants) or on the root directory (device variant). See
        /// determineDependencyPropertyValues.
        /// </summary>
        public Boolean isWriteDirectoryPossible
        {
            get { return ( Boolean )GetValue( isWriteDirectoryPossibleProperty ); }
            private set { SetValue( isWriteDirectoryPossibleProperty, value ); }
        }

        public Boolean isWriteModifiedDevicePossible
        {
            get { return ( Boolean )GetValue( isWriteModifiedDevicePossibleProperty ); }
            private set { SetValue( isWriteModifiedDevicePossibleProperty, value ); }
        }

        public bool isWriteModifiedDirectoryPossible
        {
            get { return ( Boolean )GetValue( isWriteModifiedDirectoryPossibleProperty ); }
            private set { SetValue( isWriteModifiedDirectoryPossibleProperty, value ); }
        }

        #endregion Properties

        #region Public Constructors

        /// <summary>
        /// Only restores layout and check states. No manager or host is known yet, so nothing that
        /// needs them can happen before init.
        /// </summary>
        public CUdoDeviceExplorerMenu()
        {
            // Creates the XAML-named m_ctrl… fields. Every assignment below dereferences them, so
            // this call must come first.
            InitializeComponent();

            // Initialize widgets visibility according to the states stored in the settings.

            Properties.Settings e_settings = CUdoApplicationSettings.instance.settings;

            // Widgets and tool bars layout

            m_ctrlConfigurationToolBar.Band      = e_settings.ConfigurationToolBar_Band;
            // Each Band/BandIndex pair puts a toolbar back at its saved row and position within
            // its ToolBarTray.
            m_ctrlConfigurationToolBar.BandIndex = e_settings.ConfigurationToolBar_BandIndex;
            m_ctrlDeviceToolBar.Band             = e_settings.DeviceToolBar_Band;
            m_ctrlDeviceToolBar.BandIndex        = e_settings.DeviceToolBar_BandIndex;
            m_ctrlHelpToolBar.Band               = e_settings.HelpToolBar_Band;
            m_ctrlHelpToolBar.BandIndex          = e_settings.HelpToolBar_BandIndex;
            m_ctrlLoggingToolBar.Band            = e_settings.LoggingToolBar_Band;
            m_ctrlLoggingToolBar.BandIndex       = e_settings.LoggingToolBar_BandIndex;
            m_ctrlNavigationToolBar.Band         = e_settings.NavigationToolBar_Band;
            m_ctrlNavigationToolBar.BandIndex    = e_settings.NavigationToolBar_BandIndex;
            m_ctrlSearchToolBar.Band             = e_settings.SearchToolBar_Band;
            m_ctrlSearchToolBar.BandIndex        = e_settings.SearchToolBar_BandIndex;
            m_ctrlUserLevelToolBar.Band          = e_settings.UserLevelsToolBar_Band;
            m_ctrlUserLevelToolBar.BandIndex     = e_settings.UserLevelsToolBar_BandIndex;

            // Check state of view menu items according to the widgets' visibility

            m_ctrlViewConfigurationMenuItem.IsChecked = e_settings.ConfigurationToolBar_IsVisible;
            // The debugging item starts unchecked here. Its saved state is loaded only by
            // makeDebugFunctionalityVisible, whose calls exist only in builds that define DEBUG.
            m_ctrlViewDebuggingMenuItem    .IsChecked = false;
            m_ctrlViewDeviceMenuItem       .IsChecked = e_settings.DeviceToolBar_IsVisible;
            m_ctrlViewHelpMenuItem         .IsChecked = e_settings.HelpToolBar_IsVisible;
            m_ctrlViewLoggingMenuItem      .IsChecked = e_settings.LoggingToolBar_IsVisible;
            m_ctrlViewNavigationMenuItem   .IsChecked = e_settings.NavigationToolBar_IsVisible;
            m_ctrlViewSearchMenuItem       .IsChecked = e_settings.SearchToolBar_IsVisible;
            // The view toolbar's own position is restored here, together with the check states,
            // because the view menu items control it.
            m_ctrlViewToolBar              .Band      = e_settings.ViewToolBar_Band;
            m_ctrlViewToolBar              .BandIndex = e_settings.ViewToolBar_BandIndex;
            m_ctrlViewUserLevelMenuItem    .IsChecked = e_settings.UserLevelsToolBar_IsVisible;
            m_ctrlViewViewMenuItem         .IsChecked = e_settings.ViewToolBar_IsVisible;

            // Only the dependency property is set here. The content host is not told until init
            // calls validateInfoAreaVisibility, because m_udoContentHostFunctions is still null at
            // this point.
            isInfoAreaVisible = e_settings.InfoArea_IsVisible;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Subscribed at the end of init and removed in Dispose. It retranslates the control,
        /// resets every tooltip, rebuilds the documentation menus from disk and refills the
        /// user-level combo box. It reads m_applicationControlManager.device and database, so it
        /// relies on init having run.
        /// </summary>
        private void LanguageManager_LanguageChanged( object a_sender, EventArgs a_eventArgs )
        {
            // Translate the GUI using the LanguageManager

            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject( this );

            // Set tooltips

            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlAboutButton,             CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "AboutToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlDocumentationButton,     CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "DeviceDocumentationToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlConfigurationButton,     CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "DtmConfigurationToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlExportButton,            CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ExportToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlImportButton,            CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ImportToolTip" ) );
            // The tooltip names the toggle's next action. While the area is visible it offers
            // "hide", otherwise "show".
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlInfoAreaToggleButton,    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( isInfoAreaVisible ? "HideInfoAreaToggleButtonToolTip" : "ShowInfoAreaToggleButtonToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlIsLoggingEnabledToggleButton, CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "IsLoggingEnabledToolTip" ) );

            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlNavigateBackwardButton,  CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "PageBackToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlNavigateFolderUpButton,  CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "FolderUpToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlNavigateForwardButton,   CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "PageForwardToolTip" ) );

            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlOpenTraceMonitorButton,  CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "OpenTraceMonitorToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlReadDirectoryButton,     CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ReadCurrentVisibleDisplay" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlStartDebuggerButton,     CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "StartDebuggerToolTip" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlUserLevelComboBox,       CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "UserLevel" ) );
            CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlUserLevelImage,          CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "UserLevel" ) );

            // Same rule for the online toggle: while online the tooltip offers to stop cyclic
            // reading, otherwise to start it.
            if ( m_applicationControlManager != null && m_applicationControlManager.isOnlineMode )
            {
                CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlOnlineModeToggleButton, CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "StopCyclicReadingToolTip" ) );
            }
            else
            {
                CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlOnlineModeToggleButton, CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "StartCyclicReadingToolTip" ) );
            }

            // Set captions of file dialogs

            if ( m_ctrlSaveFileDialog != null )
            {
                // The export and import handlers create these dialogs lazily, so either may still
                // be null. Only dialogs that already exist get their titles retranslated here.
                m_ctrlSaveFileDialog.Title = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ExportToolTip" );
            }

            if ( m_ctrlOpenFileDialog != null )
            {
                m_ctrlOpenFileDialog.Title = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ImportToolTip" );
            }

            // Documentation:
            // If there is no 'Documentation' subfolder, disable the documentation menu item
            // and button because they enable the user to open the documentation.

            String i_strDocumentationDirectory = Path.Combine(m_applicationControlManager.device.deviceInfo.moduleDirectory, "Documentation");
            // The folder is looked up under the device module's directory each time the language
            // changes. If it is absent, both documentation entry points are disabled and the menus
            // are left as they were.
            if ( Directory.Exists( i_strDocumentationDirectory ) == false )
            {
                m_ctrlHelpDocumentationMenuItem.IsEnabled = false;
                m_ctrlDocumentationButton.IsEnabled       = false;
            }
            else
            // If there is a 'Documentation' subfolder, add an item to the help menu and to the
            // documentation context menu for each help file listed in the main table, up to the
            // first help file that does not exist in the 'Documentation' folder.
            {
                // helpNames and helpFiles are read as parallel arrays. Entry i of one pairs with
                // entry i of the other, and the loop bound comes from the names array.
                String[] i_documentationNames = m_applicationControlManager.database.currentMainTable.helpNames;
                String[] i_documentationFiles = m_applicationControlManager.database.currentMainTable.helpFiles;

                // Both menus are emptied first so that repeated language changes rebuild the lists
                // instead of appending duplicates.
                m_ctrlHelpDocumentationMenuItem.Items.Clear();
                m_ctrlDocumentationContextMenu .Items.Clear();

                for ( int i_documentationFolderCount = 0; i_documentationFolderCount < i_documentationNames.Length; i_documentationFolderCount++ )
                {
                    String i_documentationFileName = Path.Combine( i_strDocumentationDirectory, i_documentationFiles[ i_documentationFolderCount ] );
                    // The loop stops at the first missing file rather than skipping it. For files
                    // [A, B, C] with B missing, only A is listed, even if C exists.
                    if ( File.Exists( i_documentationFileName ) == false ) { break; }

                    // WPF uses '_' rather than '&' to mark an access key, so this replacement
                    // turns an ampersand in the name into the WPF marker. Tag holds the full file
                    // path that HelpMenuItem_Click passes to Process.Start.
                    MenuItem i_menuItemMenu = new MenuItem()
                    {
                        Header = i_documentationNames[ i_documentationFolderCount ].Replace( '&', '_' ),
                        Tag    = i_documentationFileName,
                        Icon   = new Image() { Source = ( ImageSource )FindResource( "PdfIcon" ), Style = FindResource( "UdoIconStyle" ) as Style }
                    };
                    i_menuItemMenu.Click += HelpMenuItem_Click;

                    // The context-menu copy wraps the name in a padded, vertically centred Label
                    // instead of using the plain string as its header. It carries the same path in
                    // Tag.
                    MenuItem i_menuItemContextMenu = new MenuItem()
                    {
                        Header = new Label() { Content = i_documentationNames[ i_documentationFolderCount ].Replace( '&', '_' ), Padding = new Thickness( 3.0 ), VerticalContentAlignment = VerticalAlignment.Center },
                        Tag    = i_documentationFileName,
                        Icon   = new Image() { Source = ( ImageSource )FindResource( "PdfIcon" ), Style = FindResource( "UdoIconStyle" ) as Style }
                    };

                    m_ctrlHelpDocumentationMenuItem.Items.Add( i_menuItemMenu );
                    m_ctrlDocumentationContextMenu. Items.Add( i_menuItemContextMenu );
                }

                // Each control is enabled only if at least one file was found. If the first listed
                // file is missing, both stay disabled even though the folder exists.
                m_ctrlHelpDocumentationMenuItem.IsEnabled = ( m_ctrlHelpDocumentationMenuItem.Items.Count   > 0 );
                m_ctrlDocumentationButton.      IsEnabled = ( m_ctrlDocumentationContextMenu.Items.Count > 0 );
            }

            // Refilled last so that the combo box shows the level names from the current level
            // table after retranslation.
            initUserLevelsComboBox();
        }

        /// <summary>
        /// Handles both the current directory's treeFlagsChangedEvent and the manager's
        /// currentDirectoryChangedEvent, which can be raised off the UI thread.
        /// </summary>
        private void currentDirectoryPropertiesChanged( object a_sender, EventArgs a_eventArgs )
        {
            if ( Dispatcher.CheckAccess() == false )
            {
                // SetValue on dependency properties needs the dispatcher thread. Invoke re-runs
                // this handler there synchronously, and the return stops the original call from
                // doing the work a second time.
                Dispatcher.Invoke( new EventHandler( currentDirectoryPropertiesChanged ), new Object[] { a_sender, a_eventArgs } );
                return;
            }

            determineDependencyPropertyValues();
        }

        /// <summary>
        /// After a user-level change the combo box is refilled, and the navigator is closed and
        /// initialised again so that navigation restarts under the new level.
        /// </summary>
        private void database_userLevelChangedEvent( object a_sender, EventArgs a_eventArgs )
        {
            initUserLevelsComboBox();
            deviceExplorerNavigator.close( true );
            deviceExplorerNavigator.init();
        }

        /// <summary>
        /// Handles documentation menu item click events.
        /// </summary>
        private void HelpMenuItem_Click( object a_sender, RoutedEventArgs a_eventArgs )
        {
            // Start the documentation

            String i_strDocumentationDirectory = ( ( MenuItem )a_sender ).Tag.ToString();
            // Process.Start with a document path opens it through the shell's file association.
            // Any failure, such as a missing file or no associated viewer, is reported as an error
            // message rather than thrown.
            try
            {
                Process.Start( i_strDocumentationDirectory );
            }
            catch ( Exception e_exception )
            {
                m_applicationControlManager.showErrorMessage( e_exception.Message );
            }
        }

        /// <summary>
        /// Marshalled to the UI thread the same way as currentDirectoryPropertiesChanged. The
        /// toggle's check state, its tooltip and the enabled state of the device actions are all
        /// synced to the manager's actual mode.
        /// </summary>
        private void m_applicationControlManager_isOnlineModeChangedEvent( object a_sender, EventArgs a_eventArgs )
        {
            if ( Dispatcher.CheckAccess() == false )
            {
                Dispatcher.Invoke( new EventHandler( m_applicationControlManager_isOnlineModeChangedEvent ), new Object[] { a_sender, a_eventArgs } );
                return;
            }

            m_ctrlOnlineModeToggleButton.IsChecked = m_applicationControlManager.isOnlineMode;

            if ( m_applicationControlManager.isOnlineMode )
            {
                CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlOnlineModeToggleButton, CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "StopCyclicReadingToolTip" ) );
                // While online, loading defaults, printing, the read-device menu and the
                // user-level toolbar are disabled. Going offline turns all four back on.
                m_ctrlDeviceLoadDefaultsMenuItem.IsEnabled = false;
                m_ctrlDevicePrintMenuItem       .IsEnabled = false;
                m_ctrlReadDeviceBaseMenuItem    .IsEnabled = false;
                m_ctrlUserLevelToolBar          .IsEnabled = false;
            }
            else
            {
                CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlOnlineModeToggleButton, CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "StartCyclicReadingToolTip" ) );
                m_ctrlDeviceLoadDefaultsMenuItem.IsEnabled = true;
                m_ctrlDevicePrintMenuItem       .IsEnabled = true;
                m_ctrlReadDeviceBaseMenuItem    .IsEnabled = true;
                m_ctrlUserLevelToolBar          .IsEnabled = true;
            }

            // The write-related flags are recomputed after every mode change, as they are after
            // directory changes.
            determineDependencyPropertyValues();
        }

        /// <summary>
        /// On an online-mode problem, only the toggle is resynced. The button then shows the mode
        /// the manager is actually in, for example unchecked again if going online failed.
        /// </summary>
        private void m_applicationControlManager_onlineModeProblemEvent( object a_sender, COnlineProblemEventArgs a_onlineProblemEventArgs )
        {
            if ( Dispatcher.CheckAccess() == false )
            {
                Dispatcher.Invoke( new EventHandler<COnlineProblemEventArgs>( m_applicationControlManager_onlineModeProblemEvent ), new Object[] { a_sender, a_onlineProblemEventArgs } );
                return;
            }

            m_ctrlOnlineModeToggleButton.IsChecked = m_applicationControlManager.isOnlineMode;
        }

        private void m_ctrlConfigurationDtmMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // One configuration dialog is created and reused. init is called on every open so that
            // it sees the manager's current settings providers.
            if ( m_configurationDialog == null ) { m_configurationDialog = new CUdoConfigurationEmbeddedDialog(); }

            m_configurationDialog.init( m_applicationControlManager.settingsProvidersList);

            // The list view is rebuilt only when the dialog closes with OK. Any other result
            // leaves the view alone.
            if ( m_applicationControlManager.showEmbeddedDialog( m_configurationDialog ) == ProviderMessageBoxResultEx.OK )
            {
                m_applicationControlManager.applicationViewManager.requestListViewRebuild();
            }
        }

        /// <summary>
        /// Prints only the directory currently shown. The device print item below passes the root
        /// directory instead.
        /// </summary>
        private void m_ctrlCurrentDirectoryPrintMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            m_applicationControlManager.printDirectory( m_applicationControlManager.currentDirectory );
        }

        private void m_ctrlDeviceLoadDefaultsMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Default values are loaded only when the warning box returns Yes. Any other result
            // leaves the data model unchanged.
            if ( m_applicationControlManager.messageBoxProvider.Show ( CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("LoadingDefaultValues"),
                                                                       CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("LoadingDefaultValuesDescription"),
                                                                       CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("WarningCaption"),
                                                                       ProviderMessageBoxButtons.YesNo,
                                                                       ProviderMessageBoxIcon.Warning,
                                                                       ProviderMessageBoxDefaultButton.Button1
                                                                     ) == ProviderMessageBoxResultEx.Yes
                )
            {
                m_applicationControlManager.dataModel.loadDefaultSettings();
            }
        }

        private void m_ctrlDevicePrintMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            m_applicationControlManager.printDirectory( m_applicationControlManager.rootDirectory );
        }

        /// <summary>
        /// A left click opens the button's context menu, anchored below the button, as a drop-down.
        /// </summary>
        private void m_ctrlDocumentationButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            m_ctrlDocumentationContextMenu.Placement = PlacementMode.Bottom;
            m_ctrlDocumentationContextMenu.PlacementTarget = m_ctrlDocumentationButton;
            m_ctrlDocumentationButton.ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Marks the normal right-click opening as handled. The documentation menu then opens only
        /// through the click handler above.
        /// </summary>
        private void m_ctrlDocumentationButton_ContextMenuOpening( object a_sender, ContextMenuEventArgs a_contextMenuEventArgs )
        {
            a_contextMenuEventArgs.Handled = true;
        }

        /// <summary>
        /// Export is refused with a notice when private dialogs are disabled. Otherwise the user
        /// settles any pending edits and then picks a target file.
        /// </summary>
        private void m_ctrlExportButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Show error message if private dialogs are not enabled.

            if ( m_applicationControlManager.arePrivateDialogsEnabled == false )
            {
                // The return after the notice means no dialog or file operation happens in that
                // case.
                m_applicationControlManager.showErrorMessage( CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strPrivateDialogsDisabledNotice" ) );
                return;
            }

            // Write current TroVis parameter tree before exporting it to a data set.

            if ( m_applicationControlManager.messageBoxProvider != null && ( ( IUdoDirectoryTreeNode )m_applicationControlManager.database.currentTreeTable.rootNode ).isModified == true )
            {
                // Asked only when a message box provider exists and the root tree node reports
                // modifications. Yes calls applyClientData and No reverts modified nodes to their
                // original values; both then go on to export. Cancel, or any other result, aborts.
                // Both casts need the manager to be a CUdoApplicationControlManager.
                switch ( m_applicationControlManager.messageBoxProvider.Show( CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSaveModifiedDataToDataSetHeader" ),
                                                                              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strSaveModifiedDataToDataSet" ),
                                                                              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "WarningCaption" ),
                                                                              ProviderMessageBoxButtons.YesNoCancel,
                                                                              ProviderMessageBoxIcon.Warning,
                                                                              ProviderMessageBoxDefaultButton.Button1
                                                                            ) )
                {
                    case ProviderMessageBoxResultEx.Yes:
                        ( ( CUdoApplicationControlManager )m_applicationControlManager ).applyClientData();
                        break;
                    case ProviderMessageBoxResultEx.No:
                        // Restore original values in the parameter tree.
                        ( ( CUdoApplicationControlManager )m_applicationControlManager ).setModifiedTreeNodesToOriginalValues();
                        break;
                    default:
                        // Skip exporting to data set.
                        return;
                }
            }

            // Select the export data set.
            if ( m_ctrlSaveFileDialog == null )
            {
                // Created on first use and kept, so later exports reopen the same dialog object
                // with its previous FileName. The filter text has the form "<translated name>
                // (*.tro_dtm)|*.tro_dtm".
                m_ctrlSaveFileDialog = new SaveFileDialog()
                {
                    Filter = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "TrovisDtmFiles" ) + " (*.tro_dtm)|*.tro_dtm",
                    Title = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ExportToolTip" )
                };
            }

            // ShowDialog returns a nullable bool. Comparing with true treats both false and null
            // as a cancel.
            if ( m_ctrlSaveFileDialog.ShowDialog() == true )
            {
                // Always saves from the root directory, so the file holds the whole device tree
                // rather than the current folder.
                m_applicationControlManager.saveFileAs( m_ctrlSaveFileDialog.FileName, m_applicationControlManager.rootDirectory );
            }
        }

        /// <summary>
        /// A new about dialog is created on every click; none is cached.
        /// </summary>
        private void m_ctrlHelpAboutMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Start a new embedded dialog for the about box.

            m_applicationControlManager.showEmbeddedDialog( new CUdoAboutEmbeddedDialog( m_applicationControlManager ) );
        }

        /// <summary>
        /// Same gate on private dialogs as export. Unlike export, nothing here checks for unsaved
        /// modifications before loading.
        /// </summary>
        private void m_ctrlImportButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Show error message if private dialogs are not enabled.

            if ( m_applicationControlManager.arePrivateDialogsEnabled == false )
            {
                m_applicationControlManager.showErrorMessage( CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "strPrivateDialogsDisabledNotice" ) );
                return;
            }

            // Select the import data set.
            if ( m_ctrlOpenFileDialog == null )
            {
                // Lazily created and reused like the save dialog, with the same filter for
                // .tro_dtm files.
                m_ctrlOpenFileDialog = new OpenFileDialog()
                {
                    Filter = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "TrovisDtmFiles" ) + " (*.tro_dtm)|*.tro_dtm",
                    Title = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ImportToolTip" )
                };
            }

            if ( m_ctrlOpenFileDialog.ShowDialog() == true )
            {
                m_applicationControlManager.loadFile( m_ctrlOpenFileDialog.FileName );
            }
        }

        /// <summary>
        /// Reads IsChecked.Value, which requires the toggle to be two-state; a null check state
        /// would throw here. The new state then flows through validateInfoAreaVisibility.
        /// </summary>
        private void m_ctrlInfoAreaToggleButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            ToggleButton toggleButton = (ToggleButton)a_sender;

            validateInfoAreaVisibility(toggleButton.IsChecked.Value);
        }

        /// <summary>
        /// A null check state counts as false when passed to the manager.
        /// </summary>
        private void m_ctrlIsDebuggingEnabledCheckBox_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            m_applicationControlManager.isDebuggingEnabled = ( ( CheckBox )a_sender ).IsChecked == true;
        }

        /// <summary>
        /// By the time Click runs, WPF has already flipped IsChecked, so the new check state
        /// decides which transition to request.
        /// </summary>
        private void m_ctrlOnlineModeToggleButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            ToggleButton toggleButton = ( ToggleButton )a_sender;

            if ( toggleButton.IsChecked == true )
            {
                m_applicationControlManager.goOnline();
            }
            else
            {
                m_applicationControlManager.goOffline();
            }

            // Resyncing from the manager undoes the visual flip when the request did not take
            // effect. For example, if goOnline fails, the button ends up unchecked.
            toggleButton.IsChecked = m_applicationControlManager.isOnlineMode;
        }

        private void m_ctrlOpenTraceMonitorButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // The trace monitor button opens the device selection wizard as an embedded dialog. A
            // new instance is created on each click.
            m_applicationControlManager.showEmbeddedDialog( new IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard.CUdoDeviceSelectionWizardEmbeddedDialog( m_applicationControlManager ) );
        }

        private void m_ctrlOpenUserLevelDialogButton_Click( object sender, RoutedEventArgs e )
        {
            // The user-level dialog is created on first use and shared with the combo box handler,
            // so both open the same instance.
            if ( m_userLevelDialog == null )
            {
                m_userLevelDialog = new CUdoUserLevelEmbeddedDialog( m_applicationControlManager.database, m_applicationControlManager.messageBoxProvider, m_applicationControlManager.device.deviceInfo.moduleFullRegistryKeyPath );
            }

            m_applicationControlManager.showEmbeddedDialog( m_userLevelDialog );
        }

        private void m_ctrlReadCurrentSelectedDirectory_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Reads only the current directory, passed as a one-element array with false as the
            // second argument.
            m_applicationControlManager.beginReadTreeNodes( new IBaseTreeNode[] { m_applicationControlManager.currentDirectory }, false );
        }

        private void m_ctrlReadDeviceMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            m_applicationControlManager.beginReadCompleteDevice();
        }

        private void m_ctrlReadDeviceWithoutGraphsMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // The "without graphs" item calls the same read as the full-device item but passes
            // false.
            m_applicationControlManager.beginReadCompleteDevice( false );
        }

        private void m_ctrlStartDebuggerButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Debugger.Launch asks the user to attach a debugger to this process.
            Debugger.Launch();
        }

        private void m_ctrlUserLevelComboBox_SelectionChanged( object a_sender, SelectionChangedEventArgs a_selectionChangedEventArgs )
        {
            // Both this handler and initUserLevelsComboBox run on the UI thread, and Monitor locks
            // are re-entrant, so the lock does not block the refill's own SelectionChanged events.
            // The initializing flag is what makes those events return early.
            lock ( m_ctrlUserLevelComboBox )
            {
                if ( m_isUserLevelComboBoxInitializing ) { return; }

                try
                {
                    // The selected item is the level name string that initUserLevelsComboBox
                    // added.
                    String  i_userLevelName     = ( String )m_ctrlUserLevelComboBox.SelectedItem;
                    Int32   i_userLevelId       = m_applicationControlManager.database.userLevel;
                    IBaseLevelTable i_userLevel = m_applicationControlManager.database.currentLevelTable;

                    // Maps the chosen name back to a level id by linear search, and the last
                    // matching name wins. For names ["Operator","Expert"] and ids [0,3], choosing
                    // "Expert" gives id 3. If nothing matches, the id stays at the active level.
                    for ( Int32 i_userLevelCount = 0; i_userLevelCount < i_userLevel.ids.Length; i_userLevelCount++ )
                    {
                        if ( i_userLevel.names[ i_userLevelCount ] == i_userLevelName )
                        {
                            i_userLevelId = i_userLevel.ids[ i_userLevelCount ];
                        }
                    }

                    // A password-protected level is never set directly. The dialog receives the
                    // level name, and the search text is cleared only when the dialog returns OK.
                    if ( CUdoUserLevelPasswordManager.isUserLevelPasswordProtected( i_userLevelId, m_applicationControlManager.device.deviceInfo.moduleFullRegistryKeyPath ) == true )
                    {
                        if ( m_userLevelDialog == null )
                        {
                            m_userLevelDialog = new CUdoUserLevelEmbeddedDialog( m_applicationControlManager.database, m_applicationControlManager.messageBoxProvider, m_applicationControlManager.device.deviceInfo.moduleFullRegistryKeyPath );
                        }

                        m_userLevelDialog.setUserLevelName( i_userLevelName );

                        if ( m_applicationControlManager.showEmbeddedDialog( m_userLevelDialog ) == ProviderMessageBoxResultEx.OK )
                        {
                            m_ctrlSearchTextBox.searchText = string.Empty;
                        }
                    }
                    else
                    {
                        // An unprotected level is written only if it differs from the active one,
                        // so reselecting the current level changes nothing.
                        if ( i_userLevelId != m_applicationControlManager.database.userLevel )
                        {
                            m_applicationControlManager.database.userLevel = i_userLevelId;
                            m_ctrlSearchTextBox.searchText = string.Empty;
                        }
                    }
                }
                catch ( Exception e_exception )
                {
                    // Any exception while switching levels is shown as a message, so the selection
                    // handler never throws to WPF.
                    m_applicationControlManager.showErrorMessage( e_exception.Message );
                }
            }

            // Runs after the lock is released. The combo box is rebuilt from the database's active
            // level, so a cancelled password dialog or a failed change snaps the selection back.
            initUserLevelsComboBox();
        }

        /// <summary>
        /// Uses the menu item's check state after the click as the requested visibility, keeping it
        /// in step with the toggle button through validateInfoAreaVisibility.
        /// </summary>
        private void m_ctrlViewInfoAreaMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            MenuItem menuItem = (MenuItem)a_sender;

            validateInfoAreaVisibility(menuItem.IsChecked);
        }

        private void m_ctrlWriteDeviceMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Writes the whole device, with no modified-only filtering.
            m_applicationControlManager.beginWriteCompleteDevice();
        }

        private void m_ctrlWriteDirectoryMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Writes every parameter of the current directory, passed as a one-element array with
            // false.
            m_applicationControlManager.beginWriteTreeNodes( new IBaseTreeNode[] { m_applicationControlManager.currentDirectory }, false );
        }

        private void m_ctrlWriteModifiedDirectoryMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Writes only modified parameters, limited to the current directory, with false as the
            // second argument.
            m_applicationControlManager.beginWriteModifiedParameterTreeNodes( new IBaseTreeNode[] { m_applicationControlManager.currentDirectory }, false );
        }

        private void m_ctrlWriteModifiedDeviceMenuItem_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Writes modified parameters from the root directory down, with true as the second
            // argument, unlike the directory variants.
            m_applicationControlManager.beginWriteModifiedParameterTreeNodes( new IBaseTreeNode[] { m_applicationControlManager.rootDirectory }, true );
        }

        /// <summary>
        /// Copies the layout and visibility of each toolbar, plus the info area state, back into
        /// the shared settings object; persisting them to storage is not done here. It then removes
        /// the language and user-level subscriptions, disposes owned children and closes the
        /// navigator. It expects init to have run, because it dereferences the manager and
        /// m_navigator.
        /// </summary>
        public void Dispose( )
        {
            Properties.Settings e_settings = CUdoApplicationSettings.instance.settings;

            e_settings.ConfigurationToolBar_IsVisible = m_ctrlViewConfigurationMenuItem.IsChecked;
            e_settings.ConfigurationToolBar_Band      = m_ctrlConfigurationToolBar.Band;
            e_settings.ConfigurationToolBar_BandIndex = m_ctrlConfigurationToolBar.BandIndex;
            // Debugging toolbar state is saved on every run, although the constructor leaves it
            // out and only makeDebugFunctionalityVisible reads it back.
            e_settings.DebuggingToolBar_IsVisible     = m_ctrlViewDebuggingMenuItem.IsChecked;
            e_settings.DebuggingToolBar_Band          = m_ctrlDebugToolBar.Band;
            e_settings.DebuggingToolBar_BandIndex     = m_ctrlDebugToolBar.BandIndex;
            e_settings.DeviceToolBar_IsVisible        = m_ctrlViewDeviceMenuItem.IsChecked;
            e_settings.DeviceToolBar_Band             = m_ctrlDeviceToolBar.Band;
            e_settings.DeviceToolBar_BandIndex        = m_ctrlDeviceToolBar.BandIndex;
            e_settings.HelpToolBar_Band               = m_ctrlHelpToolBar.Band;
            e_settings.HelpToolBar_BandIndex          = m_ctrlHelpToolBar.BandIndex;
            e_settings.HelpToolBar_IsVisible          = m_ctrlViewHelpMenuItem.IsChecked;
            e_settings.LoggingToolBar_Band            = m_ctrlLoggingToolBar.Band;
            e_settings.LoggingToolBar_BandIndex       = m_ctrlLoggingToolBar.BandIndex;
            e_settings.InfoArea_IsVisible             = isInfoAreaVisible;
            e_settings.LoggingToolBar_IsVisible       = m_ctrlViewLoggingMenuItem.IsChecked;
            e_settings.NavigationToolBar_IsVisible    = m_ctrlViewNavigationMenuItem.IsChecked;
            e_settings.NavigationToolBar_Band         = m_ctrlNavigationToolBar.Band;
            e_settings.NavigationToolBar_BandIndex    = m_ctrlNavigationToolBar.BandIndex;
            e_settings.SearchToolBar_IsVisible        = m_ctrlViewSearchMenuItem.IsChecked;
            e_settings.SearchToolBar_Band             = m_ctrlSearchToolBar.Band;
            e_settings.SearchToolBar_BandIndex        = m_ctrlSearchToolBar.BandIndex;
            e_settings.UserLevelsToolBar_IsVisible    = m_ctrlViewUserLevelMenuItem.IsChecked;
            e_settings.UserLevelsToolBar_Band         = m_ctrlUserLevelToolBar.Band;
            e_settings.UserLevelsToolBar_BandIndex    = m_ctrlUserLevelToolBar.BandIndex;
            e_settings.ViewToolBar_IsVisible          = m_ctrlViewViewMenuItem.IsChecked;
            e_settings.ViewToolBar_Band               = m_ctrlViewToolBar.Band;
            e_settings.ViewToolBar_BandIndex          = m_ctrlViewToolBar.BandIndex;

            // LanguageChanged is a static event, so its handler list keeps this control reachable
            // until the handler is removed here.
            LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
            m_applicationControlManager.database.userLevelChangedEvent -= database_userLevelChangedEvent;

            // Dispose members.

            m_ctrlSearchTextBox.Dispose( );
            // The user-level dialog exists only if it was ever opened, hence the null check. The
            // search text box is always created by XAML.
            if ( m_userLevelDialog != null ) m_userLevelDialog.Dispose( );

            // terminate the device explorer navigator:

            m_navigator.close( true );
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// In the shown code, PropertyChanged is raised only once, for "applicationControlManager"
        /// in init. The dependency properties notify through WPF's own mechanism instead.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no one is subscribed. Otherwise it raises the event with this control
        /// as the sender.
        /// </summary>
        private void onPropertyChanged( String a_strPropertyName )
        {
            if ( this.PropertyChanged != null )
            {
                this.PropertyChanged( this, new PropertyChangedEventArgs( a_strPropertyName ) );
            }
        }

        #endregion

        #region IUdoDeviceExplorerNavigationFunctions Members

        /// <summary>
        /// These three flags implement IUdoDeviceExplorerNavigationFunctions and have public
        /// setters. The navigator receives this control in init, and all three start false, so the
        /// navigation buttons stay disabled until something sets them.
        /// </summary>
        public Boolean isBackwardNavigationEnabled
        {
            get { return ( Boolean )GetValue( isBackwardNavigationEnabledProperty ); }
            set { SetValue( isBackwardNavigationEnabledProperty, value ); }
        }

        public Boolean isForwardNavigationEnabled
        {
            get { return ( Boolean )GetValue( isForwardNavigationEnabledProperty ); }
            set { SetValue( isForwardNavigationEnabledProperty, value ); }
        }

        public Boolean isFolderUpNavigationEnabled
        {
            get { return ( Boolean )GetValue( isFolderUpNavigationEnabledProperty ); }
            set { SetValue( isFolderUpNavigationEnabledProperty, value ); }
        }

        /// <summary>
        /// Defaults of false match the initial disabled state of the navigation buttons.
        /// </summary>
        public static readonly DependencyProperty isBackwardNavigationEnabledProperty = DependencyProperty.Register( "isBackwardNavigationEnabled", typeof( Boolean ), typeof( CUdoDeviceExplorerMenu ), new FrameworkPropertyMetadata( false ) );
        public static readonly DependencyProperty isForwardNavigationEnabledProperty = DependencyProperty.Register( "isForwardNavigationEnabled", typeof( Boolean ), typeof( CUdoDeviceExplorerMenu ), new FrameworkPropertyMetadata( false ) );
        public static readonly DependencyProperty isFolderUpNavigationEnabledProperty = DependencyProperty.Register( "isFolderUpNavigationEnabled", typeof( Boolean ), typeof( CUdoDeviceExplorerMenu ), new FrameworkPropertyMetadata( false ) );

        #endregion IUdoDeviceExplorerNavigationFunctions Members

        #region Private Methods

        /// <summary>
        /// Requires the current directory to be an IUdoDirectoryTreeNode, because the cast throws
        /// otherwise. The directory flags use Visible|Write against None, and the modified flags
        /// add Modified and pass Invalid as the second mask. The device flag applies the same
        /// modified check to the root directory. Afterwards both write split buttons refresh their
        /// items so their entries follow the new values.
        /// </summary>
        private void determineDependencyPropertyValues()
        {
            IUdoDirectoryTreeNode i_currentDirectory = ( IUdoDirectoryTreeNode ) m_applicationControlManager.currentDirectory;
            bool areValuesOfTreeNodeWritable = CUdoTreeNodeAnalyzer.isWriteable( i_currentDirectory );
            isWriteDirectoryPossible      = i_currentDirectory.checkFlagsOfParameters( TParameterFlags.Visible | TParameterFlags.Write, TParameterFlags.None, true );
            isWriteModifiedDirectoryPossible = i_currentDirectory.checkFlagsOfParameters( TParameterFlags.Visible | TParameterFlags.Write | TParameterFlags.Modified, TParameterFlags.Invalid, true );
            isCurrentDirectoryWritable    = CUdoTreeNodeAnalyzer.isWriteable( i_currentDirectory );
            isRootDirectoryWritable       = CUdoTreeNodeAnalyzer.isWriteable( m_applicationControlManager.rootDirectory );
            isWriteModifiedDevicePossible = m_applicationControlManager.rootDirectory.checkFlagsOfParameters( TParameterFlags.Visible | TParameterFlags.Write | TParameterFlags.Modified, TParameterFlags.Invalid, true );

            m_ctrlWriteDirectorySplitButton.determineItemChanges();
            m_ctrlWriteDeviceSplitButton.determineItemChanges();
        }

        public void init( IUdoApplicationControlManager a_applicationControlManager, IUdoContentHostFunctions a_udoContentHostFunctions )
        {
            // The manager must be stored first, because determineDependencyPropertyValues, the
            // navigator and every handler below read it.
            m_applicationControlManager = a_applicationControlManager;
            onPropertyChanged( "applicationControlManager" );

            // The content host must be set before validateInfoAreaVisibility runs further down,
            // which dereferences it.
            m_udoContentHostFunctions = a_udoContentHostFunctions;

            isDebuggingEnabled = m_applicationControlManager.isDebuggingEnabled;

            // Syncs the toggle and the write flags before any events are subscribed, so the
            // initial state does not depend on an event arriving.
            m_ctrlOnlineModeToggleButton.IsChecked = m_applicationControlManager.isOnlineMode;
            determineDependencyPropertyValues();

            // The navigator receives this control so that it can drive the navigation flags above.
            // Its three button handlers are wired before the navigator starts.
            m_navigator = new CUdoDeviceExplorerNavigator( m_applicationControlManager, this );

            m_ctrlNavigateFolderUpButton.Click += m_navigator.m_ctrlNavigateFolderUpButton_Click;
            m_ctrlNavigateBackwardButton.Click += m_navigator.m_ctrlNavigateBackwardButton_Click;
            m_ctrlNavigateForwardButton.Click  += m_navigator.m_ctrlNavigateForwardButton_Click;

            m_navigator.init();

            m_ctrlSearchTextBox.searchFunctionalityProvider = new CUdoSearchFunctionalityProvider( m_applicationControlManager );

            // Pushes the info area state restored in the constructor to the host, which was
            // unknown until now, and sets the matching tooltip.
            validateInfoAreaVisibility(isInfoAreaVisible);

            m_applicationControlManager.isOnlineModeChangedEvent += m_applicationControlManager_isOnlineModeChangedEvent;
            m_applicationControlManager.onlineModeProblemEvent   += m_applicationControlManager_onlineModeProblemEvent;
            // treeFlagsChangedEvent is subscribed on the directory that is current at this moment.
            // Later directory switches reach the same handler through
            // currentDirectoryChangedEvent. Each call to init adds these handlers again, so it is
            // meant to run once.
            m_applicationControlManager.currentDirectory.treeFlagsChangedEvent += currentDirectoryPropertiesChanged;
            m_applicationControlManager.currentDirectoryChangedEvent           += currentDirectoryPropertiesChanged;
            m_applicationControlManager.database.userLevelChangedEvent += database_userLevelChangedEvent;

            LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
        }

        /// <summary>
        /// Rebuilds the combo box from the database's current level table and selects the active
        /// level. The initializing flag is raised for the duration and reset in finally, even if
        /// the rebuild throws.
        /// </summary>
        private void initUserLevelsComboBox()
        {
            lock ( m_ctrlUserLevelComboBox )
            {
                m_isUserLevelComboBoxInitializing = true;

                try
                {
                    // fill the combo box with the names of the user levels
                    // and set the selected index to the name of the user level which is currently active:

                    m_ctrlUserLevelComboBox.Items.Clear();
                    IBaseLevelTable i_userLevel = m_applicationControlManager.database.currentLevelTable;
                    for ( Int32 i_userLevelCount = 0; i_userLevelCount < i_userLevel.ids.Length; i_userLevelCount++ )
                    {
                        Int32 i_userLevelId = i_userLevel.ids[ i_userLevelCount ];
                        // Only visible levels are added, so the selected index counts positions in
                        // this filtered list. For ids [0,1,2] with 1 hidden and 2 active, the
                        // items are [name0, name2] and the index is 1.
                        if ( i_userLevel.isVisible( i_userLevelId ) == true )
                        {
                            m_ctrlUserLevelComboBox.Items.Add( i_userLevel.names[ i_userLevelCount ] );

                            if ( i_userLevelId == m_applicationControlManager.database.userLevel )
                            {
                                m_ctrlUserLevelComboBox.SelectedIndex = m_ctrlUserLevelComboBox.Items.Count - 1;
                            }
                        }
                    }

                    // Used when the active level was not among the visible items. The selection is
                    // set to the entry at index userLevel in the names array.
                    if ( m_ctrlUserLevelComboBox.SelectedIndex < 0 )
                    {
                        m_ctrlUserLevelComboBox.SelectedItem = m_applicationControlManager.database.currentLevelTable.names[ m_applicationControlManager.database.userLevel ];
                    }

                    // if we are in online mode, the user level, print functionality and reading from the device are disabled:

                    if ( m_applicationControlManager.isOnlineMode == true )
                    {
                        // This only ever disables these items. Turning them back on is left to the
                        // online-mode handler when the manager goes offline.
                        m_ctrlDeviceLoadDefaultsMenuItem.IsEnabled = false;
                        m_ctrlDevicePrintMenuItem.       IsEnabled = false;
                        m_ctrlReadDeviceBaseMenuItem.    IsEnabled = false;
                        m_ctrlUserLevelToolBar.          IsEnabled = false;
                    }
                }
                finally
                {
                    m_isUserLevelComboBoxInitializing = false;
                }
            }
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are compiled only where DEBUG
        /// is defined. Elsewhere the debugging menu item keeps its XAML visibility.
        /// </summary>
        [Conditional( "DEBUG" )]
        private void makeDebugFunctionalityVisible()
        {
            Properties.Settings e_settings = CUdoApplicationSettings.instance.settings;

            m_ctrlViewDebuggingMenuItem.IsChecked    = e_settings.DebuggingToolBar_IsVisible;
            m_ctrlViewDebuggingMenuItem.Visibility   = Visibility.Visible;
            m_ctrlDebugToolBar.         Band         = e_settings.DebuggingToolBar_Band;
            m_ctrlDebugToolBar.         BandIndex    = e_settings.DebuggingToolBar_BandIndex;
        }

        /// <summary>
        /// Both branches tell the host the new visibility, set the toggle's tooltip to the next
        /// action and store the state for Dispose. The host must already be set by init.
        /// </summary>
        private void validateInfoAreaVisibility(bool a_isChecked)
        {
            if (a_isChecked)
            {
                m_udoContentHostFunctions.isIdentificationAreaVisible = a_isChecked;

                CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlInfoAreaToggleButton, CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "HideInfoAreaToggleButtonToolTip" ) );

                isInfoAreaVisible = true;
            }
            else
            {
                m_udoContentHostFunctions.isIdentificationAreaVisible = a_isChecked;

                CUdoApplicationLayoutTools.setEngineStyledToolTip( m_ctrlInfoAreaToggleButton, CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString( "ShowInfoAreaToggleButtonToolTip" ) );

                isInfoAreaVisible = false;
            }
        }

        #endregion Private Methods

        #region Private Fields

        /// <summary>
        /// True while initUserLevelsComboBox repopulates the combo box. The selection handler
        /// returns immediately while it is set.
        /// </summary>
        private Boolean m_isUserLevelComboBoxInitializing;

        /// <summary>
        /// Set once by init; it is null before then.
        /// </summary>
        private IUdoApplicationControlManager m_applicationControlManager;

        /// <summary>
        /// Created on first use by import and export and kept for the control's lifetime, so folder
        /// and file name choices persist between uses.
        /// </summary>
        private OpenFileDialog m_ctrlOpenFileDialog;
        private SaveFileDialog m_ctrlSaveFileDialog;

        /// <summary>
        /// Created lazily by their click handlers and reused afterwards. Only the user-level dialog
        /// is disposed in Dispose.
        /// </summary>
        private CUdoConfigurationEmbeddedDialog m_configurationDialog;
        /// <summary>
        /// Owned by this control: created in init and closed in Dispose.
        /// </summary>
        private CUdoDeviceExplorerNavigator     m_navigator;
        private IUdoContentHostFunctions        m_udoContentHostFunctions;
        private CUdoUserLevelEmbeddedDialog     m_userLevelDialog;

        #endregion
    }
}
