namespace IXRIRIO.Common.MessageBoxProviders
{
    /// <summary>
    /// Provides valid values for the default button of a message box.
    /// </summary>
    public enum ProviderMessageBoxDefaultButton2
    {
        /// <summary>
        /// These are zero-based positions, so Button1 maps to 0.
        /// </summary>
        Button1 = 0,
        Button2 = 1,
        Button3 = 2
    }
}
