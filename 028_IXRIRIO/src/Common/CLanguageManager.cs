using System;
using System.Collections.Generic;

using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Common
{
	/// <summary>
	/// Provides a simple way to access and switch language definitions in an application.
	/// </summary>
	public static class CLanguageManager
	{
		#region [Properties]

		/// <summary>
		/// The three letter ISO name of the current language
		/// </summary>
		public static string currentThreeLetterIsoLanguageName
		{
			get
			{
				return (m_strCurrentThreeLetterIsoLanguageName);
			}
		}

		#endregion

		#region [Methods]

		/// <summary>
		/// Returns a base language resource manager for the passed language resource file name.
		/// The language manager will initialize the language resource manager to the current language.
		/// </summary>
		/// <param name="a_strLanguageFileName">The full name of a turbo data set file representing a language</param>
		public static CBaseLanguageResourceManager getLanguageResourceManager(string a_strLanguageFileName)
		{
			// The lock covers the lookup and the insert, so two threads asking for the same file
			// get one shared manager; setLanguage below takes this lock while it walks the
			// dictionary.
			lock (m_languageLock)
			{
				// Managers are cached per exact file name string, so the same file reached through
				// a differently spelled path gets a second manager.
				if (m_languageManDic.ContainsKey(a_strLanguageFileName))
					return (m_languageManDic[a_strLanguageFileName]);

				CBaseLanguageResourceManager languageMan = new CBaseLanguageResourceManager(a_strLanguageFileName);

				// The current name starts as "eng", so normally the new manager is switched to it.
				// If it were empty, the manager's own language would become the global one.
				if (!string.IsNullOrEmpty(currentThreeLetterIsoLanguageName))
					languageMan.setLanguage(currentThreeLetterIsoLanguageName);
				else
					CLanguageManager.setLanguage(languageMan.getLanguage());

				m_languageManDic.Add(a_strLanguageFileName, languageMan);

				return (languageMan);
			}
		}

		/// <summary>
		/// Sets the specified language by it's three letter iso name.
		/// </summary>
		/// <param name="a_strThreeLetterIsoLanguageName">
		/// A language's three letter iso name (ENG, DEU)
		/// </param>
		public static void setLanguage(string a_strThreeLetterIsoLanguageName)
		{
			// Empty and null are both rejected, and both are reported as ArgumentNullException.
			if (string.IsNullOrEmpty(a_strThreeLetterIsoLanguageName))
				throw new ArgumentNullException("The language name may not be null or empty");

			// Names are stored in lower case, so "ENG" and "eng" count as the same language and
			// the early return below applies to both.
			a_strThreeLetterIsoLanguageName = a_strThreeLetterIsoLanguageName.ToLower();

			if (a_strThreeLetterIsoLanguageName == currentThreeLetterIsoLanguageName)
				return; // nothing to do

			// LanguageChanging fires while the old name is still current, so handlers can still
			// read the previous language.
			if (LanguageChanging != null)
				LanguageChanging(null, EventArgs.Empty);

			m_strCurrentThreeLetterIsoLanguageName = a_strThreeLetterIsoLanguageName;

			// BeforeLanguageDictionariesUpdate fires after the name has changed but before the
			// cached managers are switched.
			if (BeforeLanguageDictionariesUpdate != null)
				BeforeLanguageDictionariesUpdate(null, EventArgs.Empty);

			// set all registered language man's language
			lock (m_languageLock)
			{
				if (m_languageManDic.Values.Count > 0)
				{
					foreach (CBaseLanguageResourceManager langMan in m_languageManDic.Values)
						langMan.setLanguage(currentThreeLetterIsoLanguageName);
				}
			}

			// The handler is copied under the lock so that an add or remove on another thread
			// cannot change the delegate between the null check and the call.
			EventHandler langChangeEvHandler;
			lock (m_languageLock)
				langChangeEvHandler = m_languageChangedEventHandler;

			if (langChangeEvHandler != null)
				langChangeEvHandler(null, EventArgs.Empty);
		}

		#endregion

		#region [Events]

		/// <summary>
		/// Is fired before the currently used language resource dictionaries are updated to indicate language change
		/// </summary>
		public static event EventHandler BeforeLanguageDictionariesUpdate;

		/// <summary>
		/// Is fired if the language has been changed
		/// </summary>
		public static event EventHandler LanguageChanged
		{
			// A new subscriber is called once at once, inside the lock, so it can initialise
			// itself for the current language. A handler that blocks on another thread which needs
			// this lock will deadlock.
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
					m_languageChangedEventHandler -= value;
			}
		}

		/// <summary>
		/// Is fired if the language will be changed
		/// </summary>
		public static event EventHandler LanguageChanging;

		#endregion

		#region [Class Attributes]

		/// <summary>
		/// Lock object for the language dictionary disctionary
		/// </summary>
		static object m_languageLock = new object();

		/// <summary>
		/// The name (three literal iso name) of the current language
		/// </summary>
		static string m_strCurrentThreeLetterIsoLanguageName = "eng";

		/// <summary>
		/// The internal language changed event
		/// </summary>
		static EventHandler m_languageChangedEventHandler = null;

		/// <summary>
		/// Keeps a list of language resource managers with the language file name as key
		/// </summary>
		static Dictionary<string, CBaseLanguageResourceManager> m_languageManDic = new Dictionary<string, CBaseLanguageResourceManager>();

		#endregion
	}
}
