/*
 * Holds the process-wide current language as a lowercase three-letter code, plus a cache of one
 * CBaseLanguageResourceManager per language file name. GetLanguageResourceManager creates and
 * caches managers and gives each the current language. SetLanguage changes the code, pushes it to
 * every cached manager and raises its events in a fixed order. m_languageLock guards the cache and
 * the LanguageChanged handler list.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.Common.Languages
{
    using BaseResourceManager;

    public static class LanguageManager
    {
        #region Fields (static private)

        private static string m_currentThreeLetterIsoLanguageName = "eng";

        private static object m_languageLock = new object();

        /// <summary>
        /// Filled only by GetLanguageResourceManager, and entries are never removed here, so every
        /// manager created keeps receiving later SetLanguage calls.
        /// </summary>
        private static Dictionary<string, CBaseLanguageResourceManager> m_languageResourceManagersByLanguageFileName = new Dictionary<string, CBaseLanguageResourceManager>();

        #endregion Fields (static private)


        #region Events (static)

        /// <summary>
        /// Gets raised right before the language resource managers get updated.
        /// </summary>
        public static event EventHandler BeforeLanguageDictionariesUpdate;

        static EventHandler m_languageChangedEventHandler;
        /// <summary>
        /// Gets raised when another language was selected.
        /// Raised once when handler assigned.
        /// </summary>
        public static event EventHandler LanguageChanged
        {
            // The handler being added is called once right away, still inside the lock, so a new
            // subscriber can apply the current language without waiting for a change.
            add
            {
                lock (m_languageLock)
                {
                    m_languageChangedEventHandler += value;

                    value(null, EventArgs.Empty);
                }
            }
            remove
            {
                lock (m_languageLock)
                {
                    m_languageChangedEventHandler -= value;
                }
            }
        }

        public static event EventHandler LanguageChanging;

        #endregion Events (static)


        #region Properties (static)

        public static string CurrentThreeLetterIsoLanguageName
        {
            get { return m_currentThreeLetterIsoLanguageName; }
        }

        #endregion Properties (static)


        #region Methods (static public)

        public static CBaseLanguageResourceManager GetLanguageResourceManager(string a_languageFileName)
        {
            lock (m_languageLock)
            {
                if (m_languageResourceManagersByLanguageFileName.ContainsKey(a_languageFileName))
                {
                    return m_languageResourceManagersByLanguageFileName[a_languageFileName];
                }

                // On a cache miss the new manager is given the current language before it is
                // stored, so the manager returned already uses it.
                var languageManager = new CBaseLanguageResourceManager(a_languageFileName);

                if (!String.IsNullOrEmpty(CurrentThreeLetterIsoLanguageName))
                {
                    languageManager.setLanguage(CurrentThreeLetterIsoLanguageName);
                }
                else
                {
                    SetLanguage(languageManager.getLanguage());
                }

                m_languageResourceManagersByLanguageFileName.Add(a_languageFileName, languageManager);

                return languageManager;
            }
        }

        /// <summary>
        /// Sets the language to the specified new three letter iso name.
        /// </summary>
        /// <param name="a_threeLetterIsoLanguageName">The three letter iso code of the language.</param>
        public static void SetLanguage(string a_threeLetterIsoLanguageName)
        {
            if (String.IsNullOrEmpty(a_threeLetterIsoLanguageName))
            {
                throw new ArgumentNullException("The language name may not be null or empty");
            }

            // Lowercasing makes "DEU" and "deu" the same code, so the comparison below turns a
            // repeated call into a no-op that raises no event.
            a_threeLetterIsoLanguageName = a_threeLetterIsoLanguageName.ToLower();

            if (a_threeLetterIsoLanguageName == CurrentThreeLetterIsoLanguageName)
            {
                return;
            }

            // LanguageChanging handlers still see the old CurrentThreeLetterIsoLanguageName.
            // BeforeLanguageDictionariesUpdate handlers see the new one while the cached managers
            // still use the old language.
            if (LanguageChanging != null)
            {
                LanguageChanging(null, EventArgs.Empty);
            }

            m_currentThreeLetterIsoLanguageName = a_threeLetterIsoLanguageName;

            if (BeforeLanguageDictionariesUpdate != null)
            {
                BeforeLanguageDictionariesUpdate(null, EventArgs.Empty);
            }

            lock (m_languageLock)
            {
                if (m_languageResourceManagersByLanguageFileName.Values.Count > 0)
                {
                    foreach (CBaseLanguageResourceManager languageManager in m_languageResourceManagersByLanguageFileName.Values)
                    {
                        languageManager.setLanguage(CurrentThreeLetterIsoLanguageName);
                    }
                }
            }

            EventHandler handler;

            //get the subscribers about the language change
            lock (m_languageLock)
            {
                // The handler list is copied under the lock and called outside it, so subscribers
                // added or removed meanwhile do not disturb this call.
                handler = m_languageChangedEventHandler;
            }

            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }
        #endregion Methods (static public)
    }
}
