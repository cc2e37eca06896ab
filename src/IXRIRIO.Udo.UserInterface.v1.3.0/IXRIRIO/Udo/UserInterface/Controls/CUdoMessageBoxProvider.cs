using System;
using System.Collections.Generic;
using System.Diagnostics;

using IXRIRIO.Common.Languages;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.UserInterface.Controls
{
  /// <summary>
  /// Provides a udo specific messagebox.
  /// </summary>
  public class CUdoMessageBoxProvider : IMessageBoxProvider
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public CUdoMessageBoxProvider(ShowMessageBoxDelegate a_showMessageBoxDelegate)
    {
      // All Show overloads end in this delegate, so the host that supplies it decides where and on
      // which thread the message box appears.
      m_showMessageBoxDelegate = a_showMessageBoxDelegate;
    }

    #region IMessageBoxProvider Members

    /// <summary>
    /// Sets the language of the messagebox and its content.
    /// </summary>
    /// <param name="a_strLanguage">An ISO 639 language identifier or <see langword="null"/>.</param>
    public void setLanguage(string a_strLanguage)
    {
      // The language is set through the shared LanguageManager, not on this instance, so it
      // reaches every user of that manager.
      LanguageManager.SetLanguage(a_strLanguage);
    }

    /// <summary>
    /// Shows a TV4-specific messagebox.
    /// </summary>
    /// <param name="a_strText">Text of the message.</param>
    /// <returns>The pressed button, either <see cref="ProviderMessageBoxResultEx.OK"/> or <see cref="ProviderMessageBoxResultEx.Cancel"/>.</returns>
    [DebuggerStepThrough]
    public ProviderMessageBoxResultEx Show(string a_strText)
    {
      // A null main text hides the bold line in the dialog, so a_strText appears as the
      // description with an empty line above it.
      return Show(null, a_strText, String.Empty, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.None, ProviderMessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Shows a TV4-specific messagebox.
    /// </summary>
    /// <param name="a_strText">Text of the message.</param>
    /// <param name="a_strCaption">Caption of the message.</param>
    /// <returns>The pressed button, either <see cref="ProviderMessageBoxResultEx.OK"/> or <see cref="ProviderMessageBoxResultEx.Cancel"/>.</returns>
    [DebuggerStepThrough]
    public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption)
    {
      return Show(null, a_strText, a_strCaption, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.None, ProviderMessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Shows a TV4-specific messagebox.
    /// </summary>
    /// <param name="a_strText">Text of the message.</param>
    /// <param name="a_strCaption">Caption of the message.</param>
    /// <param name="a_buttons">Buttons in the messagebox.</param>
    /// <returns>The pressed button.</returns>
    [DebuggerStepThrough]
    public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons)
    {
      return Show(null, a_strText, a_strCaption, a_buttons, ProviderMessageBoxIcon.None, ProviderMessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Shows a TV4-specific messagebox.
    /// </summary>
    /// <param name="a_strText">Text of the message.</param>
    /// <param name="a_strCaption">Caption of the message.</param>
    /// <param name="a_buttons">Buttons in the messagebox.</param>
    /// <param name="a_icon">Icon in the messagebox.</param>
    /// <returns>The pressed button.</returns>
    [DebuggerStepThrough]
    public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon)
    {
      return Show(null, a_strText, a_strCaption, a_buttons, a_icon, ProviderMessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Shows a TV4-specific messagebox.
    /// </summary>
    /// <param name="a_strText">Text of the message.</param>
    /// <param name="a_strCaption">Caption of the message.</param>
    /// <param name="a_buttons">Buttons in the messagebox.</param>
    /// <param name="a_icon">Icon in the messagebox.</param>
    /// <param name="a_defaultButton">Default button in the messagebox.</param>
    /// <returns>The pressed button.</returns>
    [DebuggerStepThrough]
    public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton)
    {
      return Show(null, a_strText, a_strCaption, a_buttons, a_icon, a_defaultButton);
    }

    /// <summary>
    /// Shows a TV4-specific messagebox.
    /// </summary>
    /// <param name="a_strText">Text of the message.</param>
    /// <param name="a_strDescText">Additional description that is shown in the messagebox.</param>
    /// <param name="a_strCaption">Caption of the message.</param>
    /// <param name="a_buttons">Buttons in the messagebox.</param>
    /// <param name="a_icon">Icon in the messagebox.</param>
    /// <param name="a_defaultButton">Default button in the messagebox.</param>
    /// <returns>The pressed button.</returns>
    public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton)
    {
      // Passing null button texts makes the dialog build its buttons from a_buttons and map clicks
      // to OK, Cancel, Yes or No.
      return m_showMessageBoxDelegate(a_strText, a_strDescText, a_strCaption, null, a_buttons, a_icon, a_defaultButton);
    }

    /// <summary>
    /// Shows a TV4-specific messagebox.
    /// </summary>
    /// <param name="a_strText">Text of the message.</param>
    /// <param name="a_strDescText">Additional description that is shown in the messagebox.</param>
    /// <param name="a_strCaption">Caption of the message.</param>
    /// <param name="a_strButtonText">Text of the buttons.</param>
    /// <param name="a_icon">Icon in the messagebox.</param>
    /// <param name="a_defaultButton">Default button in the messagebox.</param>
    /// <param name="a_strNotShowAgainDesc">Text of the "don't show again" checkbox.</param>
    /// <param name="a_translatedDesc">Other translations for the description text.</param>
    public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, string[] a_strButtonText, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton, string a_strNotShowAgainDesc, ICollection<KeyValuePair<string, string>> a_translatedDesc)
    {
      // Custom button texts make the dialog ignore the OK value passed here and report Button1 to
      // Button3 instead. The "don't show again" text and the extra translations are not forwarded.
      return m_showMessageBoxDelegate(a_strText, a_strDescText, a_strCaption, a_strButtonText, ProviderMessageBoxButtons.OK, a_icon, a_defaultButton);
    }

    /// <summary>
    /// Shows an exception to the user.
    /// </summary>
    /// <param name="a_exception">The exception to be shown.</param>
    [DebuggerStepThrough]
    public void Show(Exception a_exception)
    {
      // a_exception must not be null, since its Message is read before anything is shown.
      Show(a_exception.Message, "Exception", ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error, ProviderMessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// Shows an exception to the user.
    /// </summary>
    /// <param name="a_strError">The error of the exception.</param>
    /// <param name="a_exception">The exception to be shown.</param>
    [DebuggerStepThrough]
    public void Show(string a_strError, Exception a_exception)
    {
      // The exception message becomes the bold main text and a_strError the description below it;
      // null button texts give a single button labelled with the "Ok" string.
      Show(a_exception.Message, a_strError, "Exception", null, ProviderMessageBoxIcon.Error, ProviderMessageBoxDefaultButton.Button1, null, null);
    }

    #endregion

    private ShowMessageBoxDelegate m_showMessageBoxDelegate;
  }
}
