/*
 * Provides a WPF user control with a row of action buttons whose visibility is chosen by one mode
 * value. Setting the buttons property derives five boolean visibility dependency properties from
 * the mode and picks the apply button's label. Each click handler sends a fixed result value
 * through one helper, which raises ButtonPressed. The constructor subscribes to a language-changed
 * event that refreshes all five labels, and Dispose removes that subscription.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.Common.Languages;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Interaction logic for CUdoActionAreaButtons.xaml
    /// </summary>
    public partial class CUdoActionAreaButtons : System.Windows.Controls.UserControl, IDisposable
    {
        /// <summary>
        /// Raised with the result of the clicked button; it stays null until a handler subscribes,
        /// which onButtonPressed checks before raising.
        /// </summary>
        public event EventHandler<CUdoActionAreaButtonPressedEventArgs> ButtonPressed = null; 

        /// <summary>
        /// The setter has no equality check, so assigning the current value still rewrites all five
        /// flags and the apply label.
        /// </summary>
        public EUdoActionAreaButtons buttons
        {
            get { return m_buttons; }
            set
            {                
                m_buttons = value;

                // Apply is shown in two modes. For example, ApplyDiscard gives Apply and Discard
                // true and Ok, Cancel and Close false, while Close mode shows only the Close
                // button.
                isApplyButtonVisible = m_buttons == EUdoActionAreaButtons.OkCancelApply ||
                    m_buttons == EUdoActionAreaButtons.ApplyDiscard;
                isCancelButtonVisible = m_buttons == EUdoActionAreaButtons.OkCancelApply;
                isCloseButtonVisible = m_buttons == EUdoActionAreaButtons.Close;
                isDiscardButtonVisible = m_buttons == EUdoActionAreaButtons.ApplyDiscard;
                isOkButtonVisible = m_buttons == EUdoActionAreaButtons.OkCancelApply;

                // In ApplyDiscard mode the apply button reads ApplyData instead of Apply, which
                // pairs it with the DiscardData label of the discard button.
                m_ctrlApplyButtonLabel.Content = m_buttons == EUdoActionAreaButtons.ApplyDiscard ?
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ApplyData") : 
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Apply");
            }
        }
        /// <summary>
        /// This default matches the registered defaults below: Apply, Cancel and Ok are true, and
        /// Close and Discard are false.
        /// </summary>
        private EUdoActionAreaButtons m_buttons = EUdoActionAreaButtons.OkCancelApply;

        #region Dependency properties
        /// <summary>
        /// The registered defaults mirror OkCancelApply, so the flags agree with m_buttons even
        /// before the setter first runs.
        /// </summary>
        public static readonly DependencyProperty isApplyButtonVisibleProperty =
                    DependencyProperty.Register("isApplyButtonVisible", typeof(bool), typeof(CUdoActionAreaButtons),
                    new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty isCancelButtonVisibleProperty =
            DependencyProperty.Register("isCancelButtonVisible", typeof(bool), typeof(CUdoActionAreaButtons),
            new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty isCloseButtonVisibleProperty =
            DependencyProperty.Register("isCloseButtonVisible", typeof(bool), typeof(CUdoActionAreaButtons),
            new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty isDiscardButtonVisibleProperty =
            DependencyProperty.Register("isDiscardButtonVisible", typeof(bool), typeof(CUdoActionAreaButtons),
            new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty isOkButtonVisibleProperty =
            DependencyProperty.Register("isOkButtonVisible", typeof(bool), typeof(CUdoActionAreaButtons),
            new FrameworkPropertyMetadata(true));

        /// <summary>
        /// The private setters mean that, through these wrappers, the flags change only in the
        /// buttons setter.
        /// </summary>
        public bool isApplyButtonVisible
        {
            get { return (bool)GetValue(isApplyButtonVisibleProperty); }
            private set { SetValue(isApplyButtonVisibleProperty, value); }
        }

        public bool isCancelButtonVisible
        {
            get { return (bool)GetValue(isCancelButtonVisibleProperty); }
            private set { SetValue(isCancelButtonVisibleProperty, value); }
        }

        public bool isCloseButtonVisible
        {
            get { return (bool)GetValue(isCloseButtonVisibleProperty); }
            private set { SetValue(isCloseButtonVisibleProperty, value); }
        }

        public bool isDiscardButtonVisible
        {
            get { return (bool)GetValue(isDiscardButtonVisibleProperty); }
            private set { SetValue(isDiscardButtonVisibleProperty, value); }
        }

        public bool isOkButtonVisible
        {
            get { return (bool)GetValue(isOkButtonVisibleProperty); }
            private set { SetValue(isOkButtonVisibleProperty, value); }
        }
        #endregion

        public CUdoActionAreaButtons()
        {
            // This must come first because the buttons setter writes to m_ctrlApplyButtonLabel,
            // which InitializeComponent creates from the markup.
            InitializeComponent();

            // Runs the setter once so the apply label gets its localized text at construction.
            buttons = EUdoActionAreaButtons.OkCancelApply;

            // Dispose removes this subscription; until then, every language change rewrites this
            // control's labels.
            LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
        }
        
        // event handler: LanguageManager_LanguageChanged
        private void LanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
        {
            // This repeats the setter's mode-dependent choice, so a language switch in
            // ApplyDiscard mode keeps ApplyData. The other four labels are assigned only here in
            // this class.
            m_ctrlApplyButtonLabel.Content = m_buttons == EUdoActionAreaButtons.ApplyDiscard ?
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ApplyData") : CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Apply");
            m_ctrlCancelButtonLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Cancel");
            m_ctrlCloseButtonLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Close");
            m_ctrlDiscardButtonLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DiscardData");
            m_ctrlOkButtonLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok");
        }

        // event handler: m_ctrlApplyButton_Click
        private void m_ctrlApplyButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Reports Apply whether the label reads Apply or ApplyData; the caller tells the two
            // cases apart only by the mode it set.
            onButtonPressed(EUdoActionAreaResult.Apply);
        }

        // event handler: m_ctrlCancelButton_Click
        private void m_ctrlCancelButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            onButtonPressed(EUdoActionAreaResult.Cancel);
        }        

        // event handler: m_ctrlCloseButton_Click
        private void m_ctrlCloseButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            onButtonPressed(EUdoActionAreaResult.Close);
        }

        // event handler: m_ctrlDiscardButton_Click
        private void m_ctrlDiscardButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            onButtonPressed(EUdoActionAreaResult.Discard);
        }

        // event handler: m_ctrlOkButton_Click
        private void m_ctrlOkButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            onButtonPressed(EUdoActionAreaResult.Ok);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting 
        /// unmanaged resources.
        /// </summary>
        public void Dispose()
        {			
            // Undoes the constructor's subscription, after which language changes no longer touch
            // these labels.
            LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
        }


        /// <summary>
        /// Creates new event args for each press; when nobody has subscribed, the press is dropped
        /// without effect.
        /// </summary>
        private void onButtonPressed(EUdoActionAreaResult a_actionAreaResult)
        {
            if (ButtonPressed != null)
            {
                ButtonPressed(this, new CUdoActionAreaButtonPressedEventArgs(a_actionAreaResult));
            }
        }
    }
}
