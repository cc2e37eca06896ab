namespace IXRIRIO.Common.MessageBoxProviders
{
    /// <summary>
    /// Provides valid values for the result of a message box.
    /// </summary>
    public enum ProviderMessageBoxResultEx2
    {
        /// <summary>
        /// Standard results come first. Button1 to Button3 report choices made with custom button
        /// texts.
        /// </summary>
        OK = 0,
        Cancel = 1,
        Yes = 2,
        No = 3,
        Button1 = 4,
        Button2 = 5,
        Button3 = 6
    }
}
