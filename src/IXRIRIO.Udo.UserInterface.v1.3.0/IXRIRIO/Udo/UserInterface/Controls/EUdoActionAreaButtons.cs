namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Types of action area buttons in the content view tool bar.
    /// </summary>
    public enum EUdoActionAreaButtons
    {
        /// <summary>
        /// Action area shall contain 'Apply' and 'Discard' 
        /// </summary>
        ApplyDiscard,

        /// <summary>
        /// Action area shall contain 'Close' button 
        /// </summary>
        Close,

        /// <summary>
        /// Action area shall contain 'OkCancelApply'
        /// </summary>
        OkCancelApply,
    }
}
