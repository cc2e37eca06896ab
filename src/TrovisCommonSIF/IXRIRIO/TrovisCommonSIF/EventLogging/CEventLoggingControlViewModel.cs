/*
 * Holds the event logging view's state flags as dependency properties, so the UI can bind to them:
 * whether a filter is active, whether online mode is on and whether a read is running. The setters
 * are internal, so only code in this assembly changes them. The view model owns a status bar view
 * model created with a back-reference to it. When isOnlineModeActive changes, a static callback
 * asks that status bar to update its connection text, and updateLanguage is passed on to it as
 * well.
 */
using System;
using System.Windows;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    public class CEventLoggingControlViewModel : DependencyObject
    {
        public static readonly DependencyProperty isFilterActiveProperty = DependencyProperty.Register("isFilterActive", typeof(Boolean), typeof(CEventLoggingControlViewModel), new PropertyMetadata(false));

        public static readonly DependencyProperty isOnlineModeActiveProperty = DependencyProperty.Register("isOnlineModeActive", typeof(Boolean), typeof(CEventLoggingControlViewModel), new PropertyMetadata(false, isOnlineModeActive_PropertyChanged));

        public static readonly DependencyProperty isReadingProperty = DependencyProperty.Register("isReading", typeof(Boolean), typeof(CEventLoggingControlViewModel), new PropertyMetadata(false));

        #region Properties

        public bool isFilterActive
        {
            get
            {
                return (bool)GetValue(isFilterActiveProperty);
            }
            internal set
            {
                SetValue(isFilterActiveProperty, value);
            }
        }

        public bool isOnlineModeActive
        {
            get
            {
                return (bool)GetValue(isOnlineModeActiveProperty);
            }
            internal set
            {
                SetValue(isOnlineModeActiveProperty, value);
            }
        }

        public bool isReading
        {
            get
            {
                return (bool)GetValue(isReadingProperty);
            }
            internal set
            {
                SetValue(isReadingProperty, value);
            }
        }

        public CEventLoggingStatusBarViewModel statusBarViewModel { get; private set; }

        #endregion Properties

        #region Constructors

        public CEventLoggingControlViewModel()
        {
            statusBarViewModel = new CEventLoggingStatusBarViewModel(this);
        }

        #endregion Constructors

        #region Methods
        /// <summary>
        /// Called by the dependency property system after isOnlineModeActive changes; the sender is
        /// the view model whose value changed.
        /// </summary>
        static void isOnlineModeActive_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CEventLoggingControlViewModel eventLoggingControlViewModel = (CEventLoggingControlViewModel)sender;
            eventLoggingControlViewModel.statusBarViewModel.updateConnectionText();
        }

        internal void updateLanguage()
        {
            statusBarViewModel.updateLanguage();
        }

        #endregion Methods
    }
}
