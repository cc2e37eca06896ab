/*
 * Status bar for the event logging view: the partial control class only loads its XAML, and the
 * view model below holds the texts, progress value and brush it shows as WPF dependency
 * properties. Code in the same assembly sets arbitraryEnum, and its change callback turns the
 * value into arbitraryText through the language manager. The connection text follows the parent
 * view model's online flag. After a language switch, updateLanguage must be called so that all
 * three translated texts are looked up again.
 */
using System.Windows;
using System.Windows.Media;


namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    public partial class CEventLoggingStatusBar
    {
        public CEventLoggingStatusBar()
        {
            InitializeComponent();
        }
    }

    public class CEventLoggingStatusBarViewModel : DependencyObject
    {
        #region DEPENDENCY PROPERTIES
        /// <summary>
        /// Assigning a different value runs arbitraryEnum_PropertyChanged, which rewrites
        /// arbitraryText. Assigning the value already held fires no callback, so nothing is
        /// refreshed.
        /// </summary>
        public EEventLoggingStatusBarArbitraryMessages arbitraryEnum
        {
            get { return (EEventLoggingStatusBarArbitraryMessages)this.GetValue(arbitraryEnumProperty); }
            internal set { this.SetValue(arbitraryEnumProperty, value); }
        }
        /// <summary>
        /// Registered under the name arbitraryMessage, not arbitraryEnum. The default None keeps
        /// arbitraryText empty until a message is chosen.
        /// </summary>
        public static readonly DependencyProperty arbitraryEnumProperty = DependencyProperty.Register("arbitraryMessage", typeof(EEventLoggingStatusBarArbitraryMessages), typeof(CEventLoggingStatusBarViewModel), new PropertyMetadata(EEventLoggingStatusBarArbitraryMessages.None, arbitraryEnum_PropertyChanged));

        public string arbitraryText
        {
            get { return (string)this.GetValue(arbitraryTextProperty); }
            internal set { this.SetValue(arbitraryTextProperty, value); }
        }
        public static readonly DependencyProperty arbitraryTextProperty = DependencyProperty.Register("arbitraryText", typeof(string), typeof(CEventLoggingStatusBarViewModel), new PropertyMetadata(""));


        public string connectionText
        {
            get { return (string)this.GetValue(connectionTextProperty); }
            internal set { this.SetValue(connectionTextProperty, value); }
        }
        /// <summary>
        /// The default text is looked up once, when the static field is initialised, and is shared
        /// by all instances. Later language changes reach this property only through
        /// updateConnectionText.
        /// </summary>
        public static readonly DependencyProperty connectionTextProperty = DependencyProperty.Register("connectionText", typeof(string), typeof(CEventLoggingStatusBarViewModel), new PropertyMetadata(CEventLoggingSif.controlLanguageManager.getString("strEventLoggingStatusBarReady")));


        /// <summary>
        /// Read by updateConnectionText for the online flag. It is set only in the constructor.
        /// </summary>
        public CEventLoggingControlViewModel parentViewModel { get; private set; }

        public Brush progressBarForegroundBrush
        {
            get { return (Brush)this.GetValue(progressBarForegroundBrushProperty); }
            internal set { this.SetValue(progressBarForegroundBrushProperty, value); }
        }
        /// <summary>
        /// No metadata is given, so the brush starts as null until code in the assembly sets it.
        /// </summary>
        public static readonly DependencyProperty progressBarForegroundBrushProperty = DependencyProperty.Register("progressBarForegroundBrush", typeof(Brush), typeof(CEventLoggingStatusBarViewModel));


        public int progressBarValue
        {
            get { return (int)this.GetValue(progressBarValueProperty); }
            internal set { this.SetValue(progressBarValueProperty, value); }
        }
        public static readonly DependencyProperty progressBarValueProperty = DependencyProperty.Register("progressBarValue", typeof(int), typeof(CEventLoggingStatusBarViewModel), new PropertyMetadata(0));


        public string filterActiveToolTip
        {
            get { return (string)this.GetValue(filterActiveToolTipProperty); }
            internal set { this.SetValue(filterActiveToolTipProperty, value); }
        }
        public static readonly DependencyProperty filterActiveToolTipProperty = DependencyProperty.Register("filterActiveToolTip", typeof(string), typeof(CEventLoggingStatusBarViewModel), new PropertyMetadata(CEventLoggingSif.controlLanguageManager.getString("strEventLoggingStatusBarFilter")));
        #endregion


        #region CONSTRUCTORS
        public CEventLoggingStatusBarViewModel(CEventLoggingControlViewModel a_parentViewModel)
        {
            this.parentViewModel = a_parentViewModel;
        }
        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Static callback required by PropertyMetadata. The sender is the object whose value
        /// changed, and it is cast back so that its instance members can be reached.
        /// </summary>
        private static void arbitraryEnum_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CEventLoggingStatusBarViewModel thisViewModel = (CEventLoggingStatusBarViewModel)sender;
            thisViewModel.updateArbitraryText();
        }

        internal void updateArbitraryText()
        {
            switch(this.arbitraryEnum)
            {
                case EEventLoggingStatusBarArbitraryMessages.None:
                    this.arbitraryText = "";
                    break;
                default:
                    // Builds the key from the member name: ReadingProgress gives
                    // strEventLoggingStatusBarReadingProgress, so renaming an enum member changes
                    // which string is looked up.
                    this.arbitraryText = CEventLoggingSif.controlLanguageManager.getString("strEventLoggingStatusBar" + arbitraryEnum.ToString());
                    break;
            }
        }

        internal void updateConnectionText()
        {
            // Picks the Online key when the parent reports online mode and the Ready key
            // otherwise. This needs a non-null parentViewModel.
            this.connectionText = CEventLoggingSif.controlLanguageManager.getString(this.parentViewModel.isOnlineModeActive ? "strEventLoggingStatusBarOnline" : "strEventLoggingStatusBarReady");
        }

        internal void updatefilterActiveToolTip()
        {
            this.filterActiveToolTip = CEventLoggingSif.controlLanguageManager.getString("strEventLoggingStatusBarFilter");
        }

        internal void updateLanguage()
        {
            updateConnectionText();
            // Called directly because the change callback only runs when arbitraryEnum changes,
            // and a new language leaves the enum value as it is.
            updateArbitraryText();
            updatefilterActiveToolTip();
        }
        #endregion
    }
}
