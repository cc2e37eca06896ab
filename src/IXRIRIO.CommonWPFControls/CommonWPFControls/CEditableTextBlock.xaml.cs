/*
 * Shows a text that can switch into inline editing through isInEditMode, and exposes the text, the
 * edit state and the text box selection as bindable properties. Turning edit mode on saves the
 * current text, focuses the inner text box and raises beginEdit. Turning it off makes the box
 * unfocusable and raises endEdit. Enter, Escape or loss of focus end editing, and Escape also puts
 * the saved text back. Selection flows both ways between the text box and
 * selectionStart/selectionLength, and a flag stops each change from echoing back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXRIRIO.CommonWPFControls
{
	/// <summary>
	/// Interaction logic for CEditableTextBlock.xaml
	/// </summary>
	public partial class CEditableTextBlock : UserControl
	{
    #region PROPERTIES
    #region DEPENDENCY PROPERTIES
    /// <summary>
    /// Two-way by default, so edits reach the bound source. Every change raises textChangedEvent,
    /// including the restore done by Escape.
    /// </summary>
    public static readonly DependencyProperty textProperty = DependencyProperty.Register("text", typeof(string), typeof(CEditableTextBlock),
			new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
				new PropertyChangedCallback(textChanged)));

    /// <summary>
    /// Defaults to true. Setting it to false forces isInEditMode off through isEditableChanged.
    /// </summary>
    public static readonly DependencyProperty isEditableProperty = DependencyProperty.Register("isEditable", typeof(bool), typeof(CEditableTextBlock),
			new FrameworkPropertyMetadata((bool)true, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(isEditableChanged)));

    /// <summary>
    /// Both selection properties share selectionChanged, which copies them into the text box only
    /// while editing.
    /// </summary>
    public static readonly DependencyProperty selectionStartProperty = DependencyProperty.Register("selectionStart", typeof(int), typeof(CEditableTextBlock),
			new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(selectionChanged)));

    public static readonly DependencyProperty selectionLengthProperty = DependencyProperty.Register("selectionLength", typeof(int), typeof(CEditableTextBlock),
			new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(selectionChanged)));

    /// <summary>
    /// Two-way by default, so a view model can start or end editing and also see when the user ends
    /// it.
    /// </summary>
    public static readonly DependencyProperty isInEditModeProperty = DependencyProperty.Register("isInEditMode", typeof(bool), typeof(CEditableTextBlock),
			new FrameworkPropertyMetadata((bool)false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(isInEditModeChanged)));
    #endregion // DEPENDENCY PROPERTIES

    #region ROUTED EVENTS
    public static readonly RoutedEvent beginEditEvent = EventManager.RegisterRoutedEvent("beginEdit", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CEditableTextBlock));

		public static readonly RoutedEvent endEditEvent = EventManager.RegisterRoutedEvent("endEdit", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CEditableTextBlock));

		/// <summary>
		/// Carries F2 with no modifiers as its input gesture.
		/// </summary>
		public static readonly RoutedUICommand renameCommand = new RoutedUICommand("Rename", "Rename", typeof(CEditableTextBlock), new InputGestureCollection() { new KeyGesture(Key.F2, ModifierKeys.None, "F2") });
    #endregion // ROUTED EVENTS

    /// <summary>
    /// Holds the text captured when edit mode turns on, and Escape writes it back. It stays null
    /// until the first edit.
    /// </summary>
    string m_strOldText = null;
    /// <summary>
    /// True while the text box's own selection is being copied into the properties, so
    /// onSelectionChanged does not write the same values back into the box.
    /// </summary>
    bool m_bInExternalSelection = false;
    #region GET / SET
    public string text
    {
      get
      {
        return (string)GetValue(textProperty);
      }
      set
      {
        SetValue(textProperty, value);
      } 
    }

    public bool isEditable
    {
      get
      {
        return (bool)GetValue(isEditableProperty);
      }
      set
      {
        SetValue(isEditableProperty, value);
      }
    }

    public bool isInEditMode
    {
      get
      {
        return (bool)GetValue(isInEditModeProperty);
      }
      set
      {
        SetValue(isInEditModeProperty, value);
      }
    }

    public int selectionStart
    {
      get
      {
        return (int)GetValue(selectionStartProperty);
      }
      set
      {
        SetValue(selectionStartProperty, value);
      }
		}

    public int selectionLength
    {
      get
      {
        return (int)GetValue(selectionLengthProperty);
      }
      set
      {
        SetValue(selectionLengthProperty, value);
      }
    }

    public event RoutedEventHandler beginEdit
		{
			add
			{
				AddHandler(beginEditEvent, value);
			}
			remove
			{
				RemoveHandler(beginEditEvent, value);
			}
		}

    public event RoutedEventHandler endEdit
		{
			add
			{
				AddHandler(endEditEvent, value);
			}
			remove
			{
				RemoveHandler(endEditEvent, value);
			}
		}

    /// <summary>
    /// Fires when text changed.
    /// </summary>
		public event EventHandler textChangedEvent;
    #endregion // GET / SET
    #endregion // PROPERTIES

    #region CONSTRUCTION
    public CEditableTextBlock()
		{
			InitializeComponent();

      // Lets the control itself take keyboard focus.
      Focusable = true; // by default turned off
      // A null style means no focus rectangle is drawn around the control.
      FocusVisualStyle = null;
    }
    #endregion // CONSTRUCTION

    #region EVENT HANDLERS
		private static void textChanged(DependencyObject a_sender, DependencyPropertyChangedEventArgs a_args)
		{
			((CEditableTextBlock)a_sender).onTextChanged();
		}

    private static void selectionChanged(DependencyObject a_sender, DependencyPropertyChangedEventArgs a_args)
    {
      ((CEditableTextBlock)a_sender).onSelectionChanged();
    }

    private void onSelectionChanged()
    {
      if (m_bInExternalSelection)
        return;

      // Outside edit mode the values are only stored. They take effect in
      // m_ctrlTextBox_TextChanged when a deferred edit starts.
      if (isInEditMode)
      {
        m_ctrlTextBox.SelectionStart = selectionStart;
        m_ctrlTextBox.SelectionLength = selectionLength;
      }
    }

    private void onTextChanged()
    {
      if (textChangedEvent != null)
        textChangedEvent(this, new EventArgs());
    }

		private static void isEditableChanged(DependencyObject a_sender, DependencyPropertyChangedEventArgs a_args)
		{
			((CEditableTextBlock)a_sender).onIsEditableChanged();
		}

		private void onIsEditableChanged()
		{
			// Only switching editing off is enforced. Becoming editable again leaves edit mode as
			// it is.
			if (!isEditable)
			{
				isInEditMode = false;
			}
		}

		private static void isInEditModeChanged(DependencyObject a_sender, DependencyPropertyChangedEventArgs a_args)
		{
			((CEditableTextBlock)a_sender).onIsInEditModeChanged();
		}

		private void onIsInEditModeChanged()
		{
      if (isInEditMode)
			{
        m_strOldText = text;

        m_ctrlTextBox.Focusable = true;

        // A box that is not visible yet cannot take focus, so focusing waits for its next
        // TextChanged, which m_ctrlTextBox_TextChanged handles once.
        if (!m_ctrlTextBox.IsVisible)
        {
          m_ctrlTextBox.TextChanged += m_ctrlTextBox_TextChanged;
				}
				else
        {
					m_ctrlTextBox.Focus();
					// The immediate path selects all the text, while the deferred path applies the
					// bound selection instead.
					m_ctrlTextBox.SelectAll();
					RaiseEvent(new RoutedEventArgs(beginEditEvent, this));
        }
			}
			else
			{
        m_ctrlTextBox.Focusable = false;

        // endEdit is raised on every switch to false, whether from Enter, Escape, lost focus,
        // isEditable or a binding.
        RaiseEvent(new RoutedEventArgs(endEditEvent, this));
			}
		}

    /// <summary>
    /// One-shot handler that focuses the box and applies the bound selection. For example,
    /// selectionStart 2 and selectionLength 3 highlight characters 2 to 4. It then raises beginEdit
    /// and unsubscribes itself.
    /// </summary>
    private void m_ctrlTextBox_TextChanged(object sender, TextChangedEventArgs e)
    {
			m_ctrlTextBox.Focus();
      m_ctrlTextBox.SelectionStart = selectionStart;
      m_ctrlTextBox.SelectionLength = selectionLength;
			RaiseEvent(new RoutedEventArgs(beginEditEvent, this));
      m_ctrlTextBox.TextChanged -= m_ctrlTextBox_TextChanged;
		}
    #endregion // EVENT HANDLERS

    #region XAML EVENTSTUBS
    private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				// Enter leaves edit mode without touching text, and marking the key handled stops
				// it from bubbling further.
				isInEditMode = false;

				e.Handled = true;
			}
			else if (e.Key == Key.Escape)
			{
        isInEditMode = false;

				// The old text is restored after edit mode is already off, so endEdit handlers
				// still see the edited text, and a textChangedEvent follows for the restore.
				text = m_strOldText;			
				e.Handled = true;
			}
		}

    private void TextBox_LostFocus(object sender, RoutedEventArgs e)
    {
      // Clicking or tabbing away ends editing the same way Enter does and keeps the edited text.
      isInEditMode = false;
    }

    private void m_ctrlTextBox_SelectionChanged(object sender, RoutedEventArgs e)
    {
      // The guard covers both assignments because each one fires selectionChanged.
      m_bInExternalSelection = true;
      selectionStart = m_ctrlTextBox.SelectionStart; 
      selectionLength = m_ctrlTextBox.SelectionLength;
      m_bInExternalSelection = false;
		}
    #endregion // XAML EVENTSTUBS
  }
}
