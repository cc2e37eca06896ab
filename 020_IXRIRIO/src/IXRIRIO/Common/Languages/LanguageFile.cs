/*
 * Keeps a file's language terms in a dictionary keyed by term id. Subclasses fill it in Load and
 * write it out in Save, and lookups, the list of supported cultures and merging all read or change
 * that one dictionary.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

using IXRIRIO.TurboDataSet;
using IXRIRIO.Common.Collections;


namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Represents a file that holds language specific strings.
    /// </summary>
    public abstract class LanguageFile : TurboDataSetFileBase, ILanguageFile
    {
        #region Fields (protected)
        protected const string ID_COLUMN_NAME = "ID";
        protected const string SOURCE_COLUMN_NAME = "Source";
        protected IDictionary<string, LanguageTerm> m_languageTermsById = new Dictionary<string, LanguageTerm>();
        #endregion Fields (protected)

        /// <summary>
        /// Leading '$' characters are stripped first, so "$Save" and "Save" find the same term; an
        /// unknown id returns null rather than throwing.
        /// </summary>
        public LanguageTerm GetLanguageTerm(string a_languageTermId)
        {
            a_languageTermId = a_languageTermId.TrimStart('$');

            if (m_languageTermsById.ContainsKey(a_languageTermId))
            {
                return m_languageTermsById[a_languageTermId];
            }

            return null;
        }

        public IEnumerable<CultureInfo> GetSupportedLanguages()
        {
            // Unions the cultures of every term and drops duplicates, so a culture used by many
            // terms appears once.
            return LanguageTerms.SelectMany(a_languageTerm => a_languageTerm.SupportedLanguages).Distinct();
        }

        #region Properties (public)

        public IEnumerable<LanguageTerm> LanguageTerms { get { return m_languageTermsById.Values; } }

        #endregion Properties (public)


        #region Methods (public)

        /// <summary>
        /// Only files of exactly the same runtime type can merge. Terms whose Id already exists
        /// here are kept, and the others are added as the same objects, not copies.
        /// </summary>
        public void Merge(ILanguageFile a_languageFile)
        {
            if (GetType() != a_languageFile.GetType())
            {
                throw new ArgumentException();
            }

            foreach (LanguageTerm languageTerm in a_languageFile.LanguageTerms)
            {
                if (!LanguageTerms.Any(item => item.Id == languageTerm.Id))
                {
                    SetLanguageTerm(languageTerm);
                }
            }
        }

        public void SetLanguageTerm(LanguageTerm a_languageTerm)
        {
            m_languageTermsById[a_languageTerm.Id] = a_languageTerm;
        }

        #endregion Methods (public)
    }
}
