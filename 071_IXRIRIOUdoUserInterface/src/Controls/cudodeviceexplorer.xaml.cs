namespace IXRIRIO.Udo.UserInterface.Controls
{
    using global::IXRIRIO.Common;
    using global::IXRIRIO.CoreObjects;
    using global::IXRIRIO.Udo.Kernel;
    using global::IXRIRIO.Udo.UserInterface.ViewModels;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;
    using System.Windows.Threading;

    /// <summary>
    /// The CUdoDeviceExplorer is used to view and modify the general properties of an udo device.
    /// </summary>
    public partial class CUdoDeviceExplorer : UserControl, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// This event is fired when the device explorer wants to be closed.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// The action area buttons of the device explorer
        /// </summary>
        public CUdoActionAreaButtons actionAreaButtons
        {
            get { return m_ctrlUdoActionAreaButtons; }
        }

        /// <summary>
        /// The application control manager used by this device explorer.
        /// </summary>
        public IUdoApplicationControlManager applicationControlManager
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates an instance of CUdoDeviceExplorer.
        /// </summary>
        /// <param name="a_viewModel">The view model used by this device explorer.</param>
        public CUdoDeviceExplorer(CUdoDeviceExplorerViewModel a_viewModel)
        {
            DataContext = a_viewModel;

            this.applicationControlManager = a_viewModel.applicationControlManager;

            InitializeComponent();
            CLanguageManager.LanguageChanged += new EventHandler(CLanguageManager_LanguageChanged);
            // actionAreaButtons returns a field that InitializeComponent assigns, so this
            // subscription has to follow that call.
            actionAreaButtons.ButtonPressed += new EventHandler<CUdoActionAreaButtonPressedEventArgs>(actionAreaButtons_ButtonPressed);
            
        }

        void actionAreaButtons_ButtonPressed(object a_sender, CUdoActionAreaButtonPressedEventArgs a_actionAreaButtonPressedEventArgs)
        {
            try
            {
                switch (a_actionAreaButtonPressedEventArgs.actionAreaResult)
                {
                    case EUdoActionAreaResult.Apply:
                        applyClientData();
                        break;
                    // Cancel and Close only raise Closed; nothing is reverted here.
                    case EUdoActionAreaResult.Cancel:
                        onClosed();
                        break;
                    case EUdoActionAreaResult.Close:
                        onClosed();
                        break;
                    case EUdoActionAreaResult.Discard:
                        // Discard replaces the client data with the server model and leaves the
                        // explorer open.
                        applicationControlManager.client.applyServerDataModelToClient();
                        break;
                    case EUdoActionAreaResult.Ok:
                        if (applyClientData())
                        {
                            onClosed();
                        }
                        break;
                    default:
                        throw new NotSupportedException(string.Format("The EUdoActionAreaResult option \"{0}\" is not supported!", a_actionAreaButtonPressedEventArgs.actionAreaResult));
                }
            }
            catch (Exception e) 
            {
                // Errors from any branch, including the unsupported-option exception, are shown as
                // a message rather than propagated.
                applicationControlManager.showErrorMessage(e.Message);
            }
        }

        void CLanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
        {
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
        }

        /// <summary>
        /// Releases the child controls and unsubscribes the event handlers of the device explorer.
        /// </summary>
        public void Dispose()
        {
            m_ctrlUdoActionAreaButtons.Dispose();
            m_ctrlUdoListView.Dispose();
            m_ctrlUdoMenu.Dispose();
            m_ctrlUdoTreeView.Dispose();

            // LanguageChanged is static and would otherwise keep this control alive. A new
            // delegate still unsubscribes because delegates compare equal by target and method.
            CLanguageManager.LanguageChanged -= new EventHandler(CLanguageManager_LanguageChanged);
            actionAreaButtons.ButtonPressed -= new EventHandler<CUdoActionAreaButtonPressedEventArgs>(actionAreaButtons_ButtonPressed);
        }

        /// <summary>
        /// Raised when a property is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises an PropertyChanged event.
        /// </summary>
        /// <param name="a_strPropertyName">The name of the property that changed.</param>
        private void onPropertyChanged(string a_strPropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(a_strPropertyName));
            }
        }

        /// <summary>
        /// Applies all client data to the server.
        /// </summary>
        private bool applyClientData()
        {
            if (!applicationControlManager.isOnlineMode)
            {
                // With an invalid data set, offline apply is refused and false is returned, so Ok
                // keeps the explorer open.
                if (applicationControlManager.rootDirectory.isInvalid)
                {
                    applicationControlManager.showErrorMessage(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("CannotApplyDataDueToInvalidDataSet"));
                    return false;
                }

                // The try/finally requests directory updates even when the apply throws. The
                // exception then reaches the button handler, which shows its message, and Ok does
                // not close.
                try
                {
                    applicationControlManager.client.applyClientDataModelToServer();
                }
                finally
                {
                    ((CUdoDeviceExplorerViewModel)DataContext).applicationViewManager.requestDirectoryUpdates();
                }
            }
            else
            {
                // Online, the whole tree from the root directory is written to the device. True is
                // returned without checking the write's result, so Ok closes right away.
                applicationControlManager.beginWriteParameterTreeNodesWhileBeingOnline(new IBaseTreeNode[] { applicationControlManager.rootDirectory }, true);
            }

            return true;
        }

        /// <summary>
        /// Initializes the CUdoDeviceExplorer.
        /// </summary>
        /// <param name="a_udoContentHostFunctions">The content host functions to be used.</param>
        public void init(IUdoContentHostFunctions a_udoContentHostFunctions)
        {
            // init relies on applicationControlManager, which the constructor sets.
            m_ctrlUdoListView.init(applicationControlManager);
            m_ctrlUdoTreeView.init(applicationControlManager);
            m_ctrlUdoMenu.init(applicationControlManager, a_udoContentHostFunctions);
            m_ctrlRemotingNote.Visibility = a_udoContentHostFunctions.isRemotingEnabled ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Raises the Closed event.
        /// </summary>
        private void onClosed()
        {
            if (Closed != null)
            {
                Closed(this, EventArgs.Empty);
            }
        }
    }
}
