namespace IXRIRIO.Common.MessageBoxProviders
{
    /// <summary>
    /// Provides valid values for the buttons of a message box.
    /// </summary>
    public enum ProviderMessageBoxButtons2
    {
        /// <summary>
        /// The numbers are fixed and skip 2. They must not be renumbered, because stored or mapped
        /// values depend on them.
        /// </summary>
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }
}
