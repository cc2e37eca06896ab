namespace IXRIRIO.Common.Input.Request.MessageBar
{
    /// <summary>
    /// Represents an enumeration of all possible buttons that may
    /// be used for presenting a user with a message box.
    /// </summary>
    public enum CMessageBarButtonTypeEnum
    {
        /// <summary>
        /// Button containing the text 'OK' or 'Ok".
        /// </summary>
        OK,

        /// <summary>
        /// Button containing the text 'Cancel'.
        /// </summary>
        Cancel,

        /// <summary>
        /// Button containing the text 'Yes'.
        /// </summary>
        Yes,

        /// <summary>
        /// Button containing the text 'No'.
        /// </summary>
        No,

        /// <summary>
        /// Button containing the text 'Discard' or 'Ignore'.
        /// </summary>
        Discard,
    }
}
