/*
 * Represents one translatable term: an id without its '$' prefix, a LimitedSource tag and one
 * string per culture, kept in insertion order. Setting a string raises LanguageStringChanged with
 * the stored value. Reads either demand the culture, or fall back to a default culture and then to
 * "$$".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

using IXRIRIO.Common.Collections;

namespace IXRIRIO.Common.Languages
{
    public class LanguageTerm
    {
        internal const char PREFIX = '$';
        /// <summary>
        /// The dictionary is ordered, so SupportedLanguages lists cultures in the order their
        /// strings were first set.
        /// </summary>
        COrderedDictionary<CultureInfo, string> m_languageStrings = new COrderedDictionary<CultureInfo, string>();

        public EventHandler<LanguageStringChangedEventArgs> LanguageStringChanged;

        /// <summary>
        /// Returns all supported languages.
        /// </summary>
        public IEnumerable<CultureInfo> SupportedLanguages { get { return m_languageStrings.Keys; } }

        public string Id { get; private set; }

        public string IdWithPrefix
        {
            // Puts PREFIX back in front of the stored Id, e.g. Id "Save" gives "$Save".
            get { return string.Format("{0}{1}", PREFIX, Id); }
        }

        public LimitedSource LimitedSource { get; private set; }

        public LanguageTerm(string a_id, LimitedSource a_limitedSource)
        {
            if (string.IsNullOrEmpty(a_id))
            {
                throw new ArgumentNullException("The language term id may not be null or empty!");
            }

            Id = a_id.TrimStart('$');
            LimitedSource = a_limitedSource;
        }

        public override string ToString()
        {
            return Id;
        }

        /// <summary>
        /// Throws when no string is stored for the culture. The string overload passes null on when
        /// CultureInfoLoader finds no culture, and the dictionary rejects that too.
        /// </summary>
        public string GetLanguageString(CultureInfo a_cultureInfo)
        {
            return m_languageStrings[a_cultureInfo];
        }

        [DebuggerStepThrough]
        public string GetLanguageString(string a_threeLetterIsoLanguageName)
        {
            return GetLanguageString(CultureInfoLoader.GetCorrectIsoCultureInfo(a_threeLetterIsoLanguageName));
        }

        public string GetLanguageStringOrDefault(CultureInfo a_cultureInfo, CultureInfo a_defaultCultureInfo = null)
        {
            if (a_cultureInfo != null && m_languageStrings.ContainsKey(a_cultureInfo))
            {
                return m_languageStrings[a_cultureInfo];
            }

            if (a_defaultCultureInfo != null && m_languageStrings.ContainsKey(a_defaultCultureInfo))
            {
                return m_languageStrings[a_defaultCultureInfo];
            }

            // Example: with only "eng" stored, asking for "deu" with default "eng" returns the
            // English string; with no default it returns "$$".
            return "$$";
        }

        public void OnLanguageStringChanged(string a_languageStringValue)
        {
            if (LanguageStringChanged != null)
            {
                LanguageStringChanged(this, new LanguageStringChangedEventArgs(a_languageStringValue));
            }
        }

        public void SetLanguageString(CultureInfo a_cultureInfo, string a_languageString)
        {
            if (a_cultureInfo == null)
            {
                throw new ArgumentNullException("The CultureInfo object may not be null!");
            }

            // An overwrite stores an empty string in place of null, but a new entry keeps null as
            // given. Either way the event carries what was actually stored.
            if (m_languageStrings.ContainsKey(a_cultureInfo))
            {
                // overwrite existing entry
                m_languageStrings[a_cultureInfo] = (a_languageString ?? string.Empty);
            }
            else
            {
                // add a new entry
                m_languageStrings.Add(a_cultureInfo, a_languageString);
            }

            OnLanguageStringChanged(m_languageStrings[a_cultureInfo]);
        }
    }
}
