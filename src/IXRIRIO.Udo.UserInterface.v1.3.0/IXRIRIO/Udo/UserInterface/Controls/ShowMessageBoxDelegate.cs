using IXRIRIO.TV4Interfaces;


namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Declaration of the ShowMessageBox method that will be called by the data model analyzer to message the user.
    /// </summary>
    public delegate ProviderMessageBoxResultEx ShowMessageBoxDelegate(string a_strText, string a_strDescText, string a_strCaption, string[] a_strButtonTexts, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton);
}
