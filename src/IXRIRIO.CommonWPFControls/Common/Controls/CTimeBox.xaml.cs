using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace IXRIRIO.Common.Controls
{
    /// <summary>
    /// A user control for entering a time span consisting of days, hours, minutes, and seconds.
    /// </summary>
	public partial class CTimeBox : UserControl, INotifyPropertyChanged
	{
		/// <summary>
		/// The areDaysEnabled dependency property. It indicates whether the days part of the counter is to be shown or not.
		/// </summary>
		public static readonly DependencyProperty areDaysEnabledProperty =
			DependencyProperty.Register( "areDaysEnabled", typeof( bool ), typeof( CTimeBox ), new FrameworkPropertyMetadata( false ) );

		/// <summary>
		/// The areSecondsEnabled dependency property. It indicates whether the seconds part of the counter is to be shown or not.
		/// </summary>
		public static readonly DependencyProperty areSecondsEnabledProperty =
			DependencyProperty.Register( "areSecondsEnabled", typeof( bool ), typeof( CTimeBox ), new FrameworkPropertyMetadata( true ) );

		/// <summary>
		/// The days action step size dependency property. It indicates the action step size for the days part of the counter.
		/// </summary>
		public static readonly DependencyProperty daysActionStepSizeProperty =
			DependencyProperty.Register( "daysActionStepSize", typeof( int ), typeof( CTimeBox ), new FrameworkPropertyMetadata( 1 ) );

		/// <summary>
		/// The hours action step size dependency property. It indicates the action step size for the hours part of the counter.
		/// </summary>
		public static readonly DependencyProperty hoursActionStepSizeProperty =
			DependencyProperty.Register( "hoursActionStepSize", typeof( int ), typeof( CTimeBox ), new FrameworkPropertyMetadata( 1 ) );

		/// <summary>
		/// The value overflow dependency property. It indicates whether the value of the next greater time unit is to be updated if a limit is reached.
		/// </summary>
		public static readonly DependencyProperty isValueOverflowEnabledProperty =
			DependencyProperty.Register( "isValueOverflowEnabled", typeof( bool ), typeof( CTimeBox ), new FrameworkPropertyMetadata( true ) );

        /// <summary>
        /// The minutes action step size dependency property. It indicates the action step size for the minutes part of the counter.
        /// </summary>
        public static readonly DependencyProperty minutesActionStepSizeProperty =
			DependencyProperty.Register( "minutesActionStepSize", typeof( int ), typeof( CTimeBox ), new FrameworkPropertyMetadata( 1 ) );

		/// <summary>
		/// The seconds action step size dependency property. It indicates the action step size for the seconds part of the counter.
		/// </summary>
		public static readonly DependencyProperty secondsActionStepSizeProperty =
			DependencyProperty.Register( "secondsActionStepSize", typeof( int ), typeof( CTimeBox ), new FrameworkPropertyMetadata( 1 ) );

		/// <summary>
		/// Raised when the time span has changed.
		/// </summary>
		public event EventHandler TimeSpanChanged;

		/// <summary>
		/// Indicates whether the days part of the counter is to be shown or not.
		/// </summary>
		public bool areDaysEnabled
		{
			get
			{
				return ( bool ) GetValue( areDaysEnabledProperty );
			}
			set
			{
				SetValue( areDaysEnabledProperty, value );
			}
		}

		/// <summary>
		/// Indicates whether the seconds part of the counter is to be shown or not.
		/// </summary>
		public bool areSecondsEnabled
		{
			get
			{
				return ( bool ) GetValue( areSecondsEnabledProperty );
			}
			set
			{
				SetValue( areSecondsEnabledProperty, value );
			}
		}

		/// <summary>
		/// The action step size for the days part of the counter. The value may not be smaller than zero and greater than fifty.
		/// </summary>
		public int daysActionStepSize
		{
			get
			{
				return ( int ) GetValue( daysActionStepSizeProperty );
			}
			set
			{
				// A step size of zero is accepted, in which case the spin buttons and cursor keys
				// leave this part unchanged.
				if ( value < 0 || value > 50 )
				{
					throw new ArgumentOutOfRangeException( "The days action step size may not be smaller than 0 and greater than 50!" );
				}
				SetValue( daysActionStepSizeProperty, value );
			}
		}

		/// <summary>
		/// The action step size for the hours part of the counter. The value may not be smaller than zero and greater than twelve.
		/// </summary>
		public int hoursActionStepSize
		{
			get
			{
				return ( int ) GetValue( hoursActionStepSizeProperty );
			}
			set
			{
				if ( value < 0 || value > 12 )
				{
					throw new ArgumentOutOfRangeException( "The hours action step size may not be smaller than 0 and greater than 12!" );
				}
				SetValue( hoursActionStepSizeProperty, value );
			}
		}

		/// <summary>
		/// Indicates whether keyboard input besides the up/down cursor keys and the tab key is enabled.
		/// </summary>
		public bool isKeyboardInputEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// Specifies whether the value is to be updated by the next greater time unit if either the minimum or maximum value is reached during countdown or
		/// output the minimum value for the current time unit if the value for the current time unit is zero during countup.
		/// </summary>
		public bool isValueOverflowEnabled
		{
			get
			{
				return ( bool ) GetValue( isValueOverflowEnabledProperty );
			}
			set
			{
				SetValue( isValueOverflowEnabledProperty, value );
			}
		}

		/// <summary>
		/// The maximum time span which may not be exceeded during user input.
		/// </summary>
		public TimeSpan maxTimeSpan
		{
			get
			{
				return m_maxTimeSpan;
			}
			set
			{
				m_maxTimeSpan = value;
				// Lowering the maximum clamps the current value at once and raises the time span
				// changed event through the timeSpan setter.
				if ( timeSpan > m_maxTimeSpan )
				{
					timeSpan = m_maxTimeSpan;
				}
			}
		}

		/// <summary>
		/// The minimum time span which may not be undercut during user input.
		/// </summary>
		public TimeSpan minTimeSpan
		{
			get
			{
				return m_minTimeSpan;
			}
			set
			{
				m_minTimeSpan = value;
				// Raising the minimum clamps the current value at once and raises the time span
				// changed event through the timeSpan setter.
				if ( timeSpan < m_minTimeSpan )
				{
					timeSpan = m_minTimeSpan;
				}
			}
		}

		/// <summary>
		/// The action step size for the minutes part of the counter. The value may not be smaller than zero and greater than thirty.
		/// </summary>
		public int minutesActionStepSize
		{
			get
			{
				return ( int ) GetValue( minutesActionStepSizeProperty );
			}
			set
			{
				if ( value < 0 || value > 30 )
				{
					throw new ArgumentOutOfRangeException( "The minutes action step size may not be smaller than 0 and greater than 30!" );
				}
				SetValue( minutesActionStepSizeProperty, value );
			}
		}

		/// <summary>
		/// Sets the value which defines the set of the day, hour, minute, and second parts enabled state.
		/// </summary>
		public string mode
		{
			set
			{
				// Each part's box is enabled when the lowercased mode contains its letter d, h, m
				// or s, and disabled otherwise; e.g. "HM" enables only hours and minutes, and a
				// null value throws.
				string strModeInLowerCase = value.ToLowerInvariant();
				m_ctrlDaysTextBox.IsEnabled = ( strModeInLowerCase.Contains( "d" ) ) ? true : false;
				m_ctrlHoursTextBox.IsEnabled = ( strModeInLowerCase.Contains( "h" ) ) ? true : false;
				m_ctrlMinutesTextBox.IsEnabled = ( strModeInLowerCase.Contains( "m" ) ) ? true : false;
				m_ctrlSecondsTextBox.IsEnabled = ( strModeInLowerCase.Contains( "s" ) ) ? true : false;
				onPropertyChanged( "mode" );
			}
		}

		/// <summary>
		/// The action step size for the seconds part of the counter. The value may not be smaller than zero and greater than thirty.
		/// </summary>
		public int secondsActionStepSize
		{
			get
			{
				return ( int ) GetValue( secondsActionStepSizeProperty );
			}
			set
			{
				if ( value < 0 || value > 30 )
				{
					throw new ArgumentOutOfRangeException( "The seconds action step size may not be smaller than 0 and greater than 30!" );
				}
				SetValue( secondsActionStepSizeProperty, value );
			}
		}

		/// <summary>
		/// Returns or sets the time span which contains the days, hours, minutes, and seconds values.
		/// </summary>
		public TimeSpan timeSpan
		{
			get
			{
				// Reading the value parses all four boxes, including hidden ones; an empty box, as
				// left by a select-and-type edit before focus is lost, counts as zero.
				return new TimeSpan( parseTextBoxValue( m_ctrlDaysTextBox ), parseTextBoxValue( m_ctrlHoursTextBox ), parseTextBoxValue( m_ctrlMinutesTextBox ),
					parseTextBoxValue( m_ctrlSecondsTextBox ) );
			}
			set
			{
				// Out-of-range values are clamped, not rejected; with the default maximum of
				// 259200000 seconds, equal to 3000 days, the days box never exceeds its typed
				// limit.
				if ( value > maxTimeSpan )
				{
					value = maxTimeSpan;
				}
				else if ( value < minTimeSpan )
				{
					value = minTimeSpan;
				}
				// The event is suppressed while the four boxes are rewritten one by one, because
				// each write triggers the text validation, which would otherwise raise the event
				// with a half-updated mix of old and new parts; a single event is raised once all
				// parts are consistent.
				m_bIsTimeSpanChangedEventEnabled = false;
				m_ctrlDaysTextBox.Text = value.Days.ToString();
				m_ctrlHoursTextBox.Text = value.Hours.ToString( "00" );
				m_ctrlMinutesTextBox.Text = value.Minutes.ToString( "00" );
				m_ctrlSecondsTextBox.Text = value.Seconds.ToString( "00" );
				m_bIsTimeSpanChangedEventEnabled = true;
				onTimeSpanChanged();
			}
		}

		/// <summary>
		/// Describes the direction in which the value within a text box shall be updated.
		/// </summary>
		private enum ActionMode : int
		{
			Decreasing = 0,
			Increasing,
			Unknown
		}

		/// <summary>
		/// Indicates the speed mode of the automatic mode.
		/// </summary>
		private enum AutomaticMode : int
		{
			Off = 0, // Automatic mode is disabled.
			Slow = 1, // Slow automatic mode is enabled.
			Fast = 2 // Fast automatic mode is enabled.
		}

		/// <summary>
		/// Stores meta data regarding a text box.
		/// </summary>
		private struct TTextBoxMetaData
		{
			/// <summary>
			/// Gets or sets the action step size applied during a value change.
			/// </summary>
			public int actionStepSize { get; set; }

			/// <summary>
			/// Gets or sets the format of the text within the text box.
			/// </summary>
			public string formatString { get; set; }

			/// <summary>
			/// Gets or sets the maximum value allowed within the text box.
			/// </summary>
			public int maxValue { get; set; }

			/// <summary>
			/// Gets or sets the minimum value allowed within the text box.
			/// </summary>
			public int minValue { get; set; }

			/// <summary>
			/// Gets or sets the text box which holds the value.
			/// </summary>
			public TextBox textBox { get; set; }
		}
		/// <summary>
		/// The zero-based index of the text box containing the days.
		/// </summary>
		private const int DAYS_TEXT_BOX_INDEX = 0;

		/// <summary>
		/// The zero-based index of the text box containing the hours.
		/// </summary>
		private const int HOURS_TEXT_BOX_INDEX = 1;

		/// <summary>
		/// The zero-based index of the text box containing the minutes.
		/// </summary>
		private const int MINUTES_TEXT_BOX_INDEX = 2;

		/// <summary>
		/// The zero-based index of the text box containing the seconds.
		/// </summary>
		private const int SECONDS_TEXT_BOX_INDEX = 3;

		/// <summary>
		/// The current action mode determining the direction of value updates.
		/// </summary>
		private ActionMode m_actionMode = ActionMode.Unknown;

		/// <summary>
		/// The current automatic mode determining the current speed of value updates.
		/// </summary>
		private AutomaticMode m_automaticMode;

		/// <summary>
		/// Indicates whether the time span changed event is enabled (true) or disabled (false).
		/// </summary>
		private bool m_bIsTimeSpanChangedEventEnabled = true;

		/// <summary>
		/// Indicates whether the up/down cursor function key is pressed (true) or not (false).
		/// </summary>
		private bool m_bIsCursorPressed;

		/// <summary>
		/// Indicates whether the fast automatic mode is actived (true) or not (false).
		/// </summary>
		private bool m_bIsFastModeEnabled = true;

		/// <summary>
		/// The last date time at which the event has been raised.
		/// </summary>
		private DateTime m_lastEventRaisingDateTime = DateTime.MinValue;

		/// <summary>
		/// Stores the maximum time span which may not be exceed during user input.
		/// </summary>
		private TimeSpan m_maxTimeSpan = TimeSpan.FromSeconds( 259200000 );

		/// <summary>
		/// Stores the minimum time span which may not be undercut during user input.
		/// </summary>
		private TimeSpan m_minTimeSpan = TimeSpan.FromSeconds( 0 );

		/// <summary>
		/// The internal time tick which is triggered every 150 milliseconds.
		/// </summary>
		private DispatcherTimer m_timer;

		/// <summary>
		/// The internal point in time at which the automatic mode has been started (before the timer has been ticked the first time).
		/// </summary>
		private DateTime m_startDateTime = DateTime.MinValue;

		/// <summary>
		/// An array structure holding the days, hours, minutes, and seconds text box meta data.
		/// </summary>
		private TTextBoxMetaData[] m_textBoxMetaDataArray = new TTextBoxMetaData[4];

		/// <summary>
		/// Creates a new time box object.
		/// </summary>
		public CTimeBox()
		{
			InitializeComponent();
			isKeyboardInputEnabled = true;
			DataContext = this;

			/*
			 * Initialize timer
			 */
			m_timer = new DispatcherTimer( DispatcherPriority.Normal, Dispatcher );
			m_timer.Interval = new TimeSpan( 0, 0, 0, 0, 150 );
			m_timer.Tick += new EventHandler( m_timer_Tick );

			/*
			 * Initialize event handlers for text input
			 */
			DataObject.AddPastingHandler( m_ctrlDaysTextBox, new DataObjectPastingEventHandler( TextBox_Pasting ) );
			DataObject.AddPastingHandler( m_ctrlHoursTextBox, new DataObjectPastingEventHandler( TextBox_Pasting ) );
			DataObject.AddPastingHandler( m_ctrlMinutesTextBox, new DataObjectPastingEventHandler( TextBox_Pasting ) );
			DataObject.AddPastingHandler( m_ctrlSecondsTextBox, new DataObjectPastingEventHandler( TextBox_Pasting ) );

			/*
			 * Initialize event handlers for mouse up and down events
			 */
			m_ctrlSpinButtons.downArrowButton.PreviewMouseDown += new MouseButtonEventHandler( downArrowSpinButton_PreviewMouseDown );
			m_ctrlSpinButtons.downArrowButton.PreviewMouseUp += new MouseButtonEventHandler( downArrowSpinButton_PreviewMouseUp );
			m_ctrlSpinButtons.upArrowButton.PreviewMouseDown += new MouseButtonEventHandler( upArrowSpinButton_PreviewMouseDown );
			m_ctrlSpinButtons.upArrowButton.PreviewMouseUp += new MouseButtonEventHandler( upArrowSpinButton_PreviewMouseUp );
		}

		/// <summary>
		/// A handler which is triggered when the down spin button has been pressed. This method will start the automatic mode.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_mouseButtonEventArgs">Event arguments.</param>
		private void downArrowSpinButton_PreviewMouseDown(
			object a_sender,
			MouseButtonEventArgs a_mouseButtonEventArgs )
		{
			// The right button is swallowed on both press and release, so it neither starts nor
			// stops the automatic mode.
			if ( a_mouseButtonEventArgs.ChangedButton == MouseButton.Right )
			{
				a_mouseButtonEventArgs.Handled = true;
				return;
			}
			startAutomaticMode( ActionMode.Decreasing );
		}

		/// <summary>
		/// A handler which is triggered when the down spin button has been released. This method will stop the automatic mode.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_mouseButtonEventArgs">Event arguments.</param>
		private void downArrowSpinButton_PreviewMouseUp(
			object a_sender,
			MouseButtonEventArgs a_mouseButtonEventArgs )
		{
			if ( a_mouseButtonEventArgs.ChangedButton == MouseButton.Right )
			{
				a_mouseButtonEventArgs.Handled = true;
				return;
			}
			stopAutomaticMode();
		}

		/// <summary>
		/// A handler which is triggered when the days text box loses focus. This method will add the value zero, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_routedEventArgs">Event arguments.</param>
		private void m_ctrlDaysTextBox_LostFocus(
			object a_sender,
			RoutedEventArgs a_routedEventArgs )
		{
			// Unlike the other parts, days have no leading zero, so only an empty box is reset to
			// "0".
			if ( string.IsNullOrEmpty( m_ctrlDaysTextBox.Text ) )
			{
				m_ctrlDaysTextBox.Text = "0";
			}
		}

		/// <summary>
		/// A handler which is triggered when the text within the days text box has changed.
		/// This method will check whether the value is correct and update its contents, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_textChangedEventArgs">Event arguments.</param>
		private void m_ctrlDaysTextBox_TextChanged(
			object a_sender,
			TextChangedEventArgs a_textChangedEventArgs )
		{
			validateChangedValue( ( TextBox ) a_sender, 0, 3000, string.Empty );
		}

		/// <summary>
		/// A handler which is triggered when the hours text box loses focus. This method will add the value zero, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_routedEventArgs">Event arguments.</param>
		private void m_ctrlHoursTextBox_LostFocus(
			object a_sender,
			RoutedEventArgs a_routedEventArgs )
		{
			checkForLeadingZeros( m_ctrlHoursTextBox );
		}

		/// <summary>
		/// A handler which is triggered when the text within the hours text box has changed.
		/// This method will check whether the value is correct and update its contents, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_textChangedEventArgs">Event arguments.</param>
		private void m_ctrlHoursTextBox_TextChanged(
			object a_sender,
			TextChangedEventArgs a_textChangedEventArgs )
		{
			validateChangedValue( ( TextBox ) a_sender, 0, 23, "00" );
		}

		/// <summary>
		/// A handler which is triggered when the minutes text box loses focus. This method will add the value zero, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_routedEventArgs">Event arguments.</param>
		private void m_ctrlMinutesTextBox_LostFocus(
			object a_sender,
			RoutedEventArgs a_routedEventArgs )
		{
			checkForLeadingZeros( m_ctrlMinutesTextBox );
		}

		/// <summary>
		/// A handler which is triggered when the text within the minutes text box has changed.
		/// This method will check whether the value is correct and update its contents, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_textChangedEventArgs">Event arguments.</param>
		private void m_ctrlMinutesTextBox_TextChanged(
			object a_sender,
			TextChangedEventArgs a_textChangedEventArgs )
		{
			validateChangedValue( ( TextBox ) a_sender, 0, 59, "00" );
		}

		/// <summary>
		/// A handler which is triggered when the seconds text box loses focus. This method will add the value zero, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_routedEventArgs">Event arguments.</param>
		private void m_ctrlSecondsTextBox_LostFocus(
			object a_sender,
			RoutedEventArgs a_routedEventArgs )
		{
			checkForLeadingZeros( m_ctrlSecondsTextBox );
		}

		/// <summary>
		/// A handler which is triggered when the text within the seconds text box has changed.
		/// This method will check whether the value is correct and update its contents, if necessary.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_textChangedEventArgs">Event arguments.</param>
		private void m_ctrlSecondsTextBox_TextChanged(
			object a_sender,
			TextChangedEventArgs a_textChangedEventArgs )
		{
			validateChangedValue( ( TextBox ) a_sender, 0, 59, "00" );
		}

		/// <summary>
		/// A handler which is triggered by the automatic mode timer. The current automatic mode as well as the speed will be taken into account during the value increase
		/// or decrease.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_eventArgs">Event arguments.</param>
		private void m_timer_Tick(
			object a_sender,
			EventArgs a_eventArgs )
		{
			switch ( m_automaticMode )
			{
			case AutomaticMode.Off:
				// The first tick happens 150 ms after the start, but repetition only begins once
				// 350 ms have passed, so a short click or key tap changes the value by a single
				// step from startAutomaticMode.
				if ( ( DateTime.Now - m_startDateTime ).TotalMilliseconds < 350.0 )
				{
					return;
				}
				m_automaticMode = AutomaticMode.Slow;
				break;
			case AutomaticMode.Slow:
				// Fast mode starts only after the button or key has been held for two seconds, and
				// only while the hours box is not being changed, because modifyValue clears the
				// flag for hours so they never jump by five.
				if ( m_bIsFastModeEnabled && ( DateTime.Now - m_startDateTime ).TotalMilliseconds >= 2000.0 )
				{
					m_automaticMode = AutomaticMode.Fast;
				}
				break;
			}
			modifyValue();
		}

        /// <summary>
        /// A handler which is triggered when data is pasted into one of the text boxes.
        /// </summary>
        /// <param name="a_sender">Object raising this event.</param>
        /// <param name="a_dataObjectPastingEventArgs">Event arguments.</param>
        private void TextBox_Pasting(
			object a_sender,
			DataObjectPastingEventArgs a_dataObjectPastingEventArgs )
		{
			// A paste is allowed only when the whole clipboard text is an integer in the range of
			// the focused box; anything else, or a paste with no box focused, is cancelled.
			if ( int.TryParse( ( string ) a_dataObjectPastingEventArgs.DataObject.GetData( DataFormats.Text ), out int nInputValue ) )
			{
				if ( m_ctrlDaysTextBox.IsFocused )
				{
					if ( nInputValue >= 0 && nInputValue <= 3000 )
					{
						return;
					}
				}
				else if ( m_ctrlHoursTextBox.IsFocused )
				{
					if ( nInputValue >= 0 && nInputValue <= 23 )
					{
						return;
					}
				}
				else if ( m_ctrlMinutesTextBox.IsFocused || m_ctrlSecondsTextBox.IsFocused )
				{
					if ( nInputValue >= 0 && nInputValue <= 59 )
					{
						return;
					}
				}
			}
			a_dataObjectPastingEventArgs.CancelCommand();
		}

		/// <summary>
		/// A handler which is triggered when a key has been pressed within the text box.
		/// Since the standard key event handler is not be used during pressed (it uses a weird mechanism) this method is needed.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_keyEventArgs">Event arguments.</param>
		private void TextBox_PreviewKeyDown(
			object a_sender,
			KeyEventArgs a_keyEventArgs )
		{
			if ( !isKeyboardInputEnabled && a_keyEventArgs.Key != Key.Up && a_keyEventArgs.Key != Key.Down && a_keyEventArgs.Key != Key.Tab )
			{
				a_keyEventArgs.Handled = true;
				return;
			}
			// Space, Delete and Backspace are blocked so a box is not left empty or holding a
			// space; a box emptied by cutting reads as zero.
			if ( a_keyEventArgs.Key == Key.Space || a_keyEventArgs.Key == Key.Delete || a_keyEventArgs.Key == Key.Back )
			{
				a_keyEventArgs.Handled = true;
				return;
			}
			// Auto-repeated key-down events arrive while a cursor key is held; the flag makes only
			// the first one start the automatic mode, and the timer does the repetition.
			if ( !m_bIsCursorPressed )
			{
				if ( a_keyEventArgs.Key == Key.Up )
				{
					m_bIsCursorPressed = true;
					startAutomaticMode( ActionMode.Increasing );
				}
				else if ( a_keyEventArgs.Key == Key.Down )
				{
					m_bIsCursorPressed = true;
					startAutomaticMode( ActionMode.Decreasing );
				}
			}
		}

		/// <summary>
		/// A handler which is triggered when a key has been released within the text box.
		/// Since the standard key event handler is not be used during pressed (it uses a weird mechanism) this method is needed.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_keyEventArgs">Event arguments.</param>
		private void TextBox_PreviewKeyUp(
			object a_sender,
			KeyEventArgs a_keyEventArgs )
		{
			if ( a_keyEventArgs.Key == Key.Up || a_keyEventArgs.Key == Key.Down )
			{
				stopAutomaticMode();
			}
			m_bIsCursorPressed = false;
		}

		/// <summary>
		/// A handler which is triggered when new text has been inputted.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_textCompositionEventArgs">Event arguments.</param>
		private void TextBox_PreviewTextInput(
			object a_sender,
			TextCompositionEventArgs a_textCompositionEventArgs )
		{
			// Only text that parses as an integer is accepted.
			a_textCompositionEventArgs.Handled = !int.TryParse( a_textCompositionEventArgs.Text, out int nValue );
		}

		/// <summary>
		/// A handler which is triggered when the up spin button has been pressed. This method will start the automatic mode.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_mouseButtonEventArgs">Event arguments.</param>
		private void upArrowSpinButton_PreviewMouseDown(
			object a_sender,
			MouseButtonEventArgs a_mouseButtonEventArgs )
		{
			if ( a_mouseButtonEventArgs.ChangedButton == MouseButton.Right )
			{
				a_mouseButtonEventArgs.Handled = true;
				return;
			}
			startAutomaticMode( ActionMode.Increasing );
		}

		/// <summary>
		/// A handler which is triggered when the up spin button has been released. This method will stop the automatic mode.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_mouseButtonEventArgs">Event arguments.</param>
		private void upArrowSpinButton_PreviewMouseUp(
			object a_sender,
			MouseButtonEventArgs a_mouseButtonEventArgs )
		{
			if ( a_mouseButtonEventArgs.ChangedButton == MouseButton.Right )
			{
				a_mouseButtonEventArgs.Handled = true;
				return;
			}
			stopAutomaticMode();
		}

		/// <summary>
		/// A handler which is triggered when the user control has been loaded. This method will intialize the meta data structure representing the text boxes,
		/// after all user interface elements have been initialized.
		/// </summary>
		/// <param name="a_sender">Object raising this event.</param>
		/// <param name="a_routedEventArgs">Event arguments.</param>
		private void UserControl_Loaded(
			object a_sender,
			RoutedEventArgs a_routedEventArgs )
		{
			// TextChanged is wired up only after loading, so the initial XAML text does not
			// trigger validation or the event before callers have subscribed.
			m_ctrlDaysTextBox.TextChanged += new TextChangedEventHandler( m_ctrlDaysTextBox_TextChanged );
			m_ctrlHoursTextBox.TextChanged += new TextChangedEventHandler( m_ctrlHoursTextBox_TextChanged );
			m_ctrlMinutesTextBox.TextChanged += new TextChangedEventHandler( m_ctrlMinutesTextBox_TextChanged );
			m_ctrlSecondsTextBox.TextChanged += new TextChangedEventHandler( m_ctrlSecondsTextBox_TextChanged );

			/*
			 * Initialize array containing text box meta data information
			 */
			m_textBoxMetaDataArray[DAYS_TEXT_BOX_INDEX] = new TTextBoxMetaData
			{
				actionStepSize = daysActionStepSize,
				formatString = string.Empty,
				maxValue = 3000,
				minValue = 0,
				textBox = m_ctrlDaysTextBox
			};
			m_textBoxMetaDataArray[HOURS_TEXT_BOX_INDEX] = new TTextBoxMetaData
			{
				actionStepSize = hoursActionStepSize,
				formatString = "00",
				maxValue = 24,
				minValue = 0,
				textBox = m_ctrlHoursTextBox
			};
			m_textBoxMetaDataArray[MINUTES_TEXT_BOX_INDEX] = new TTextBoxMetaData
			{
				actionStepSize = minutesActionStepSize,
				formatString = "00",
				maxValue = 60,
				minValue = 0,
				textBox = m_ctrlMinutesTextBox
			};
			m_textBoxMetaDataArray[SECONDS_TEXT_BOX_INDEX] = new TTextBoxMetaData
			{
				actionStepSize = secondsActionStepSize,
				formatString = "00",
				maxValue = 60,
				minValue = 0,
				textBox = m_ctrlSecondsTextBox
			};
		}

		/// <summary>
		/// A property change event triggered by this user control.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method adds the value zero to the text within the text box, if the end user has not entered a complete value.
		/// </summary>
		/// <param name="a_ctrlTextBox">The text box to be changed.</param>
		private void checkForLeadingZeros( TextBox a_ctrlTextBox )
		{
			if ( string.IsNullOrEmpty( a_ctrlTextBox.Text ) )
			{
				a_ctrlTextBox.Text = "00";
				return;
			}
			if ( a_ctrlTextBox.Text.Length < 2 )
			{
				a_ctrlTextBox.Text = "0" + a_ctrlTextBox.Text;
			}
		}

		/// <summary>
		/// Returns the integer value within the text box, or zero if the text is empty or not a number.
		/// </summary>
		/// <param name="a_ctrlTextBox">The text box containing the value.</param>
		private static int parseTextBoxValue( TextBox a_ctrlTextBox )
		{
			int nValue;
			return int.TryParse( a_ctrlTextBox.Text, out nValue ) ? nValue : 0;
		}

		/// <summary>
		/// A method which will update the value within a text box, depending on the current action mode and focus.
		/// </summary>
		private void modifyValue()
		{
			if ( m_ctrlHoursTextBox.IsFocused )
			{
				m_bIsFastModeEnabled = false;
				modifyValueOfTextBox( HOURS_TEXT_BOX_INDEX, false );
			}
			else if ( m_ctrlMinutesTextBox.IsFocused )
			{
				modifyValueOfTextBox( MINUTES_TEXT_BOX_INDEX, true );
			}
			else if ( m_ctrlSecondsTextBox.IsFocused )
			{
				modifyValueOfTextBox( SECONDS_TEXT_BOX_INDEX, true );
			}
			else if ( m_ctrlDaysTextBox.IsFocused )
			{
				modifyValueOfTextBox( DAYS_TEXT_BOX_INDEX, true );
			}
			else
			{
				// When no box has focus, focus is given to the seconds box first and then to
				// larger units, and the method is called again so the step goes to the box that
				// accepted focus; hidden or disabled boxes refuse focus and are skipped.
				for ( int nIndex = m_textBoxMetaDataArray.Length - 1; nIndex >= 0; nIndex-- )
				{
					if ( m_textBoxMetaDataArray[nIndex].textBox.Focus() )
					{
						modifyValue();
						break;
					}
				}
			}
			// The per-box arithmetic can carry past the limits, so the whole value is clamped to
			// the minimum or maximum time span after every step.
			if ( m_actionMode == ActionMode.Increasing )
			{
				if ( timeSpan >= maxTimeSpan )
				{
					timeSpan = maxTimeSpan;
				}
			}
			else if ( timeSpan <= minTimeSpan )
			{
				timeSpan = minTimeSpan;
			}
		}

		/// <summary>
		/// A method which will update the value within one of the optional previous text boxes, if the current one is at either its upper or lower limit.
		/// </summary>
		/// <param name="a_nCurrentTextBoxIndex">The zero-based index of the text box whose value is to be updated besides the current one.</param>
		private void modifyValueOfPreviousTextBox( int a_nCurrentTextBoxIndex )
		{
			if ( !isValueOverflowEnabled )
			{
				return;
			}
			// Carry and borrow always go to the box with the next lower index; the index order
			// days, hours, minutes, seconds must match the order of the time units.
			int nCandidateTextBoxIndex = a_nCurrentTextBoxIndex - 1;

			if ( nCandidateTextBoxIndex < 0 )
			{
				return;
			}
			// A carry only goes to the next greater unit when its box is visible, so with the days
			// hidden, hours wrap from 23 to 00 without changing anything else.
			if ( !m_textBoxMetaDataArray[nCandidateTextBoxIndex].textBox.IsVisible )
			{
				return;
			}
			modifyValueOfTextBox( nCandidateTextBoxIndex, false );
		}

		/// <summary>
		/// A method which will update the value within a text box, depending on the action mode. The automatic mode speed, the text box itself, and the current time span value
		/// will be taken into account.
		/// </summary>
		/// <param name="a_nTextBoxIndex">The zero-based index of the text box containing the value/time unit which is to be changed.</param>
		/// <param name="a_bIsFasterAutomaticModeDetectionEnabled">Determines whether the the faster mode for the minutes and seconds text box is to be enabled, if applicable.</param>
		private void modifyValueOfTextBox( int a_nTextBoxIndex, bool a_bIsFasterAutomaticModeDetectionEnabled )
		{
			if ( m_actionMode == ActionMode.Unknown )
			{
				return;
			}
			int nValue = 0;
			TTextBoxMetaData textBoxMetaData = m_textBoxMetaDataArray[a_nTextBoxIndex];

			if ( m_actionMode == ActionMode.Decreasing )
			{
				nValue = parseTextBoxValue( textBoxMetaData.textBox ) - textBoxMetaData.actionStepSize;

				if ( nValue < textBoxMetaData.minValue )
				{
					// On underflow the box wraps to the maximum minus the step, for example with a
					// step of 1 minutes go from 00 to 59, and the next greater unit is decremented
					// to borrow; at the minimum time span nothing changes at all.
					nValue = textBoxMetaData.maxValue - textBoxMetaData.actionStepSize;
					if ( timeSpan == minTimeSpan )
					{
						return;
					}
					modifyValueOfPreviousTextBox( a_nTextBoxIndex );
				}
			}
			else
			{
				nValue = parseTextBoxValue( textBoxMetaData.textBox ) + textBoxMetaData.actionStepSize;

				// Upper limits in the meta data are exclusive (24, 60, 60), so reaching them wraps
				// to the minimum and carries into the next greater unit; the days limit of 3000 is
				// therefore never shown by the spin logic, only by typing.
				if ( nValue >= textBoxMetaData.maxValue )
				{
					nValue = textBoxMetaData.minValue;
					if ( timeSpan == maxTimeSpan )
					{
						return;
					}
					modifyValueOfPreviousTextBox( a_nTextBoxIndex );
				}
			}
			// In fast mode with a step of one, the value keeps moving in the same direction until
			// it is a multiple of five, e.g. minutes 07 increasing become 10, and further ticks
			// then advance in fives; wrapping during this walk also carries into the next unit.
			if ( a_bIsFasterAutomaticModeDetectionEnabled
				&& m_automaticMode == AutomaticMode.Fast
				&& textBoxMetaData.actionStepSize == 1 )
			{
				// This loop ends because every value between the limits is reached in order, and
				// the wrap targets (0 or the maximum 24/60/3000) are multiples of five.
				while ( nValue % 5 != 0 )
				{
					if ( m_actionMode == ActionMode.Decreasing )
					{
						--nValue;
						if ( nValue < textBoxMetaData.minValue )
						{
							nValue = textBoxMetaData.maxValue;
							modifyValueOfPreviousTextBox( a_nTextBoxIndex );
						}
					}
					else
					{
						++nValue;
						if ( nValue >= textBoxMetaData.maxValue )
						{
							nValue = textBoxMetaData.minValue;
							modifyValueOfPreviousTextBox( a_nTextBoxIndex );
						}
					}
				}
			}
			textBoxMetaData.textBox.Text = !string.IsNullOrEmpty( textBoxMetaData.formatString ) ? nValue.ToString( textBoxMetaData.formatString ) : nValue.ToString();
		}

		/// <summary>
		/// A method which raises a property change event.
		/// </summary>
		/// <param name="a_strPropertyName">The name of the property which has beeh changed.</param>
		private void onPropertyChanged( string a_strPropertyName )
		{
			if ( PropertyChanged != null )
			{
				PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( a_strPropertyName ) );
			}
		}

		/// <summary>
		/// A method which raises a time span changed event if this event has not been dampened.
		/// </summary>
		private void onTimeSpanChanged()
		{
			// Only called from the timeSpan setter and the text validation; while a spin button or
			// cursor key is held, events are throttled to at most one per second, so a caller may
			// miss intermediate values and should read timeSpan again after the key or button is
			// released.
			if ( TimeSpanChanged != null && m_bIsTimeSpanChangedEventEnabled )
			{
				if ( m_automaticMode != AutomaticMode.Off )
				{
					if ( ( DateTime.Now - m_lastEventRaisingDateTime ).TotalMilliseconds < 1000.0 )
					{
						return;
					}
					m_lastEventRaisingDateTime = DateTime.Now;
				}
				TimeSpanChanged( this, EventArgs.Empty );
			}
		}

		/// <summary>
		/// This method starts the automatic mode and performs on step initially.
		/// </summary>
		/// <param name="a_actionMode">The chosen action mode (increasing or decreasing).</param>
		private void startAutomaticMode( ActionMode a_actionMode )
		{
			// The direction must be set before the first step, because modifyValueOfTextBox does
			// nothing while the mode is Unknown.
			m_actionMode = a_actionMode;
			modifyValue();
			m_timer.Start();
			// The start time is taken after the first step, so the 350 ms and 2 s thresholds in
			// the timer handler are measured from then.
			m_startDateTime = DateTime.Now;
		}

		/// <summary>
		/// This method stops the automatic mode updates.
		/// </summary>
		private void stopAutomaticMode()
		{
			// Resetting the mode to Off also ends the one-second event throttle, and the fast mode
			// flag is set back so a later hold on minutes or seconds can speed up again.
			m_timer.Stop();
			m_actionMode = ActionMode.Unknown;
			m_automaticMode = AutomaticMode.Off;
			m_bIsFastModeEnabled = true;
		}

		/// <summary>
		/// This method checks the change value of the given text box. The minimum and maximum value, as well as the format, are taken into account.
		/// </summary>
		/// <param name="a_ctrlTextBox">The text box containing the value to be validated.</param>
		/// <param name="a_nMinValue">The minimum value allowed within the text box.</param>
		/// <param name="a_nMaxValue">The maximum value allowed within the text box.</param>
		/// <param name="a_strFormatString">The format of the text within the text box.</param>
		private void validateChangedValue( TextBox a_ctrlTextBox, int a_nMinValue, int a_nMaxValue, string a_strFormatString )
		{
			int nInputValue;

			// Single-character text is not clamped, so while a two-digit box is being typed into,
			// the first digit stands alone until the second arrives; the event is still raised for
			// every change.
			if ( !string.IsNullOrEmpty( a_ctrlTextBox.Text )
				&& a_ctrlTextBox.Text.Length > 1
				&& int.TryParse( a_ctrlTextBox.Text, out nInputValue ) )
			{
				if ( nInputValue < a_nMinValue )
				{
					// Clamped text is written back into the box, which raises TextChanged again;
					// the second pass finds the value in range and stops.
					a_ctrlTextBox.Text = !string.IsNullOrEmpty( a_strFormatString ) ? a_nMinValue.ToString( a_strFormatString ) : a_nMinValue.ToString();
				}
				else if ( nInputValue > a_nMaxValue )
				{
					a_ctrlTextBox.Text = !string.IsNullOrEmpty( a_strFormatString ) ? a_nMaxValue.ToString( a_strFormatString ) : a_nMaxValue.ToString();
				}
			}
			onTimeSpanChanged();
		}
	}
}
