/*
 * A WPF user control that shows a graphic for the application control manager's current directory
 * under an expandable title bar. updateGraphic takes one of two paths. If the directory's tree
 * item has a SIF, it attaches the data model's interactive graphic, wires that graphic's callbacks
 * and online-mode event, and shows it in m_ctrlContentControl. Otherwise it reflectively calls a
 * parameterless "view" method on the tree item and displays the FrameworkElement the database
 * stores under "WpfFrameworkElement". While online, two three-second dispatcher timers repeat
 * these paths: one pushes device data to the SIF, and the other re-runs the view method. init must
 * run before updateGraphic or any handler that uses the manager, and Dispose detaches the
 * subscriptions and stops the timers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using System.Windows.Threading;
using IXRIRIO.Common;
using IXRIRIO.Common.Languages;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using System.ComponentModel;
using IXRIRIO.Udo.UserInterface.ViewModels;
using System.Windows.Controls.Primitives;
using IXRIRIO.Udo.Kernel.DataModel;
using System.Windows.Data;
using System.Reflection;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Common.Controls;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    public partial class CUdoListViewGraphicPresenter : UserControl, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised with empty arguments by m_ctrlTitleBarExpander_Expanded.
        /// </summary>
        public event EventHandler ExpanderStateChanged;

        /// <summary>
        /// Icon showing where the current graphic's values come from.
        /// handleChangedInteractiveGraphicDataSource creates it when it is null and sets its Source
        /// and Visibility.
        /// </summary>
        public static readonly DependencyProperty dataSourceImageProperty = DependencyProperty.Register("dataSourceImage", typeof(Image), typeof(CUdoListViewGraphicPresenter));
        public Image dataSourceImage
        {
            get { return (Image)GetValue(dataSourceImageProperty); }
            set { SetValue(dataSourceImageProperty, value); }
        }

        public static readonly DependencyProperty expanderButtonVisibilityProperty = DependencyProperty.Register("expanderButtonVisibility", typeof(Visibility), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility expanderButtonVisibility
        {
            get { return (Visibility)GetValue(expanderButtonVisibilityProperty); }
            set { SetValue(expanderButtonVisibilityProperty, value); }
        }

        public static readonly DependencyProperty hamburgerButtonVisibilityProperty = DependencyProperty.Register("hamburgerButtonVisibility", typeof(Visibility), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(Visibility.Visible));
        public Visibility hamburgerButtonVisibility
        {
            get { return (Visibility)GetValue(hamburgerButtonVisibilityProperty); }
            set { SetValue(hamburgerButtonVisibilityProperty, value); }
        }

        public static readonly DependencyProperty isContentEnabledProperty = DependencyProperty.Register("isContentEnabled", typeof(Boolean), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(true));
        public bool isContentEnabled
        {
            get { return (bool)GetValue(isContentEnabledProperty); }
            set { SetValue(isContentEnabledProperty, value); }
        }

        /// <summary>
        /// True only offline with a visible image, while isDataSourceImageToggleButtonVisible needs
        /// online mode, so at most one of the two is true. Both are false when the image is null or
        /// collapsed, and they are always announced together through PropertyChanged.
        /// </summary>
        public bool isDataSourceImageVisible
        {
            get
            {
                return dataSourceImage != null && (!m_applicationControlManager.isOnlineMode && dataSourceImage.Visibility == Visibility.Visible);
            }
        }

        /// <summary>
        /// Mirrors the current graphic's isOnlineModeEnabled. It is written only by updateGraphic
        /// and by the graphic's online-mode-changed handler, hence the private setter.
        /// </summary>
        public static readonly DependencyProperty isDataSourceImageToggleButtonCheckedProperty = DependencyProperty.Register("isDataSourceImageToggleButtonChecked", typeof(Boolean), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(false));
        public bool isDataSourceImageToggleButtonChecked
        {
            get { return (bool)GetValue(isDataSourceImageToggleButtonCheckedProperty); }
            private set { SetValue(isDataSourceImageToggleButtonCheckedProperty, value); }
        }

        public bool isDataSourceImageToggleButtonVisible
        {
            get
            {
                return dataSourceImage != null && (m_applicationControlManager.isOnlineMode && dataSourceImage.Visibility == Visibility.Visible);
            }
        }

        public bool isExpanded
        {
            get
            {
                return m_ctrlTitleBarExpander.IsExpanded;
            }
            set
            {
                // Records the state before the change so callers can read it back from
                // wasPreviousExpanded and restore it later.
                wasPreviousExpanded = m_ctrlTitleBarExpander.IsExpanded;
                m_ctrlTitleBarExpander.IsExpanded = value;
            }
        }

        public bool isGraphicAvailable
        {
            // With the default argument, updateGraphic returns at once while this is false, so the
            // first load must pass false.
            get { return m_ctrlContentControl.Content != null; }
        }

        public static readonly DependencyProperty isHamburgerButtonEnabledProperty = DependencyProperty.Register("isHamburgerButtonEnabled", typeof(Boolean), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(true));
        public bool isHamburgerButtonEnabled
        {
            get { return (bool)GetValue(isHamburgerButtonEnabledProperty); }
            set { SetValue(isHamburgerButtonEnabledProperty, value); }
        }

        public bool wasPreviousExpanded { get; private set; }

        /// <summary>
        /// updateGraphic replaces this default with the localized "strGraph" text, " - " and the
        /// directory name, but only once content exists.
        /// </summary>
        public static readonly DependencyProperty titleBarTextProperty = DependencyProperty.Register("titleBarText", typeof(String), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata("m_ctrlWindowStateBarTextBlock"));
        public String titleBarText
        {
            get { return (String)GetValue(titleBarTextProperty); }
            set { SetValue(titleBarTextProperty, value); }
        }

        #region Member

        /// <summary>
        /// Taken only by m_currentInteractiveGraphic_OnlineModeEnabledChanged; no other member
        /// locks on it.
        /// </summary>
        private object m_myLock = new object();
        IUdoApplicationControlManager m_applicationControlManager = null;
        private IUdoInteractiveGraphic m_currentInteractiveGraphic = null;
        /// <summary>
        /// The "view" method of the current non-SIF tree item. It is null while an interactive
        /// graphic is shown, and a null value makes the view timer stop itself on its next tick.
        /// </summary>
        private MethodInfo m_currentViewMethodInfo = null;
        DispatcherTimer m_onlineCommunicationSifTimer = null;
        DispatcherTimer m_onlineCommunicationViewTimer = null;

        #endregion Member

        #region Constructor

        public CUdoListViewGraphicPresenter()
        {
            InitializeComponent();

            // Both timers are created disabled and bound to the constructing thread's dispatcher,
            // so their ticks run on that thread.
            m_onlineCommunicationSifTimer = new DispatcherTimer(TimeSpan.FromSeconds(3), DispatcherPriority.Normal, m_onlineCommunicationSifTimer_Tick, Dispatcher.CurrentDispatcher);
            m_onlineCommunicationSifTimer.IsEnabled = false;

            m_onlineCommunicationViewTimer = new DispatcherTimer(TimeSpan.FromSeconds(3), DispatcherPriority.Normal, m_onlineCommunicationViewTimer_Tick, Dispatcher.CurrentDispatcher);
            m_onlineCommunicationViewTimer.IsEnabled = false;

            // Subscribing to this static event keeps the control reachable until Dispose
            // unsubscribes it.
            LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
        }

        #endregion Constructor


        #region Public Methods

        public void Dispose()
        {
            // Stops both timers first so that no tick runs against the graphic while it is being
            // detached.
            m_onlineCommunicationSifTimer.Stop();
            m_onlineCommunicationViewTimer.Stop();

            if (m_applicationControlManager != null)
            {
                m_applicationControlManager.isOnlineModeChangedEvent -= m_applicationControlManager_isOnlineModeChangedEvent;
            }

            if (m_currentInteractiveGraphic != null)
            {
                m_currentInteractiveGraphic.OnlineModeEnabledChanged -= new EventHandler(m_currentInteractiveGraphic_OnlineModeEnabledChanged);
                m_currentInteractiveGraphic = null;
            }

            // Clearing the content also makes isGraphicAvailable false, so a later default
            // updateGraphic call returns early.
            m_ctrlContentControl.Content = null;
            LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
        }

        #endregion Public Methods


        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion PropertyChanged


        #region Event Handling

        private void LanguageManager_LanguageChanged(object sender, System.EventArgs e)
        {
            // Re-translates the control's texts whenever the application language changes.
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
        }

        /// <summary>
        /// Unchecks the toggle button that opened the menu. HamburgerButton_Click sets
        /// PlacementTarget to that button, which is how the button is found here.
        /// </summary>
        private void ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            (sender as ContextMenu).PlacementTarget.CastTo<ToggleButton>().IsChecked = false;
        }

        private void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            ContextMenu ctrlContextMenu = sender as ContextMenu;

            // These flags tell rebuildContextMenu whether graphic-specific entries apply; both
            // stay false when no interactive graphic is attached.
            bool isInteractiveGraphic = false;
            bool hasInteractiveGraphicReadItems = false;
            if (m_currentInteractiveGraphic != null)
            {
                isInteractiveGraphic = true;
                hasInteractiveGraphicReadItems = m_currentInteractiveGraphic.getReadItemCount() > 0;
            }

            // Walks up the view-model chain: presenter view model, then its parent list view view
            // model, then that one's parent device explorer view model.
            CUdoDeviceExplorerViewModel ctrlDeviceExplorerViewModel = DataContext.CastTo<CUdoListViewGraphicPresenterViewModel>().parentViewModel.CastTo<CUdoListViewViewModel>().parentViewModel.CastTo<CUdoDeviceExplorerViewModel>();

            CUdoContextMenuManager.rebuildContextMenu(ctrlContextMenu, ctrlDeviceExplorerViewModel, this, isInteractiveGraphic, hasInteractiveGraphicReadItems);
        }

        private void HamburgerButton_Click(object sender, RoutedEventArgs e)
        {
            ToggleButton ctrlToggleButton = sender.CastTo<ToggleButton>();

            // The menu opens only on checking. Unchecking is left to ContextMenu_Closed.
            if (ctrlToggleButton.IsChecked == true)
            {
                ctrlToggleButton.ContextMenu.IsOpen = true;
                ctrlToggleButton.ContextMenu.PlacementTarget = ctrlToggleButton;
            }
        }

        /// <summary>
        /// Raised by the manager after init subscribes it. Both visibility flags depend on
        /// isOnlineMode, so both are re-announced first.
        /// </summary>
        private void m_applicationControlManager_isOnlineModeChangedEvent(
            object               sender,
            EventArgs            e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("isDataSourceImageVisible"));
                PropertyChanged(this, new PropertyChangedEventArgs("isDataSourceImageToggleButtonVisible"));
            }

            // Keeps the view timer in step with the mode. It may start while an interactive
            // graphic is shown; in that case m_currentViewMethodInfo is null and the first tick
            // stops the timer again.
            if (m_applicationControlManager.isOnlineMode == true && m_onlineCommunicationViewTimer.IsEnabled == false)
            {
                m_onlineCommunicationViewTimer.Start();
            }
            else if (m_applicationControlManager.isOnlineMode == false && m_onlineCommunicationViewTimer.IsEnabled == true)
            {
                m_onlineCommunicationViewTimer.Stop();
            }
        }

        private void m_ctrlTitleBarExpander_Expanded(
            object                                 sender,
            RoutedEventArgs                        e)
        {
            if (ExpanderStateChanged != null)
            {
                ExpanderStateChanged(this, EventArgs.Empty);
            }
        }

        private void m_currentInteractiveGraphic_OnlineModeEnabledChanged(
            object                sender, 
            EventArgs             e)
        {
            // Serializes concurrent raises of this event. The null check covers a graphic that was
            // detached before the lock was taken.
            lock (m_myLock)
            {
                if (m_currentInteractiveGraphic == null)
                {
                    return;
                }

                if (m_currentInteractiveGraphic.isOnlineModeEnabled == true)
                {
                    // Does nothing if the SIF timer already runs; otherwise it also refreshes the
                    // data-source icon.
                    startOnlineCommunicationSifTimer();

                    // The checked flag is a dependency property, so it is set through the
                    // control's Dispatcher.
                    Dispatcher.managedInvoke(new Action(() =>
                    {
                        isDataSourceImageToggleButtonChecked = true;
                    }));
                }
                else
                {
                    m_onlineCommunicationSifTimer.Stop();

                    Dispatcher.managedInvoke(new Action(() =>
                    {
                        isDataSourceImageToggleButtonChecked = false;
                    }));

                    // Going offline clears the image's RenderTransform through the manager's
                    // invokeObject.
                    m_applicationControlManager.invokeObject.invoke(new Action(() =>
                    {
                        dataSourceImage.RenderTransform = null;
                    }));
                }
            }
        }

        private void m_dataSourceImageToggleButton_Click(
            object             sender, 
            RoutedEventArgs    e)
        {
            // Passes the button's new checked state to the manager, keyed by the graphic's
            // directory tree node id. The resulting OnlineModeEnabledChanged event then starts or
            // stops the SIF timer.
            if (m_currentInteractiveGraphic != null)
            {
                ToggleButton ctrlToggleButton = sender.CastTo<ToggleButton>();
                m_applicationControlManager.setOnlineModeOfInteractiveGraphic(m_currentInteractiveGraphic.directoryTreeNodeId, ctrlToggleButton.IsChecked == true);
            }

            // Refreshes the icon and tooltip straight away, even when no graphic is attached.
            handleChangedInteractiveGraphicDataSource();
        }

        private void m_onlineCommunicationSifTimer_Tick(
            object         sender, 
            EventArgs      e)
        {
            // The timer stops itself once the graphic is gone or online mode is off, so no
            // separate stop call is needed on those paths.
            if (m_currentInteractiveGraphic == null || m_currentInteractiveGraphic.isOnlineModeEnabled == false)
            {
                m_onlineCommunicationSifTimer.Stop();
                return;
            }

            // Stamps the read time, marks the data source as Device and pushes the values to the
            // SIF. The cast needs the concrete CUdoInteractiveGraphic, or it throws
            // InvalidCastException.
            m_currentInteractiveGraphic.lastReadDateTime = DateTime.Now;

            ((CUdoInteractiveGraphic)m_currentInteractiveGraphic).dataSource = TParameterDataSource.Device;
            m_currentInteractiveGraphic.updateToSIF();
        }

        private void m_onlineCommunicationViewTimer_Tick(
            object             sender, 
            EventArgs          e)
        {
            if (m_currentViewMethodInfo == null)
            {
                m_onlineCommunicationViewTimer.Stop();
                return;
            }

            try
            {
                // Re-runs the tree item's view method and reloads whatever it stored under
                // "WpfFrameworkElement" as the displayed content.
                m_currentViewMethodInfo.Invoke(m_applicationControlManager.currentDirectory.treeItemDirectory, null);
                m_ctrlContentControl.Content = (FrameworkElement)((CBaseDatabase)m_applicationControlManager.database).getAdditionalValue("WpfFrameworkElement");
            }
            catch (Exception ex)
            {
                // Any failure, including exceptions from the view method wrapped by Invoke, is
                // stored as a red text block under the same key.
                setExceptionInfoTextBlock(m_applicationControlManager.database, ex);
            }
        }

        private void readDataMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Starts reading the interactive graphic for the current directory; the directory must
            // be a CUdoDirectoryTreeNode for the cast to succeed.
            m_applicationControlManager.beginReadInteractiveGraphicOfDirectory((CUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory);
        }

        #endregion Event Handling


        #region Methods

        /// <summary>
        /// Gets the desired height of the garphic in pixel.
        /// </summary>
        /// <returns>The desired height of the grahpic in pixel.</returns>
        public double getDesiredHeight()
        {
            // DesiredSize holds a value once updateGraphic has measured the content. With no
            // content, the control collapses itself and reports zero height.
            if (m_ctrlContentControl.Content != null)
            {
                return ((FrameworkElement)m_ctrlContentControl.Content).DesiredSize.Height;
            }
            else
            {
                this.Visibility = Visibility.Collapsed;
                return 0.0;
            }
        }

        private void handleChangedInteractiveGraphicDataSource()
        {
            // Callers such as the graphic's onDataSourceChangedAction may run on other threads, so
            // the method reposts itself to the UI thread and returns.
            if (Dispatcher.CheckAccess() == false)
            {
                Dispatcher.BeginInvoke(new Action(handleChangedInteractiveGraphicDataSource));
                return;
            }

            if (dataSourceImage == null)
            {
                dataSourceImage = new Image();
            }

            if (m_currentInteractiveGraphic != null)
            {
                dataSourceImage.Visibility = Visibility.Visible;

                CUdoListViewGraphicPresenterViewModel ctrlListViewGraphicPresenter = DataContext.CastTo<CUdoListViewGraphicPresenterViewModel>();

                // Picks the icon and tooltip from the data source. For example, Device with online
                // mode enabled shows "DynamicValueIcon" with the cyclic-refresh tooltip, Device
                // offline shows "DeviceIcon", IO shows "DatabaseIcon", and any other value
                // collapses the image.
                switch (m_currentInteractiveGraphic.dataSource)
                {
                    case TParameterDataSource.IO:
                        dataSourceImage.Source = CUdoUserInterfaceResources.RESOURCE_DICTIONARY["DatabaseIcon"].CastTo<ImageSource>();
                        ctrlListViewGraphicPresenter.graphicStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strDatasetParamValueState");
                        break;

                    case TParameterDataSource.Device:
                        if (m_currentInteractiveGraphic.isOnlineModeEnabled == true)
                        {
                            dataSourceImage.Source = CUdoUserInterfaceResources.RESOURCE_DICTIONARY["DynamicValueIcon"].CastTo<ImageSource>();
                            ctrlListViewGraphicPresenter.graphicStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strCyclicRefreshParamValueState");
                        }
                        else
                        {
                            dataSourceImage.Source = CUdoUserInterfaceResources.RESOURCE_DICTIONARY["DeviceIcon"].CastTo<ImageSource>();
                            ctrlListViewGraphicPresenter.graphicStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strDeviceParamValueState");
                        }
                        break;

                    default:
                        dataSourceImage.Visibility = Visibility.Collapsed;
                        break;
                }

                // Clears any leftover transform on the image.
                dataSourceImage.RenderTransform = null;
            }
            else
            {
                dataSourceImage.Visibility = Visibility.Collapsed;
                dataSourceImage.Source = null;
            }

            // Image visibility feeds both computed flags, so bindings are told to re-read them.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("isDataSourceImageVisible"));
                PropertyChanged(this, new PropertyChangedEventArgs("isDataSourceImageToggleButtonVisible"));
            }

        }

        private void handleChangedLastReadDateTime()
        {
            if (Dispatcher.CheckAccess() == false)
            {
                Dispatcher.BeginInvoke(new Action(handleChangedLastReadDateTime));
                return;
            }

            if (m_currentInteractiveGraphic != null)
            {
                // Any read time after MinValue yields a tooltip of the localized
                // "LastUpdateDateTime" prefix plus the time, and rotates the icon. The else-if
                // branch covers only MinValue, whose Ticks are 0, and clears the tooltip.
                if (m_currentInteractiveGraphic.lastReadDateTime > DateTime.MinValue)
                {
                    DataContext.CastTo<CUdoListViewGraphicPresenterViewModel>().lastReadDateTimeToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("LastUpdateDateTime") + m_currentInteractiveGraphic.lastReadDateTime.ToString();

                    CUdoAnimations.rotateDynamicValueImage(dataSourceImage);
                }
                else if (m_currentInteractiveGraphic.lastReadDateTime.Ticks == 0)
                {
                    DataContext.CastTo<CUdoListViewGraphicPresenterViewModel>().lastReadDateTimeToolTip = string.Empty;
                }
            }
        }

        private void handleChangedLastWrittenDateTime()
        {
            if (Dispatcher.CheckAccess() == false)
            {
                Dispatcher.BeginInvoke(new Action(handleChangedLastWrittenDateTime));
                return;
            }

            if (m_currentInteractiveGraphic != null)
            {
                // Same rule as the read time, without the icon animation.
                if (m_currentInteractiveGraphic.lastWrittenDateTime > DateTime.MinValue)
                {
                    DataContext.CastTo<CUdoListViewGraphicPresenterViewModel>().lastWrittenDateTimeToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("LastUpdateDateTime") + m_currentInteractiveGraphic.lastWrittenDateTime.ToString();
                }
                else if (m_currentInteractiveGraphic.lastWrittenDateTime.Ticks == 0)
                {
                    DataContext.CastTo<CUdoListViewGraphicPresenterViewModel>().lastWrittenDateTimeToolTip = string.Empty;
                }
            }
        }

        /// <summary>
        /// Initializes this CUdoListViewGraphicPresenter.
        /// </summary>
        /// <param name="a_applicationControlManager">IUdoApplicationControlManager that is used for executing and managing IO calls.</param>
        internal void init(IUdoApplicationControlManager a_applicationControlManager)
        {
            // Calling this more than once adds the online-mode handler again, and Dispose removes
            // only one subscription.
            m_applicationControlManager = a_applicationControlManager;
            m_applicationControlManager.isOnlineModeChangedEvent += m_applicationControlManager_isOnlineModeChangedEvent;
        }

        private void setExceptionInfoTextBlock(IApplicationInfo a_applicationInfo, Exception a_exception)
        {
            // Reflective Invoke wraps exceptions from the called method in
            // TargetInvocationException, so the inner message is the one shown.
            string strExceptionsMessage = a_exception is TargetInvocationException ? ((TargetInvocationException)a_exception).InnerException.Message : a_exception.Message;
            // Stored under the same key that updateGraphic and the view timer read as content, so
            // the error replaces the graphic.
            a_applicationInfo.setAdditionalValue("WpfFrameworkElement", new TextBlock() { Text = strExceptionsMessage, Foreground = Brushes.Red });
        }

        private void startOnlineCommunicationSifTimer()
        {
            // Three guards keep the timer from starting without an online-enabled graphic and from
            // being started twice.
            if (m_currentInteractiveGraphic == null)
            {
                return;
            }

            if (m_currentInteractiveGraphic.isOnlineModeEnabled == false)
            {
                return;
            }

            if (m_onlineCommunicationSifTimer.IsEnabled == true)
            {
                return;
            }
            else
            {
                m_onlineCommunicationSifTimer.Start();
                m_applicationControlManager.invokeObject.invoke(new Action(() =>
                {
                    handleChangedInteractiveGraphicDataSource();
                }));
            }
        }

        public void updateGraphic(bool a_checkIfGraphicIsAvailable = true)
        {
            // Returns early when no content is shown yet and the check is requested, and always
            // returns when no directory is selected.
            if (a_checkIfGraphicIsAvailable && isGraphicAvailable == false)
            {
                return;
            }

            if (m_applicationControlManager.currentDirectory == null)
            {
                return;
            }

            try
            {
                if (m_applicationControlManager.currentDirectory.treeItemDirectory.hasSIF == true)
                {
                    // A SIF graphic replaces any view method, which also makes a running view
                    // timer stop on its next tick.
                    if (m_currentViewMethodInfo != null)
                    {
                        m_currentViewMethodInfo = null;
                    }

                    // Drops the binding of this control's Visibility to the previous content. It
                    // is bound again at the end once new content exists.
                    BindingOperations.ClearBinding(this, UIElement.VisibilityProperty);

                    IUdoInteractiveGraphic curInterActiveGraphic = ((IUdoKernelControlManager)m_applicationControlManager).dataModel.getInteractiveGraphic(m_applicationControlManager.currentDirectory.id);
                    
                    // On a switch to a different graphic, the old one is hidden, detached and its
                    // SIF timer stopped. The same graphic is kept as is.
                    if (curInterActiveGraphic != m_currentInteractiveGraphic && m_currentInteractiveGraphic != null)
                    {
                        m_currentInteractiveGraphic.hide();

                        m_currentInteractiveGraphic.OnlineModeEnabledChanged -= new EventHandler(m_currentInteractiveGraphic_OnlineModeEnabledChanged);
                        m_currentInteractiveGraphic = null;
                        m_onlineCommunicationSifTimer.Stop();
                    }

                    m_currentInteractiveGraphic = curInterActiveGraphic;

                    // These callbacks let the graphic report changes. Each handler marshals itself
                    // to the UI thread.
                    m_currentInteractiveGraphic.onDataSourceChangedAction = new Action(handleChangedInteractiveGraphicDataSource);
                    m_currentInteractiveGraphic.onLastReadDateTimeChangedAction = new Action(handleChangedLastReadDateTime);
                    m_currentInteractiveGraphic.onLastWrittenDateTimeChangedAction = new Action(handleChangedLastWrittenDateTime);

                    // Removing before adding leaves exactly one subscription when updateGraphic
                    // runs again for the same graphic. Removing an absent handler does nothing.
                    m_currentInteractiveGraphic.OnlineModeEnabledChanged -= new EventHandler(m_currentInteractiveGraphic_OnlineModeEnabledChanged);
                    m_currentInteractiveGraphic.OnlineModeEnabledChanged += new EventHandler(m_currentInteractiveGraphic_OnlineModeEnabledChanged);

                    isDataSourceImageToggleButtonChecked = m_currentInteractiveGraphic.isOnlineModeEnabled;

                    // Pushes values to the SIF before the graphic is shown in the content control.
                    m_currentInteractiveGraphic.updateToSIF();

                    if (m_currentInteractiveGraphic != null)
                    {
                        m_currentInteractiveGraphic.show(m_ctrlContentControl);

                        if (m_currentInteractiveGraphic.isOnlineModeEnabled == true)
                        {
                            startOnlineCommunicationSifTimer();
                        }
                    }
                }
                else
                {
                    // Non-SIF path: detaches any interactive graphic and clears the stored
                    // element, so a stale element is not shown if the view method stores none.
                    if (m_currentInteractiveGraphic != null)
                    {
                        m_currentInteractiveGraphic.hide();
                        m_currentInteractiveGraphic.OnlineModeEnabledChanged -= new EventHandler(m_currentInteractiveGraphic_OnlineModeEnabledChanged);

                        m_currentInteractiveGraphic = null;
                    }

                    ((CBaseDatabase)m_applicationControlManager.database).setAdditionalValue("WpfFrameworkElement", null);

                    // GetMethod returns null when no public "view" exists. GetParameters then
                    // throws, and so does a "view" that takes parameters; both end in the outer
                    // catch, which shows the message.
                    m_currentViewMethodInfo = m_applicationControlManager.currentDirectory.treeItemDirectory.GetType().GetMethod("view");
                    if (m_currentViewMethodInfo.GetParameters().Length != 0)
                    {
                        throw new InvalidOperationException("No parameters required!");
                    }

                    try
                    {
                        m_currentViewMethodInfo.Invoke(m_applicationControlManager.currentDirectory.treeItemDirectory, null);

                        if (m_applicationControlManager.isOnlineMode == true && m_onlineCommunicationViewTimer.IsEnabled == false)
                        {
                            m_onlineCommunicationViewTimer.Start();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Keeps a failing view call local, so the error text block stored here
                        // still becomes the content on the next line.
                        setExceptionInfoTextBlock(m_applicationControlManager.database, ex);
                    }

                    // The view method is expected to store a FrameworkElement under this key;
                    // anything else makes the cast fail into the outer catch.
                    m_ctrlContentControl.Content = (FrameworkElement)((CBaseDatabase)m_applicationControlManager.database).getAdditionalValue("WpfFrameworkElement");
                }
            }
            catch (Exception ex)
            {
                // Any other failure shows its message as content and detaches the graphic's
                // online-mode handler.
                setExceptionInfoTextBlock(m_applicationControlManager.database, ex);
                m_ctrlContentControl.Content = (FrameworkElement)((CBaseDatabase)m_applicationControlManager.database).getAdditionalValue("WpfFrameworkElement");

                if (m_currentInteractiveGraphic != null)
                {
                    m_currentInteractiveGraphic.OnlineModeEnabledChanged -= new EventHandler(m_currentInteractiveGraphic_OnlineModeEnabledChanged);
                }
                m_currentInteractiveGraphic = null;
            }

            // With content present, the title is set and this control's visibility follows the
            // content's visibility. The content is measured with unbounded size so
            // getDesiredHeight returns its natural height.
            if (m_ctrlContentControl.Content != null)
            {
                titleBarText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strGraph") + " - " + m_applicationControlManager.currentDirectory.treeItemDirectory.name;

                BindingOperations.SetBinding(this, UIElement.VisibilityProperty, new Binding() { Source = m_ctrlContentControl.Content, Path = new PropertyPath("Visibility") });
                ((FrameworkElement)m_ctrlContentControl.Content).Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }

            // Refreshes the data-source icon and both time tooltips for the new state.
            handleChangedInteractiveGraphicDataSource();
            handleChangedLastReadDateTime();
            handleChangedLastWrittenDateTime();
        }
        #endregion Methods
    }
}
