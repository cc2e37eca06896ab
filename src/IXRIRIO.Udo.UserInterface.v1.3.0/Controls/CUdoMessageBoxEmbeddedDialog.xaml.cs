/*
 * Provides the content of a message box shown as an embedded dialog, with a main text, a
 * description, a caption, one to three buttons, an icon and a focused default button. init must
 * run first: it fills the controls and records whether the buttons come from the
 * ProviderMessageBoxButtons enum or from custom texts. A button click turns its position into a
 * result and passes it to dialogCallbacks, which must be set before any click. In enum mode the
 * results are OK, Cancel, Yes or No; with custom texts they are Button1 to Button3. The default
 * button gets focus both when the control loads and when onShow is called.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.UserInterface.Controls
{
  /// <summary>
  /// Interaction logic for CUdoMessageBoxEmbeddedDialog.xaml
  /// </summary>
  public partial class CUdoMessageBoxEmbeddedDialog : UserControl, IUdoEmbeddedDialog
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public CUdoMessageBoxEmbeddedDialog()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Mapping: OK or OKCancel give OK, YesNo or YesNoCancel give Yes, and custom texts give
    /// Button1.
    /// </summary>
    private void m_ctrlButton1_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
      // The the first button is the "positive" one.
      if (m_bAreButtonsSetViaEnum)
      {
        switch (m_buttons)
        {
          case ProviderMessageBoxButtons.OK:
          case ProviderMessageBoxButtons.OKCancel:
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);
            break;
          case ProviderMessageBoxButtons.YesNo:
          case ProviderMessageBoxButtons.YesNoCancel:
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Yes);
            break;
          default:
            // Should not happen (only the predefined buttons are created in case strings are set on this class).
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Button1);
            break;
        }
      }
      else
      {
        dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Button1);
      }
    }

    /// <summary>
    /// Button 2 only exists for the two-button and three-button layouts: OKCancel gives Cancel,
    /// YesNo or YesNoCancel give No, and custom texts give Button2.
    /// </summary>
    private void m_ctrlButton2_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
      // The second button is the "negative" one.
      if (m_bAreButtonsSetViaEnum)
      {
        switch (m_buttons)
        {
          case ProviderMessageBoxButtons.OKCancel:
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Cancel);
            break;
          case ProviderMessageBoxButtons.YesNo:
          case ProviderMessageBoxButtons.YesNoCancel:
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.No);
            break;
          default:
            // Should not happen (only the predefined buttons are created in case strings are set on this class).
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Button2);
            break;
        }
      }
      else
      {
        dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Button2);
      }
    }

    /// <summary>
    /// Only YesNoCancel has a third button in enum mode, so any other case here comes from three
    /// custom texts and gives Button3.
    /// </summary>
    private void m_ctrlButton3_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
      // The third button is the "canceling" one.
      if (m_bAreButtonsSetViaEnum && (m_buttons == ProviderMessageBoxButtons.YesNoCancel))
      {
        dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Cancel);
      }
      else
      {
        dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Button3);
      }
    }

    /// <summary>
    /// Focus is also set here because the control may be loaded after onShow has run.
    /// </summary>
    private void UserControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
      setFocusOnDefaultButton();
    }

    #region IUdoEmbeddedControlBase Members

    /// <summary>
    /// Returns the framework element.
    /// </summary>
    public FrameworkElement frameworkElement
    {
      get { return this; }
    }

    /// <summary>
    /// A general purpose tag field.
    /// </summary>
    public object tag { get; set; }

    #endregion

    #region IUdoEmbeddedDialog Members

    /// <summary>
    /// The callback to call, when the dialog should be closed.
    /// </summary>
    public IUdoEmbeddedDialogCallbacks dialogCallbacks { get; set; }

    /// <summary>
    /// <see langword="true"/>, if the embedded dialog has a close button at hand.
    /// </summary>
    public bool isCloseButtonVisible { get { return false; } }

    /// <summary>
    /// <see langword="true"/>, if the dialog's contents has been modified, but the dialog has not been closed, yet.
    /// </summary>
    public bool isDataModified
    {
      // Reading this always throws, so code that hosts this dialog must not ask it for modified
      // data.
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// This method is called, when the embedded dialog is shown.
    /// </summary>
    public void onShow()
    {
      setFocusOnDefaultButton();
    }

    /// <summary>
    /// The title for the embedded dialog.
    /// </summary>
    public string title { get; set; }

    #endregion

    #region internal methods

    internal CUdoMessageBoxEmbeddedDialog init(
      string a_strText,
      string a_strDescText,
      string a_strCaption,
      string[] a_strButtonTexts,
      ProviderMessageBoxButtons a_buttons,
      ProviderMessageBoxIcon a_icon,
      ProviderMessageBoxDefaultButton a_defaultButton)
    {
      // Only null selects enum mode; any array, even an empty one, counts as custom texts, and an
      // empty one then fails the count check below.
      m_bAreButtonsSetViaEnum = (a_strButtonTexts == null);

      // Buttons.
      m_buttons = a_buttons;

      // Description
      m_ctrlMainMessageTextBlock.Text = a_strText;
      // When the main text is empty, its block is collapsed and the description gets a leading
      // newline.
      m_ctrlMainMessageTextBlock.Visibility = String.IsNullOrEmpty(a_strText) ? Visibility.Collapsed : Visibility.Visible;
      m_ctrlDescriptionTextBlock.Text = String.IsNullOrEmpty(a_strText) ? Environment.NewLine + a_strDescText : a_strDescText;

      // Title
      this.title = a_strCaption;

      // Default button
      this.m_defaultButton = a_defaultButton;

      if (a_strButtonTexts == null)
      {
        // In enum mode the labels come from the language manager, so they follow the current UI
        // language.
        switch (a_buttons)
        {
          case ProviderMessageBoxButtons.OK:
            a_strButtonTexts = new string[] { CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok") };
            break;
          case ProviderMessageBoxButtons.OKCancel:
            a_strButtonTexts = new string[] { 
              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok"),
              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Cancel")
            };
            break;
          case ProviderMessageBoxButtons.YesNo:
            a_strButtonTexts = new string[] { 
              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Yes"),
              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("No")
            };
            break;
          case ProviderMessageBoxButtons.YesNoCancel:
            a_strButtonTexts = new string[] { 
              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Yes"),
              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("No"),
              CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Cancel")
            };
            break;
          default:
            // Only the four listed layouts are supported when no texts are given; any other value
            // stops init here, after m_buttons has already been set.
            throw new ArgumentException(String.Format("The ProviderMessageBoxButtons value \"{0}\" is not supported!", a_buttons));
        }
      }

      // The check runs after the enum defaults are filled in, so it covers both modes; for
      // example, four custom texts throw here.
      if ((a_strButtonTexts.Length < 1) || (a_strButtonTexts.Length > 3))
      {
        throw new ArgumentOutOfRangeException("The number of buttons is invalid! There must be at least one button and at most three ones!");
      }

      // Button visibility follows the text count: three texts show all buttons, two collapse
      // button 3, one collapses buttons 2 and 3, and button 1 stays as laid out.
      if (a_strButtonTexts.Length > 2)
      {
        m_ctrlButton3TextBlock.Text = a_strButtonTexts[2];
        m_ctrlButton3.Visibility = Visibility.Visible;
      }
      else
      {
        m_ctrlButton3.Visibility = Visibility.Collapsed;
      }

      if(a_strButtonTexts.Length > 1)
      {
        m_ctrlButton2TextBlock.Text = a_strButtonTexts[1];
        m_ctrlButton2.Visibility = Visibility.Visible;
      }
      else
      {
        m_ctrlButton2.Visibility = Visibility.Collapsed;
      }

      m_ctrlButton1TextBlock.Text = a_strButtonTexts[0];

      // Icon
      switch(a_icon)
      {
        case ProviderMessageBoxIcon.Information:
          m_ctrlMessageBoxIcon.Source = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/information.png"));
          break;
        case ProviderMessageBoxIcon.Error:
          m_ctrlMessageBoxIcon.Source = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/error.png"));
          break;
        case ProviderMessageBoxIcon.Warning:
          m_ctrlMessageBoxIcon.Source = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/warning.png"));
          break;
        case ProviderMessageBoxIcon.Question:
          // Question uses the image named unknown; None and any other value leave no image.
          m_ctrlMessageBoxIcon.Source = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/unknown.png"));
          break;
        default:
          m_ctrlMessageBoxIcon.Source = null;
          break;
      }

      // Returns the instance so a call can be chained right after construction.
      return this;
    }

    #endregion

    private void setFocusOnDefaultButton()
    {
      // Focus goes to one of the three buttons; any other enum value throws.
      switch (m_defaultButton)
      {
        case ProviderMessageBoxDefaultButton.Button1:
          m_ctrlButton1.Focus();
          break;
        case ProviderMessageBoxDefaultButton.Button2:
          m_ctrlButton2.Focus();
          break;
        case ProviderMessageBoxDefaultButton.Button3:
          m_ctrlButton3.Focus();
          break;
        default:
          throw new Exception("Unknown default button \"" + m_defaultButton.ToString() + "\"!");
      }
    }

    /// <summary>
    /// Used only in enum mode by the click handlers; init overwrites this starting value.
    /// </summary>
    ProviderMessageBoxButtons m_buttons = ProviderMessageBoxButtons.OKCancel;
    bool m_bAreButtonsSetViaEnum = false;
    private ProviderMessageBoxDefaultButton m_defaultButton;
  }
}
