using System;
using System.Collections.Generic;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Common
{
  /// <summary>Loads the appropriate language table depending on the thread culture.</summary>
  public /* partial */ static class CLanguageManager
  {
    #region Constants

    /// <summary>Default language if no language could be found.</summary>
    private const String LANGUAGE_DEFAULT = "eng";

    #endregion

    #region Events

    /// <summary>Fired when a new language is set, before the dictionaries are updated.</summary>
    public static event EventHandler BeforeLanguageDictionariesUpdate;

    /// <summary>
    /// This backing delegate is guarded by m_languageLock, and setLanguage reads it under the same
    /// lock.
    /// </summary>
    private static EventHandler m_languageChangedEventHandler;
    /// <summary>Fires when dictionaries have been updated.</summary>
    public static event EventHandler LanguageChanged
    {
      add
      {
        lock (m_languageLock)
        {
        m_languageChangedEventHandler += value;
          // A new subscriber is invoked at once, still inside the lock, so it applies the current
          // language without waiting for a change. A null value throws NullReferenceException
          // after the null was combined in. A handler that calls back into the manager on another
          // thread could deadlock here.
          value.Invoke(null, EventArgs.Empty);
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

    /// <summary>Occurs when [language changing].</summary>
    public static event EventHandler LanguageChanging;
    #endregion

    #region Fields

    /// <summary>The lock object for the language access.</summary>
    private static object m_languageLock = new Object();

    /// <summary>This dictionary stores a reference to each instantiated language manager.</summary>
    private static Dictionary<String, CBaseLanguageResourceManager> m_languageManDic = new Dictionary<String, CBaseLanguageResourceManager>();

    /// <summary>
    /// Because this starts as "eng" and setLanguage never stores an empty value, the else branch in
    /// getLanguageResourceManager cannot run.
    /// </summary>
    private static String m_strCurrentThreeLetterIsoLanguageName = LANGUAGE_DEFAULT;
    #endregion

    #region Properties

    /// <summary>Gets the current three letter ISO language name.</summary>
    public static String currentThreeLetterIsoLanguageName
    {
      get
      {
        return m_strCurrentThreeLetterIsoLanguageName;
      }
    }
    #endregion

    #region Methods

    /// <summary>Query for a language table or create a new one.</summary>
    /// <param name="a_strLanguageFileName">Full or partial path to file. Language will be removed from name when instantiating. If null the
    /// name of executing assembly will be used.</param>
    /// <returns>The language manager.</returns>
    /// <exception cref="ArgumentException">If the language file could not be found.</exception>
    public static CBaseLanguageResourceManager getLanguageResourceManager(String a_strLanguageFileName)
    {
      lock (m_languageLock)
      {
        // The file name is the cache key, so different spellings of the same path create separate
        // managers. A null name throws ArgumentNullException from the dictionary.
        if (m_languageManDic.ContainsKey(a_strLanguageFileName))
        {
          return m_languageManDic[a_strLanguageFileName];
        }
        else
        {
          CBaseLanguageResourceManager newLanguageManager = new CBaseLanguageResourceManager(a_strLanguageFileName);

          if (!String.IsNullOrEmpty(currentThreeLetterIsoLanguageName))
          {
            // A new manager adopts the process-wide language, so every cached manager stays on the
            // same language.
            newLanguageManager.setLanguage(currentThreeLetterIsoLanguageName);
          }
          else
          {
            setLanguage(newLanguageManager.getLanguage());
          }
          m_languageManDic.Add(a_strLanguageFileName, newLanguageManager);

          return newLanguageManager;
        }
      }
    }

    /// <summary>Sets the language.</summary>
    /// <param name="a_strThreeLetterIsoLanguageName">The language ISO 639-2 code to set.</param>
    /// <exception cref="ArgumentNullException">If the specified language value is null.</exception>
    public static void setLanguage(String a_strThreeLetterIsoLanguageName)
    {
      if (String.IsNullOrEmpty(a_strThreeLetterIsoLanguageName))
      {
        throw new ArgumentNullException("The language name may not be null or empty");
      }

      // Lowercasing makes "ENG" and "eng" count as the same language.
      a_strThreeLetterIsoLanguageName = a_strThreeLetterIsoLanguageName.ToLower();
      if (a_strThreeLetterIsoLanguageName == currentThreeLetterIsoLanguageName)
      {
        return; //language already set
      }

      // The ordering is LanguageChanging, then the field update, then
      // BeforeLanguageDictionariesUpdate, then each manager's update, then LanguageChanged.
      if (LanguageChanging != null)
      {
        LanguageChanging(null, EventArgs.Empty);
      }

      m_strCurrentThreeLetterIsoLanguageName = a_strThreeLetterIsoLanguageName;

      if (BeforeLanguageDictionariesUpdate != null)
      {
        BeforeLanguageDictionariesUpdate(null, EventArgs.Empty);
      }

      // The manager dictionary is iterated under m_languageLock, as getLanguageResourceManager
      // adds to it under that lock.
      lock (m_languageLock)
      {
        if (m_languageManDic.Values.Count > 0)
        {
          foreach (CBaseLanguageResourceManager langMan in m_languageManDic.Values)
          {
            langMan.setLanguage(currentThreeLetterIsoLanguageName);
          }
        }
      }

      EventHandler languageChangedEventHandler;
      // The delegate is copied under the lock and invoked outside it, so handlers run without
      // holding m_languageLock.
      lock (m_languageLock)
      {
        languageChangedEventHandler = m_languageChangedEventHandler;
      }
    
      if (languageChangedEventHandler != null)
      {
        languageChangedEventHandler(null, EventArgs.Empty);
      }
    }
    #endregion
  }
}
