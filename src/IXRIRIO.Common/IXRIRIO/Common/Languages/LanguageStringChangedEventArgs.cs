using System;

namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Provides informations for the event when a language string changed.
    /// </summary>
    public class LanguageStringChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the changed language string.
        /// </summary>
        public string ChangedString
        {
            // Get-only, assigned once in the constructor.
            get;
        }

        /// <summary>
        /// Creates a new instance of <see cref="LanguageStringChangedEventArgs"/>.
        /// </summary>
        /// <param name="a_languageString">The new language string.</param>
        public LanguageStringChangedEventArgs(string a_languageString)
        {
            // Stored as given, which may be null or empty.
            ChangedString = a_languageString;
        }
    }
}
