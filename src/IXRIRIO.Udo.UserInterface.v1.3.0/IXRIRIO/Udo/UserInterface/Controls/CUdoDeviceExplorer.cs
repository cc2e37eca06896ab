namespace IXRIRIO.Udo.UserInterface.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Controls;

    using IXRIRIO.Udo.UserInterface.ViewModels;
    using IXRIRIO.Common.Languages;

    /// <summary>
    /// User control that serves as the entry point into a UDO application accessible by the user.
    /// </summary>
    public partial class CUdoDeviceExplorer : UserControl, IDisposable, INotifyPropertyChanged
    {
        #region FIELDS

        /// <summary>The application control manager providing the functionality for this UDO user control.</summary>
        private CUdoApplicationControlManager m_applicationControlManager;

        #endregion

        #region EVENTS

        /// <summary>
        /// Event being raised when the UDO dialog should be closed.
        /// </summary>
        public event EventHandler Closed;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// The action area buttons for this user control.
        /// </summary>
        public CUdoActionAreaButtons actionAreaButtons
        {
            get { return this.m_ctrlUdoActionAreaButtons; }
        }
        
        #endregion        
        
        #region FUNCTIONS

        /// <summary>
        /// Constructor.
        /// </summary>
        public CUdoDeviceExplorer(CUdoDeviceExplorerViewModel a_viewModel)
        {
            // The DataContext is set before InitializeComponent so that named children see the
            // view model as soon as they are created.
            this.DataContext = a_viewModel;

            // The cast throws InvalidCastException if the view model's manager is not a
            // CUdoApplicationControlManager, so construction fails before any child control is
            // created.
            m_applicationControlManager = (CUdoApplicationControlManager)a_viewModel.applicationControlManager;

            this.InitializeComponent();

            // The static event keeps a reference to this control, so it stays alive until Dispose
            // removes the handler.
            LanguageManager.LanguageChanged += new EventHandler(this.LanguageManager_LanguageChanged);

            this.actionAreaButtons.ButtonPressed += this.actionAreaButtons_ButtonPressed;
        }

        /// <summary>
        /// Delegate function handling the buttons event from the CUdoActionAreaButtons.
        /// </summary>
        /// <param name="a_sender">The object that raised the event</param>
        /// <param name="a_actionAreaButtonPressedEventArgs">Additional information about the event that was triggered.</param>
        private void actionAreaButtons_ButtonPressed(object a_sender, CUdoActionAreaButtonPressedEventArgs a_actionAreaButtonPressedEventArgs)
        {
            try
            {
                // Execute selected action
                switch (a_actionAreaButtonPressedEventArgs.actionAreaResult)
                {
                    case EUdoActionAreaResult.Apply:
                        {
                            this.m_applicationControlManager.applyClientData();

                            break;
                        }
                    // Cancel closes without applying or discarding the client data here.
                    case EUdoActionAreaResult.Cancel:
                        {
                            this.onClosed();

                            break;
                        }
                    case EUdoActionAreaResult.Close:
                        {
                            this.onClosed();

                            break;
                        }
                    case EUdoActionAreaResult.Discard:
                        {
                            // The server data model overwrites the client's pending changes;
                            // nothing is sent to the server.
                            this.m_applicationControlManager.client.applyServerDataModelToClient();

                            break;
                        }
                    case EUdoActionAreaResult.Ok:
                        {
                            // The dialog closes only when applying succeeds; on a false result it
                            // stays open so the user can correct the data.
                            if (this.m_applicationControlManager.applyClientData())
                            {
                                this.onClosed();
                            }

                            break;
                        }
                    default:
                        {
                            throw new NotSupportedException(String.Format("The EUdoActionAreaResult option \"{0}\" is not supported!", a_actionAreaButtonPressedEventArgs.actionAreaResult));
                        }
                }
            }
            catch (Exception exception)
            {
                // Every failure, including an unknown action, is shown as a message instead of
                // leaving this event handler.
                this.m_applicationControlManager.showErrorMessage(exception.Message);
            }
        }

        /// <summary>
        /// Delegate function for the language change event being raised by LANGUAGE_MANAGER.
        /// </summary>
        /// <param name="a_sender">A LANGUAGE_MANAGER instance.</param>
        /// <param name="a_eventArgs">Event args being passed for this event.</param>
        private void LanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
        {
            // The whole control is translated again on every language change, whichever language
            // manager raised it.
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
        }

        /// <summary>
        /// Dispose all resources used during the lifetime of the control.
        /// </summary>
        public void Dispose()
        {
            this.m_ctrlUdoActionAreaButtons.Dispose();
            this.m_ctrlUdoListView.Dispose();
            this.m_ctrlUdoMenu.Dispose();
            this.m_ctrlUdoTreeView.Dispose();

            // A new delegate instance still removes the handler because delegates compare equal by
            // target and method.
            LanguageManager.LanguageChanged -= new EventHandler(this.LanguageManager_LanguageChanged);
            this.actionAreaButtons.ButtonPressed -= this.actionAreaButtons_ButtonPressed;
        }

        #endregion

        #region INotifyPropertyChanged IMPLEMENTATION

        /// <summary>
        /// Called when a property of this component is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property of this component is changed.
        /// </summary>
        /// <param name="a_strPropertyName">The name of the property that has changed.</param>
        private void onPropertyChanged(string a_strPropertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(a_strPropertyName));
            }
        }

        #endregion

        #region PUBLIC INITIALIZATION FUNCTIONS

        /// <summary>
        /// Initializes the application control.
        /// </summary>
        /// <param name="a_udoContentHostFunctions">The host functions the application control as available through the perspective framework.</param>
        public void init(IUdoContentHostFunctions a_udoContentHostFunctions)
        {
            // Must run after construction, because the child controls only get the manager here;
            // the constructor does not call this.
            this.m_ctrlUdoListView.init(this.m_applicationControlManager);
            this.m_ctrlUdoTreeView.init(this.m_applicationControlManager);
            this.m_ctrlUdoMenu.init(this.m_applicationControlManager, a_udoContentHostFunctions);

            // Visibility is set once per init call and does not follow later changes of
            // isRemotingEnabled.
            this.m_ctrlRemotingNote.Visibility = a_udoContentHostFunctions.isRemotingEnabled ? 
                System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        #endregion

        #region EventHandling

        /// <summary>
        /// Invokes the Closed event.
        /// </summary>
        private void onClosed()
        {
            // Without subscribers nothing is raised, so Cancel, Close and a successful Ok then
            // have no visible effect.
            this.Closed?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
