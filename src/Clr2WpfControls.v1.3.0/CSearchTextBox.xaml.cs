#region IXRIRIO Using Directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Markup;
using IXRIRIO.Clr2BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.Common.Languages;
#endregion

namespace IXRIRIO.Clr2WpfControls
{
	/// <summary>
	/// Interaction logic for CSearchTextBox.xaml
	/// </summary>
	public partial class CSearchTextBox : UserControl, IDisposable
    {
        private Brush m_standardBackgroundBrush = null;
        private Brush m_standardBorderBrush = null;

        #region Reference Objects for Desired Design Properties
        /// <summary>
        /// Applied to the input text box only while its non-empty text is not found in the results.
        /// </summary>
        public static readonly DependencyProperty errorBackgroundBrushProperty = DependencyProperty.Register("errorBackgroundBrush", typeof(Brush), typeof(CSearchTextBox), new FrameworkPropertyMetadata(Brushes.LightPink));
        public Brush errorBackgroundBrush
        {
            get { return (Brush)GetValue(errorBackgroundBrushProperty); }
            set { SetValue(errorBackgroundBrushProperty, value); }
        }

        public static readonly DependencyProperty errorBorderBrushProperty = DependencyProperty.Register("errorBorderBrush", typeof(Brush), typeof(CSearchTextBox), new FrameworkPropertyMetadata(Brushes.Red));
        public Brush errorBorderBrush
        {
            get { return (Brush)GetValue(errorBorderBrushProperty); }
            set { SetValue(errorBorderBrushProperty, value); }
        }
        #endregion

        #region Public Exposed Properties
        // Providing the search functionality for the text box.
        public ISearchFunctionalityProvider searchFunctionalityProvider { get; set; }

        // Used to gain and set the text of the search entry Text Box
        public string searchText
        {
            get { return m_ctrlSearchInputTextBox.Text; }
            set { m_ctrlSearchInputTextBox.Text = value; }
        }

		//// Needed if other search text boxes are provided in a container with others, so that their style can be changed
		public static readonly DependencyProperty textBoxStyleProperty = DependencyProperty.Register("textBoxStyle", typeof(Style), typeof(CSearchTextBox), new FrameworkPropertyMetadata(null));
        /// <summary>
        /// Bound in XAML by ElementName to the inner text box. The default null leaves that text
        /// box with its normal style.
        /// </summary>
        public Style textBoxStyle
        {
            get { return (Style)GetValue(textBoxStyleProperty); }
            set { SetValue(textBoxStyleProperty, value); }
        }

        public static readonly DependencyProperty toolTipStyleProperty = DependencyProperty.Register("toolTipStyle", typeof(Style), typeof(CSearchTextBox), new FrameworkPropertyMetadata(null));
        public Style toolTipStyle
        {
            get { return (Style)GetValue(toolTipStyleProperty); }
            set { SetValue(toolTipStyleProperty, value); }
        }
        #endregion

        #region Constructor, Destructor
        /// <summary>
        /// <para>Constructor. Performs standard XAML initialization and stores the standard brushes of the search input text box</para>
        /// <para>Sets up listner to translated button tips.</para>
        /// <para>This control uses a ISearchFunctionalityProvider interface to perform the results so much is done through the calling class</para>
        /// </summary>
        public CSearchTextBox()
		{
            InitializeComponent();

            // These are captured right after InitializeComponent, while the text box still shows
            // its normal look, so isTextInResult can put the colours back after an error
            // highlight.
            m_standardBackgroundBrush = m_ctrlSearchInputTextBox.Background;
            m_standardBorderBrush = m_ctrlSearchInputTextBox.BorderBrush;

            // translation event trigger
            LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
        }

        private void LanguageManager_LanguageChanged(object a_sender, System.EventArgs a_eventArgs)
        {
            // The tool tips are rebuilt below from the current language strings each time the
            // language changes.
            CClr2WpfControlsResources.LANGUAGE_MANAGER.translateObject(this);

            // This is a ridiculously long line of code...
            TextBlock search_input_text_box_text_block = new TextBlock() { Text = CClr2WpfControlsResources.LANGUAGE_MANAGER.getString("SearchInputTextBoxToolTip") };
            TextBlock search_previous_result_text_block = new TextBlock() { Text = CClr2WpfControlsResources.LANGUAGE_MANAGER.getString("SearchPreviousResultToolTip") };
            TextBlock search_next_result_text_block = new TextBlock() { Text = CClr2WpfControlsResources.LANGUAGE_MANAGER.getString("SearchNextResultToolTip") };
            // Source = this is used because the tool tip sits outside the control's tree. Later
            // changes to toolTipStyle therefore still reach the tips.
            search_input_text_box_text_block.SetBinding(TextBlock.StyleProperty, new Binding("toolTipStyle") { Source = this });
            search_previous_result_text_block.SetBinding(TextBlock.StyleProperty, new Binding("toolTipStyle") { Source = this });
            search_next_result_text_block.SetBinding(TextBlock.StyleProperty, new Binding("toolTipStyle") { Source = this });
            m_ctrlSearchInputBorder.ToolTip = new ToolTip() { Content = search_input_text_box_text_block };
            m_ctrlSearchPreviousResultButton.ToolTip = new ToolTip() { Content = search_previous_result_text_block };
            m_ctrlSearchNextResultButton.ToolTip = new ToolTip() { Content = search_next_result_text_block };
        }
        #endregion

        #region UI Event Handlers
        private void m_ctrlParentUserControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Walks up until the parent is null or not a UIElement, so the bindings land on the
            // topmost element and the commands work anywhere in that window.
            UIElement root = this;
            DependencyObject parent;
            while ((parent = VisualTreeHelper.GetParent(root)) is UIElement)
            {
                root = parent as UIElement;
            }

            if (root != null)
            {
                root.CommandBindings.Add(new CommandBinding(NavigationCommands.Search,
                    new ExecutedRoutedEventHandler((object sender, ExecutedRoutedEventArgs executedRoutedEventArgs) =>
                    {
                        // Unlike the buttons and arrow keys, this runs a forward search without
                        // checking the text first.
                        searchFunctionalityProvider.search(ESearchDirections.FORWARD);
                    }),
                    new CanExecuteRoutedEventHandler((object sender, CanExecuteRoutedEventArgs canExecuteRoutedEventArgs) => {
                        canExecuteRoutedEventArgs.CanExecute = true;
                    })));

                root.CommandBindings.Add(new CommandBinding(ApplicationCommands.Find,
                    new ExecutedRoutedEventHandler((object sender, ExecutedRoutedEventArgs executedRoutedEventArgs) => {
                        m_ctrlSearchInputTextBox.Focus();
                    }),
                    new CanExecuteRoutedEventHandler((object sender, CanExecuteRoutedEventArgs canExecuteRoutedEventArgs) => {
                        canExecuteRoutedEventArgs.CanExecute = true;
                    })));
            }
        }

        /// <summary>
        /// Handles the user up and down arrow key events, and uses that to go between search results
        /// </summary>
        /// <param name="a_sender"></param>
        /// <param name="a_keyEventArgs"></param>
        private void m_ctrlParentUserControl_PreviewKeyUp(object a_sender, KeyEventArgs a_keyEventArgs)
        {
            // The handler is attached in XAML to this control, so the sender is always this
            // CSearchTextBox.
            CSearchTextBox sender = (CSearchTextBox)a_sender;

            // only handle arrow keys is there is something to search
            if (string.IsNullOrEmpty(sender.searchText))
            {
                return;
            }

            if (a_keyEventArgs.Key == Key.Down)
            {
                // Arrow keys only check for non-empty text, not isTextInResult, so they still
                // search when the term is highlighted as unknown.
                searchFunctionalityProvider.search(ESearchDirections.FORWARD);

                // With focus on a button, a further Space or Enter press clicks that button and
                // repeats the search in the same direction.
                Keyboard.Focus(m_ctrlSearchNextResultButton);
            }
            else if (a_keyEventArgs.Key == Key.Up)
            {
                searchFunctionalityProvider.search(ESearchDirections.BACKWARD);

                Keyboard.Focus(m_ctrlSearchPreviousResultButton);
            }
        }


        /// <summary>
        /// Handles the return key in the search input text box and starts a forward search if there is text to search for.
        /// </summary>
        /// <param name="a_sender"></param>
        /// <param name="a_keyEventArgs"></param>
        private void m_ctrlSearchInputTextBox_PreviewKeyUp(object a_sender, KeyEventArgs a_keyEventArgs)
        {
            if (a_keyEventArgs.Key == Key.Return
                && !string.IsNullOrEmpty(m_ctrlSearchInputTextBox.Text))
            {
                searchFunctionalityProvider.search(ESearchDirections.FORWARD);
            }

            // This runs for every key released in the text box, not only Return.
            Keyboard.Focus(m_ctrlSearchInputTextBox);
        }

        /// <summary>
        /// Ensures the input string is in the set of valid search results via isTextInResult
        /// </summary>
        /// <param name="a_sender"></param>
        /// <param name="a_textChangedEventArgs"></param>
        private void m_ctrlSearchInputTextBox_TextChanged(object a_sender, TextChangedEventArgs a_textChangedEventArgs)
        {
            // Updates the error colours and the button state on every keystroke, including when
            // the text is cleared.
            isTextInResult();
        }

        /// <summary>
        ///  Handles the user clicking the next search result button, and updates the results of this search tool accordingly
        /// </summary>
        /// <param name="a_sender"></param>
        /// <param name="a_routedEventArgs"></param>
        private void m_ctrlSearchNextResultButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Don't want to search if there is no text in the search box.
            if (isTextInResult())
            {
                searchFunctionalityProvider.search(ESearchDirections.FORWARD);

                // Focus moves to the button that was used, so the user can keep stepping in that
                // direction.
                Keyboard.Focus(m_ctrlSearchNextResultButton);
            }
        }

        /// <summary>
        ///  Handles the user clicking the previous search result button, and updates the results of this search tool accordingly
        /// </summary>
        /// <param name="a_sender"></param>
        /// <param name="a_routedEventArgs"></param>
        private void m_ctrlSearchPreviousResultButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Don't want to search if there is no text in the search box.
            if(isTextInResult())
            {
                searchFunctionalityProvider.search(ESearchDirections.BACKWARD);

                Keyboard.Focus(m_ctrlSearchPreviousResultButton);
            }
        }
#endregion

        /// <summary>
        /// LanguageManager.LanguageChanged is static, so the subscription made in the constructor
        /// keeps this control alive until Dispose removes it.
        /// </summary>
        public void Dispose()
        {
            LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
        }

#region Separate Functionality Handler Methods
        /// <summary>
        /// Returns true only for non-empty text the provider reports as found. The colours are
        /// reset first, so text that becomes known or empty loses the error look. Empty text skips
        /// the provider and just disables both buttons.
        /// </summary>
        private bool isTextInResult()
        {
            m_ctrlSearchInputTextBox.Background = m_standardBackgroundBrush;
            m_ctrlSearchInputTextBox.BorderBrush = m_standardBorderBrush;

            if (m_ctrlSearchInputTextBox.Text.Length > 0)
            {
                // This runs on every text change, so searchFunctionalityProvider has to be
                // assigned before any non-empty text is entered.
                bool bIsInResult = searchFunctionalityProvider.isTextInResults(m_ctrlSearchInputTextBox.Text);

                if (!bIsInResult)
                {
                    m_ctrlSearchInputTextBox.Background = this.errorBackgroundBrush;
                    m_ctrlSearchInputTextBox.BorderBrush = this.errorBorderBrush;
                }
                else
                {
                    // Both buttons are enabled only while the current term is found.
                    setSearchButtonsEnabling(true);

                    return true;
                }
            }
            setSearchButtonsEnabling(false);

            return false;

        }

        private void setSearchButtonsEnabling(bool a_bIsEnabled)
        {
            m_ctrlSearchNextResultButton.IsEnabled = a_bIsEnabled;
            m_ctrlSearchPreviousResultButton.IsEnabled = a_bIsEnabled;
        }
#endregion
    }
}
