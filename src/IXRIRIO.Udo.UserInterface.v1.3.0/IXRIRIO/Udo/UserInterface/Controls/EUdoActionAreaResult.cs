namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Complete result of an interactive dialog.
    /// </summary>
    public enum EUdoActionAreaResult
    {
        /// <summary>
        /// Ok in combination with Apply
        /// </summary>
        Ok,

        /// <summary>
        /// Cancel button (Cancel/Abort/Discard push button clicked)
        /// </summary>
        Cancel,

        /// <summary>
        /// Apply button
        /// </summary>
        Apply,

        /// <summary>
        /// Close button
        /// </summary>
        Close,

        /// <summary>
        /// Close with Discard button - revert any locally made user input
        /// </summary>
        Discard,
    }
}
