/*
 * Delegate for showing a message box, given its text, description, caption, custom button texts,
 * buttons, icon and default button, that returns the result the user chose.
 */
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.UserInterface.Controls
{
  public delegate ProviderMessageBoxResultEx ShowMessageBoxDelegate(
    string a_strText,
    string a_strDescText,
    string a_strCaption,
    string[] a_strButtonTexts,
    ProviderMessageBoxButtons a_buttons,
    ProviderMessageBoxIcon a_icon,
    ProviderMessageBoxDefaultButton a_defaultButton);
}
