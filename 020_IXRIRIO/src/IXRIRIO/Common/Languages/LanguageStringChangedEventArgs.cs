using System;

namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Provides IXRIRIO language string related event information.
    /// </summary>
    public class LanguageStringChangedEventArgs : EventArgs
    {
        #region Properties (public)

        /// <summary>
        /// Get the new language string.
        /// </summary>
        public string ChangedString
        {
            get;
            private set;
        }

        #endregion Properties (public)


        #region Construction

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="a_languageString">The new language string.</param>
        public LanguageStringChangedEventArgs(string a_languageString)
        {
            // The string is fixed at construction; the private setter keeps handlers from changing
            // it.
            ChangedString = a_languageString;
        }

        #endregion Construction
    }
}
