// ProviderMessageBoxIcon2, taken out of BasicStuff.cs unchanged: 042's IMessageBoxProvider2 needs it, while the
// rest of BasicStuff.cs repeats 042's message box provider types (042's are built).
namespace IXRIRIO.Common
{
    /// <summary>
    /// MessageBoxIcon2 for IMessageBoxProvider2.
    /// </summary>
    public enum ProviderMessageBoxIcon2
    {
        /// <summary>
        /// The message box contains no symbols.
        /// </summary>
        None = 0,

        /// <summary>
        /// The message box contains a symbol consisting of a white X in a circle with a red background.
        /// </summary>
        Hand = 1,

        /// <summary>
        /// The message box contains a symbol consisting of a white X in a circle with a red background.
        /// </summary>
        Stop = 1,

        /// <summary>
        /// The message box contains a symbol consisting of a white X in a circle with a red background.
        /// </summary>
        Error = 1,

        /// <summary>
        /// The message box contains a symbol consisting of a question mark in a circle.
        /// </summary>
        Question = 2,

        /// <summary>
        /// The message box contains a symbol consisting of an exclamation point in a triangle with a yellow background.
        /// </summary>
        Exclamation = 3,

        /// <summary>
        /// The message box contains a symbol consisting of an exclamation point in a triangle with a yellow background.
        /// </summary>
        Warning = 3,

        /// <summary>
        /// The message box contains a symbol consisting of a lowercase letter i in a circle.
        /// </summary>
        Asterisk = 4,

        /// <summary>
        /// The message box contains a symbol consisting of a lowercase letter i in a circle.
        /// </summary>
        Information = 4,
    }
}
