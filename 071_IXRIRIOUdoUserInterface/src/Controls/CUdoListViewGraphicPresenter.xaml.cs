/*
 * Shows the graphic of the selected directory inside a list view expander, whose title bar holds a
 * data source icon, an online toggle button and a hamburger context menu. The owner calls init
 * once to hand over the application control manager, then calls updateGraphic on each directory
 * change. updateGraphic either shows an interactive SIF graphic in the scroll viewer or calls the
 * directory's view method by reflection and shows the element it left on the database. The current
 * interactive graphic, a 3-second DispatcherTimer and the view model are shared state: the
 * graphic's callbacks and online-mode event update the icon, tooltips and timer, and the timer
 * sends updateToSIF calls while online mode is on. Dispose detaches all of this.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TV4Interfaces;

using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;


using IXRIRIO.Udo.UserInterface.ViewModels;


namespace IXRIRIO.Udo.UserInterface.Controls
{
    public partial class CUdoListViewGraphicPresenter : UserControl, IDisposable, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Icon showing where the graphic's values come from;
        /// handleChangedInteractiveGraphicDataSource creates one when nothing has set it.
        /// </summary>
        public static readonly DependencyProperty dataSourceImageProperty = DependencyProperty.Register("dataSourceImage", typeof(Image), typeof(CUdoListViewGraphicPresenter));
        public static readonly DependencyProperty expanderButtonVisibilityProperty = DependencyProperty.Register("expanderButtonVisibility", typeof(Visibility), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty hamburgerButtonVisibilityProperty = DependencyProperty.Register("hamburgerButtonVisibility", typeof(Visibility), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty isContentEnabledProperty = DependencyProperty.Register("isContentEnabled", typeof(Boolean), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(true));
        /// <summary>
        /// Mirrors the current graphic's online mode; only this class writes it, through the
        /// private setter, from updateGraphic and the online-mode handler.
        /// </summary>
        public static readonly DependencyProperty isDataSourceImageToggleButtonCheckedProperty = DependencyProperty.Register("isDataSourceImageToggleButtonChecked", typeof(Boolean), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty isHamburgerButtonEnabledProperty = DependencyProperty.Register("isHamburgerButtonEnabled", typeof(Boolean), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty titleBarTextProperty = DependencyProperty.Register("titleBarText", typeof(String), typeof(CUdoListViewGraphicPresenter), new FrameworkPropertyMetadata("m_ctrlWindowStateBarTextBlock"));


        #region Public Events

        /// <summary>
        /// Raised with empty args by m_ctrlTitleBarExpander_Expanded.
        /// </summary>
        public event EventHandler ExpanderStateChanged;

        #endregion

        #region Public Properties

        public Image dataSourceImage
        {
            get
            {
                return (Image)this.GetValue(dataSourceImageProperty);
            }
            set
            {
                this.SetValue(dataSourceImageProperty, value);
            }
        }

        public Visibility expanderButtonVisibility
        {
            get
            {
                return (Visibility)this.GetValue(expanderButtonVisibilityProperty);
            }
            set
            {
                this.SetValue(expanderButtonVisibilityProperty, value);
            }
        }

        public Visibility hamburgerButtonVisibility
        {
            get
            {
                return (Visibility)this.GetValue(hamburgerButtonVisibilityProperty);
            }
            set
            {
                this.SetValue(hamburgerButtonVisibilityProperty, value);
            }
        }

        public Boolean isContentEnabled
        {
            get
            {
                return (Boolean)this.GetValue(isContentEnabledProperty);
            }
            set
            {
                this.SetValue(isContentEnabledProperty, value);
            }
        }

        /// <summary>
        /// Offline counterpart of isDataSourceImageToggleButtonVisible: when the icon exists and is
        /// Visible, exactly one of the two is true, chosen by the manager's online mode; otherwise
        /// both are false. Once the icon exists it reads m_applicationControlManager, so init must
        /// have run.
        /// </summary>
        public Boolean isDataSourceImageVisible
        {
            get
            {
                if (dataSourceImage == null)
                {
                    return false;
                }
                return !m_applicationControlManager.isOnlineMode && dataSourceImage.Visibility == Visibility.Visible;
            }
        }

        public Boolean isDataSourceImageToggleButtonChecked
        {
            get
            {
                return (Boolean)this.GetValue(isDataSourceImageToggleButtonCheckedProperty);
            }
            private set
            {
                this.SetValue(isDataSourceImageToggleButtonCheckedProperty, value);
            }
        }

        public Boolean isDataSourceImageToggleButtonVisible
        {
            get
            {
                if (dataSourceImage == null)
                {
                    return false;
                }
                return m_applicationControlManager.isOnlineMode && dataSourceImage.Visibility == Visibility.Visible;
            }
        }

        /// <summary>
        /// The setter first copies the expander's current state into wasPreviousExpanded, so it
        /// reports the state before the last change made through this property; expanding or
        /// collapsing in the UI does not update it.
        /// </summary>
        public Boolean isExpanded
        {
            get
            {
                return m_ctrlTitleBarExpander.IsExpanded;
            }
            set
            {
                this.wasPreviousExpanded = m_ctrlTitleBarExpander.IsExpanded;

                m_ctrlTitleBarExpander.IsExpanded = value;
            }
        }

        /// <summary>
        /// True once updateGraphic has put any content into the scroll viewer, including the red
        /// error TextBlock.
        /// </summary>
        public Boolean isGraphicAvailable
        {
            get
            {
                return m_ctrlScrollViewer.Content != null;
            }
        }

        public Boolean isHamburgerButtonEnabled
        {
            get
            {
                return (Boolean)this.GetValue(isHamburgerButtonEnabledProperty);
            }
            set
            {
                this.SetValue(isHamburgerButtonEnabledProperty, value);
            }
        }

        public Boolean wasPreviousExpanded { get; private set;  }

        public String titleBarText
        {
            get
            {
                return (String)this.GetValue(titleBarTextProperty);
            }
            set
            {
                this.SetValue(titleBarTextProperty, value);
            }
        }

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Set by init; supplies online mode, the current directory, reading and the invokeObject
        /// used to run UI work.
        /// </summary>
        private IUdoApplicationControlManager m_applicationControlManager;

        /// <summary>
        /// Graphic currently shown; its OnlineModeEnabledChanged is subscribed while it is held
        /// here and unsubscribed whenever it is replaced, dropped or disposed.
        /// </summary>
        private IUdoInteractiveGraphic m_currentInteractiveGraphic;

        /// <summary>
        /// Paces repeated updateToSIF calls while the current graphic is in online mode.
        /// </summary>
        private DispatcherTimer m_onlineCommunicationSifTimer;

        /// <summary>
        /// Taken only by m_currentInteractiveGraphic_OnlineModeEnabledChanged.
        /// </summary>
        object m_myLock = new object();

        #endregion

        #region Constructors - Destructor

        public CUdoListViewGraphicPresenter()
        {
            InitializeComponent();

            // 30000000 ticks of 100 ns give a 3-second interval. The timer uses the dispatcher of
            // the constructing thread, so Tick runs there. Tick stops the timer whenever there is
            // no graphic in online mode.
            m_onlineCommunicationSifTimer = new DispatcherTimer(new TimeSpan(30000000), DispatcherPriority.Normal, m_onlineCommunicationSifTimer_Tick, System.Windows.Threading.Dispatcher.CurrentDispatcher);
            
            // LanguageChanged is static, so Dispose must remove this handler or the event keeps
            // the control reachable.
            CLanguageManager.LanguageChanged += new EventHandler(CLanguageManager_LanguageChanged);
        }

        #endregion

        #region Public INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public IDisposable Members

        /// <summary>
        /// Clears the shown content, stops the timer so no further Tick touches the graphic, then
        /// detaches from the graphic, the manager and the language manager.
        /// </summary>
        public void Dispose()
        {
            m_ctrlScrollViewer.Content = null;

            m_onlineCommunicationSifTimer.Stop();

            if (m_currentInteractiveGraphic != null)
            {
                m_currentInteractiveGraphic.OnlineModeEnabledChanged -= m_currentInteractiveGraphic_OnlineModeEnabledChanged;
                m_currentInteractiveGraphic = null;
            }

            if (m_applicationControlManager != null)
            {
                m_applicationControlManager.isOnlineModeChangedEvent -= new EventHandler(m_applicationControlManager_isOnlineModeChangedEvent);
            }

            CLanguageManager.LanguageChanged -= new EventHandler(CLanguageManager_LanguageChanged);            
        }

        #endregion

        #region Private Event Handlers

        private void CLanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
        {
            // Retranslates this control's texts when the UI language changes.
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
        }
        
        /// <summary>
        /// Unchecks the hamburger toggle when its menu closes, so the next click opens the menu
        /// again; PlacementTarget was set in HamburgerButton_Click.
        /// </summary>
        private void ContextMenu_Closed(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            ContextMenu contextMenu = (ContextMenu)a_sender;
            ToggleButton hamburgerButton = (ToggleButton)contextMenu.PlacementTarget;
            hamburgerButton.IsChecked = false;
        }

        /// <summary>
        /// Rebuilds the menu on each open so its entries fit the current graphic: with no graphic
        /// both flags stay false, and read is enabled only when the graphic has at least one read
        /// item.
        /// </summary>
        private void ContextMenu_Opened(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            ContextMenu contextMenu = (ContextMenu)a_sender;

            Boolean isGraphicAvailable = false;
            Boolean isReadEnabled = false;           

            if (m_currentInteractiveGraphic != null)
            {
                isGraphicAvailable = true;
                isReadEnabled = m_currentInteractiveGraphic.getReadItemCount() > 0;
            }
            
            // Climbs two parentViewModel levels from this control's DataContext to reach the
            // device explorer; any other DataContext shape throws InvalidCastException here.
            CUdoDeviceExplorerViewModel deviceExplorerViewModel = (CUdoDeviceExplorerViewModel)((CUdoListViewViewModel)((CUdoListViewGraphicPresenterViewModel)this.DataContext).parentViewModel).parentViewModel;

            CUdoContextMenuManager.rebuildContextMenu(contextMenu, deviceExplorerViewModel, this, isGraphicAvailable, isReadEnabled);      
        }

        /// <summary>
        /// Opens the menu only when the toggle becomes checked; ContextMenu_Closed unchecks it
        /// again.
        /// </summary>
        private void HamburgerButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            ToggleButton hamburger = (ToggleButton)a_sender;
            if (hamburger.IsChecked == true)
            {
                hamburger.ContextMenu.IsOpen = true;
                hamburger.ContextMenu.PlacementTarget = hamburger;
            }
        }

        /// <summary>
        /// Both visibility properties depend on the manager's online mode, so bindings are told to
        /// reread them.
        /// </summary>
        private void m_applicationControlManager_isOnlineModeChangedEvent(object sender, EventArgs e)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("isDataSourceImageVisible"));
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("isDataSourceImageToggleButtonVisible"));
            }
        }
        
        private void m_ctrlTitleBarExpander_Expanded(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            if (this.ExpanderStateChanged != null)
            {
                this.ExpanderStateChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Follows the graphic's online-mode switches. Enabling starts the timer (nothing happens
        /// if it is already running) and checks the toggle. Disabling stops the timer, unchecks the
        /// toggle and removes any transform left on the icon. These UI writes go through
        /// managedInvoke and invokeObject instead of being made directly.
        /// </summary>
        private void m_currentInteractiveGraphic_OnlineModeEnabledChanged(object sender, EventArgs e)
        {
            lock (m_myLock)
            {
                // Returns when no graphic is current any more, for example after Dispose or a
                // failed updateGraphic cleared it.
                if (m_currentInteractiveGraphic == null)
                {
                    return;
                }

                if (m_currentInteractiveGraphic.isOnlineModeEnabled)
                {
                    startOnlineCommunicationSifTimer();

                    this.Dispatcher.managedInvoke(new Action(() => { 
                    isDataSourceImageToggleButtonChecked = true;				
                    }));
                }
                else
                {
                    m_onlineCommunicationSifTimer.Stop();

                    this.Dispatcher.managedInvoke(new Action(() => isDataSourceImageToggleButtonChecked = false));
                    m_applicationControlManager.invokeObject.invoke(new Action(() =>
                    {
                        dataSourceImage.RenderTransform = null;
                    }));
                }
            }
        }

        /// <summary>
        /// Asks the manager to set the graphic's online mode to the toggle's new checked state,
        /// then refreshes the icon; without a graphic only the refresh runs.
        /// </summary>
        private void m_dataSourceImageToggleButton_Click(object sender, RoutedEventArgs e)
        {
            if (m_currentInteractiveGraphic != null)
            {
                System.Windows.Controls.Primitives.ToggleButton toggleButton = (System.Windows.Controls.Primitives.ToggleButton)sender;
                m_applicationControlManager.setOnlineModeOfInteractiveGraphic(m_currentInteractiveGraphic.directoryTreeNodeId, toggleButton.IsChecked == true);
            }

            handleChangedInteractiveGraphicDataSource();
        }

        /// <summary>
        /// Every 3 seconds while online, stamps lastReadDateTime with local time and pushes an
        /// update to the SIF graphic. A tick with no graphic, or with online mode off, stops the
        /// timer; startOnlineCommunicationSifTimer starts it again later.
        /// </summary>
        private void m_onlineCommunicationSifTimer_Tick(object a_sender, EventArgs a_eventArgs)
        {
            if (m_currentInteractiveGraphic == null || !m_currentInteractiveGraphic.isOnlineModeEnabled)
            {
                m_onlineCommunicationSifTimer.Stop();
                return;
            }

            m_currentInteractiveGraphic.lastReadDateTime = DateTime.Now;
            m_currentInteractiveGraphic.updateToSIF();
        }

        /// <summary>
        /// Starts reading the graphic of the manager's current directory, which must be a
        /// CUdoDirectoryTreeNode for the cast to succeed.
        /// </summary>
        private void readDataMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            m_applicationControlManager.beginReadInteractiveGraphicOfDirectory((CUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the height from the content's DesiredSize, which updateGraphic fills by
        /// measuring the content with unbounded size. With no content it also collapses this
        /// control and returns 0.
        /// </summary>
        public double getDesiredHeight()
        {
            if (m_ctrlScrollViewer.Content != null)
            {
                return ((FrameworkElement)m_ctrlScrollViewer.Content).DesiredSize.Height;
            }

            this.Visibility = Visibility.Collapsed;
            return 0;
        }        

        #endregion

        #region Private Methods

        /// <summary>
        /// Re-posts itself with BeginInvoke when called off the dispatcher thread. Picks icon and
        /// tooltip from the graphic's data source: Memory gives DatabaseIcon, TargetDevice gives
        /// DynamicValueIcon in online mode and DeviceIcon otherwise, and any other source hides the
        /// icon. With no graphic the icon is hidden. Ends by notifying both visibility properties,
        /// which read the icon's Visibility.
        /// </summary>
        private void handleChangedInteractiveGraphicDataSource()
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(new Action(handleChangedInteractiveGraphicDataSource));
                return;
            }

            if (dataSourceImage == null)
            {
                // Creates the icon here so the code below can rely on it existing.
                dataSourceImage = new Image();
            }

            if (m_currentInteractiveGraphic != null)
            {
                dataSourceImage.Visibility = Visibility.Visible;
                
                // The DataContext must be the presenter view model, because the tooltip is written
                // there.
                CUdoListViewGraphicPresenterViewModel viewModel = (CUdoListViewGraphicPresenterViewModel)this.DataContext;

                switch (m_currentInteractiveGraphic.dataSource)
                {                    
                    case TParameterDataSource.Memory:
                        dataSourceImage.Source = (ImageSource)CUdoUserInterfaceResources.RESOURCE_DICTIONARY["DatabaseIcon"];
                        viewModel.graphicStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strDatasetParamValueState");
                        break;
                    case TParameterDataSource.TargetDevice:
                        if(m_currentInteractiveGraphic.isOnlineModeEnabled)
                        {
                            dataSourceImage.Source = (ImageSource)CUdoUserInterfaceResources.RESOURCE_DICTIONARY["DynamicValueIcon"];
                            viewModel.graphicStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strCyclicRefreshParamValueState");
                        }
                        else
                        {
                            dataSourceImage.Source = (ImageSource)CUdoUserInterfaceResources.RESOURCE_DICTIONARY["DeviceIcon"];
                            viewModel.graphicStateToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strDeviceParamValueState");
                        }
                        break;
                    default:
                        dataSourceImage.Source = null;
                        dataSourceImage.Visibility = Visibility.Collapsed;
                        break;
                }

                // Drops any transform left on the icon each time the source is reselected.
                dataSourceImage.RenderTransform = null;
            }
            else
            {
                dataSourceImage.Visibility = Visibility.Collapsed;
                dataSourceImage.Source = null;
            }


            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("isDataSourceImageVisible"));
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("isDataSourceImageToggleButtonVisible"));
            }
        }

        /// <summary>
        /// Marshals to the dispatcher like handleChangedInteractiveGraphicDataSource. A set time
        /// fills the tooltip with the localized prefix plus the time and rotates the icon.
        /// DateTime.MinValue, whose Ticks are 0, empties the tooltip. With no graphic nothing
        /// changes.
        /// </summary>
        private void handleChangedLastReadDateTime()
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(new Action(handleChangedLastReadDateTime));
                return;
            }

            if (m_currentInteractiveGraphic == null)
                return;

            if (m_currentInteractiveGraphic.lastReadDateTime > DateTime.MinValue)
            {
                ((CUdoListViewGraphicPresenterViewModel)this.DataContext).lastReadDateTimeToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("LastUpdateDateTime") + m_currentInteractiveGraphic.lastReadDateTime.ToString();
                CUdoAnimations.rotateDynamicValueImage(this.dataSourceImage);
            }
            else if (m_currentInteractiveGraphic.lastReadDateTime.Ticks == 0)
            {
                ((CUdoListViewGraphicPresenterViewModel)this.DataContext).lastReadDateTimeToolTip = String.Empty;
            }
        }

        /// <summary>
        /// Same pattern for the write time, but the icon is left alone.
        /// </summary>
        private void handleChangedLastWrittenDateTime()
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(new Action(handleChangedLastWrittenDateTime));
                return;
            }

            if (m_currentInteractiveGraphic == null)
                return;

            if (m_currentInteractiveGraphic.lastWrittenDateTime > DateTime.MinValue)
            {
                ((CUdoListViewGraphicPresenterViewModel)this.DataContext).lastWrittenDateTimeToolTip = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("LastUpdateDateTime") + m_currentInteractiveGraphic.lastWrittenDateTime.ToString();
            }
            else if (m_currentInteractiveGraphic.lastWrittenDateTime.Ticks == 0)
            {
                ((CUdoListViewGraphicPresenterViewModel)this.DataContext).lastWrittenDateTimeToolTip = String.Empty;
            }
        }

        /// <summary>
        /// Must run before updateGraphic, the visibility getters and readDataMenuItem_Click, which
        /// all use the manager; Dispose removes this subscription.
        /// </summary>
        internal void init(IUdoApplicationControlManager a_applicationControlManager)
        {
            m_applicationControlManager = a_applicationControlManager;
            m_applicationControlManager.isOnlineModeChangedEvent += new EventHandler(m_applicationControlManager_isOnlineModeChangedEvent);
        }

        /// <summary>
        /// MethodInfo.Invoke wraps exceptions thrown by the invoked method in
        /// TargetInvocationException, so the inner message is shown in that case. The message is
        /// stored as a red TextBlock under the same WpfFrameworkElement key that updateGraphic
        /// reads back into the scroll viewer.
        /// </summary>
        private void setExceptionInfoTextBlock(IApplicationInfo a_applicationInfo, Exception a_exception)
        {
            String exceptionMessage = a_exception is System.Reflection.TargetInvocationException
                                              ? (a_exception as System.Reflection.TargetInvocationException).InnerException.Message
                                              : a_exception.Message;

            a_applicationInfo.setAdditionalValue("WpfFrameworkElement", new TextBlock { Text = exceptionMessage, Foreground = Brushes.Red });
        }

        /// <summary>
        /// Starts the timer only for a current graphic in online mode, and only when it is not
        /// already running, so repeated calls do not restart the interval. After starting, it
        /// refreshes the icon through invokeObject.
        /// </summary>
        private void startOnlineCommunicationSifTimer()
        {
            if (m_currentInteractiveGraphic == null)
            {
                return;
            }

            if (!m_currentInteractiveGraphic.isOnlineModeEnabled)
            {
                return;
            }

            if (m_onlineCommunicationSifTimer.IsEnabled)
            {
                return;
            }

            m_onlineCommunicationSifTimer.Start();

            m_applicationControlManager.invokeObject.invoke(new Action(() =>
            {
                this.handleChangedInteractiveGraphicDataSource();
            }));
        }

        /// <summary>
        /// Passes false, so this overload never skips because no graphic is shown yet.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public void updateGraphic(IBaseDirectoryTreeNode a_currentDirectoryTreeNode, CUdoDataModel a_dataModel)
        {
            updateGraphic(a_currentDirectoryTreeNode, a_dataModel, false);
        }
        
        /// <summary>
        /// With a_bCheckIfGraphicIsAvailable set, it returns unless content is already shown, so it
        /// only refreshes an existing graphic. A null node returns without changes. Failures
        /// anywhere inside the try become error text in the scroll viewer.
        /// </summary>
        public void updateGraphic(IBaseDirectoryTreeNode a_currentDirectoryTreeNode, CUdoDataModel a_dataModel, Boolean a_bCheckIfGraphicIsAvailable)
        {            
            if (a_bCheckIfGraphicIsAvailable && !isGraphicAvailable)
            {
                return;
            }

            if (a_currentDirectoryTreeNode == null)
            {
                return;
            }

            try
            {
                if (a_currentDirectoryTreeNode.treeItemDirectory.hasSIF)
                {
                    // Drops the visibility binding to the old content; the end of this method
                    // binds again once content exists.
                    BindingOperations.ClearBinding(this, UIElement.VisibilityProperty);

                    IUdoInteractiveGraphic interactiveGraphic = a_dataModel.getInteractiveGraphic(a_currentDirectoryTreeNode.id);

                    // Switching to a different graphic hides and detaches the old one and stops
                    // the timer; when the same graphic comes back it is kept and rewired.
                    if (interactiveGraphic != m_currentInteractiveGraphic && m_currentInteractiveGraphic != null)
                    {
                        m_currentInteractiveGraphic.hide();

                        m_currentInteractiveGraphic.OnlineModeEnabledChanged -= m_currentInteractiveGraphic_OnlineModeEnabledChanged;
                        m_currentInteractiveGraphic = null;

                        m_onlineCommunicationSifTimer.Stop();
                    }

                    m_currentInteractiveGraphic = interactiveGraphic;
                    m_currentInteractiveGraphic.onDataSourceChangedAction = this.handleChangedInteractiveGraphicDataSource;
                    m_currentInteractiveGraphic.onLastReadDateTimeChangedAction = this.handleChangedLastReadDateTime;
                    m_currentInteractiveGraphic.onLastWrittenDateTimeChangedAction = this.handleChangedLastWrittenDateTime;
                                        
                    // Removing before adding leaves exactly one subscription when the same graphic
                    // is shown again.
                    m_currentInteractiveGraphic.OnlineModeEnabledChanged -= m_currentInteractiveGraphic_OnlineModeEnabledChanged;
                    m_currentInteractiveGraphic.OnlineModeEnabledChanged += m_currentInteractiveGraphic_OnlineModeEnabledChanged;

                    isDataSourceImageToggleButtonChecked = m_currentInteractiveGraphic.isOnlineModeEnabled;
                        
                    m_currentInteractiveGraphic.updateToSIF();
                    
                    if (m_currentInteractiveGraphic != null)
                    {
                        m_currentInteractiveGraphic.show(m_ctrlScrollViewer);

                        if (m_currentInteractiveGraphic.isOnlineModeEnabled)
                        {
                            // The timer starts only for graphics in online mode.
                            this.startOnlineCommunicationSifTimer();
                        }
                    }
                }
                else
                {                    
                    // A directory without a SIF first releases any interactive graphic.
                    if (m_currentInteractiveGraphic != null)
                    {
                        m_currentInteractiveGraphic.hide();
                        m_currentInteractiveGraphic.OnlineModeEnabledChanged -= m_currentInteractiveGraphic_OnlineModeEnabledChanged;
                        m_currentInteractiveGraphic = null;
                    }

                    // Clears the value that the view method or setExceptionInfoTextBlock fills, so
                    // an element from an earlier directory cannot be shown again.
                    a_dataModel.database.setAdditionalValue("WpfFrameworkElement", null);

                    
                    // Calls the directory's public view method by reflection and afterwards reads
                    // the element it produced from the database's WpfFrameworkElement value. A
                    // view method that takes parameters throws, and the outer catch turns that
                    // into error text.
                    System.Reflection.MethodInfo viewMethod = a_currentDirectoryTreeNode.treeItemDirectory.GetType().GetMethod("view");
                    
                    if (viewMethod.GetParameters().Length != 0)
                    {
                        throw new InvalidOperationException("No parameters required!");
                    }
                    
                    try
                    {
                        viewMethod.Invoke(a_currentDirectoryTreeNode.treeItemDirectory, null);
                    }
                    catch (Exception exception)
                    {
                        setExceptionInfoTextBlock(a_dataModel.database, exception);
                    }

                    m_ctrlScrollViewer.Content = (FrameworkElement)a_dataModel.database.getAdditionalValue("WpfFrameworkElement");
                }
            }
            catch (Exception exception)
            {
                // Shows the error text in place of the graphic and drops the current graphic
                // together with its subscription.
                setExceptionInfoTextBlock(a_dataModel.database, exception);

                m_ctrlScrollViewer.Content = (FrameworkElement)a_dataModel.database.getAdditionalValue("WpfFrameworkElement");
                if (m_currentInteractiveGraphic != null)
                {
                    m_currentInteractiveGraphic.OnlineModeEnabledChanged -= m_currentInteractiveGraphic_OnlineModeEnabledChanged;
                }
                m_currentInteractiveGraphic = null;
            }
            

            // Only when content exists: sets the title from the manager's current directory, ties
            // this control's Visibility to the content's, and measures the content unconstrained
            // so getDesiredHeight can read DesiredSize.
            if (m_ctrlScrollViewer.Content != null)
            {
                this.titleBarText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strGraph") + " - " + m_applicationControlManager.currentDirectory.treeItemDirectory.name;

                this.SetBinding(UIElement.VisibilityProperty, new System.Windows.Data.Binding() { Source = m_ctrlScrollViewer.Content, Path = new PropertyPath("Visibility") }); 

                ((FrameworkElement)(m_ctrlScrollViewer.Content)).Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
            }

            // Runs on every path; with no current graphic the icon is hidden, while the two
            // tooltip handlers return early and leave the tooltips as they were.
            handleChangedInteractiveGraphicDataSource();
            handleChangedLastReadDateTime();
            handleChangedLastWrittenDateTime();
        }

        #endregion
    }
}
