using System;
using System.Collections.Generic;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Common.Languages
{
	/// <summary>
	/// Provides the logic for changing the current language and updating all <see cref="IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager"/>
	/// </summary>
	public static class LanguageManager
	{
		/// <summary>
		/// The current three letter iso language name
		/// </summary>
		private static String m_currentThreeLetterIsoLanguageName = "eng";

		/// <summary>
		/// Defines the language lock object.
		/// </summary>
		private static object m_languageLock = new object();

		/// <summary>
		/// Defines the event handler used for synchronizing the UI.
		/// </summary>
		private static EventHandler m_languageChangedEventHandler;

		/// <summary>
		/// Contains all language resource managers by their file name.
		/// </summary>
		private static Dictionary<String, CBaseLanguageResourceManager> m_languageResourceManagersByLanguageFileName = new Dictionary<string, CBaseLanguageResourceManager>();

		/// <summary>
		/// Occurs before all dictionaries are updated.
		/// </summary>
		public static event EventHandler BeforeLanguageDictionariesUpdate;

		/// <summary>
		/// This event gets raised every time the language has been changed
		/// </summary>
		public static event EventHandler LanguageChanged
		{
			// ReSharper disable once EventUnsubscriptionViaAnonymousDelegate
			add
			{
				// The new handler is invoked once right away, under the lock, so a subscriber
				// applies the current language on registration. An exception it throws reaches the
				// subscriber after the handler is already added.
				lock (m_languageLock)
				{
					m_languageChangedEventHandler += value;
					// initial registration to value event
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

		/// <summary>
		/// This event gets raised every before the language has been changed
		/// </summary>
		public static event EventHandler LanguageChanging;

		/// <summary>
		/// The current three letter iso language name.
		/// </summary>
		public static string CurrentThreeLetterIsoLanguageName
		{
			get
			{
				return LanguageManager.m_currentThreeLetterIsoLanguageName;
			}
		}

		/// <summary>
		/// Returns the language resource manager which is used for loading the language terms from the passed language file.
		/// </summary>
		/// <param name="a_languageFileName">The name of the language file which contains the language terms</param>
		/// <returns>Returns the language resource manager which is used for loading the language terms from the passed language file</returns>
		public static CBaseLanguageResourceManager GetLanguageResourceManager(String a_languageFileName)
		{
			// Lookup, creation and registration share one lock, so concurrent callers get a single
			// manager per file name.
			lock (LanguageManager.m_languageLock)
			{
				//language managers are stored at the manager and all texts are up to date. Nothing to do.
				if (LanguageManager.m_languageResourceManagersByLanguageFileName.ContainsKey(a_languageFileName))
				{
					return LanguageManager.m_languageResourceManagersByLanguageFileName[a_languageFileName];
				}

				CBaseLanguageResourceManager languageResourceManager = new CBaseLanguageResourceManager(a_languageFileName);
				if (!string.IsNullOrEmpty(LanguageManager.CurrentThreeLetterIsoLanguageName))
				{
					// A new manager is switched to the current language before it is registered
					// and returned.
					languageResourceManager.setLanguage(LanguageManager.CurrentThreeLetterIsoLanguageName);
				}
				else
				{
					LanguageManager.SetLanguage(languageResourceManager.getLanguage());
				}

				LanguageManager.m_languageResourceManagersByLanguageFileName.Add(a_languageFileName, languageResourceManager);

				return languageResourceManager;
			}
		}

		/// <summary>
		/// Sets the language by the passed three letter iso language name.
		/// </summary>
		/// <param name="a_threeLetterIsoLanguageName">The three letter iso language name of the language the tool should display.</param>
		public static void SetLanguage(String a_threeLetterIsoLanguageName)
		{
			if (string.IsNullOrEmpty(a_threeLetterIsoLanguageName))
			{
				throw new ArgumentNullException("The language name may not be null or empty");
			}

			// Lowercased so that "ENG" and "eng" count as the same language.
			a_threeLetterIsoLanguageName = a_threeLetterIsoLanguageName.ToLower();

			// Asking for the current language returns early and raises no event.
			if (a_threeLetterIsoLanguageName == LanguageManager.CurrentThreeLetterIsoLanguageName)
			{
				//selected language is the actual one.
				return;
			}

			// 1. Preparation
			// raise language changing event
			LanguageChanging?.Invoke(null, EventArgs.Empty);

			// remember all manager and refresh everything in the selected language
			LanguageManager.m_currentThreeLetterIsoLanguageName = a_threeLetterIsoLanguageName;


			// raise before dictionaries update event
			LanguageManager.BeforeLanguageDictionariesUpdate?.Invoke(null, EventArgs.Empty);

			// ReSharper disable once HeapView.CanAvoidClosure
			lock (LanguageManager.m_languageLock)
			{
				if (LanguageManager.m_languageResourceManagersByLanguageFileName.Values.Count > 0)
				{
					// LanguageChanging above still sees the old name. BeforeLanguageDictionariesUpdate
					// sees the new name while every manager still holds the old texts.
					foreach (CBaseLanguageResourceManager languageResourceManager in LanguageManager.m_languageResourceManagersByLanguageFileName.Values)
					{
						languageResourceManager.setLanguage(LanguageManager.CurrentThreeLetterIsoLanguageName);
					}
				}
			}

			// The handler is copied under the lock and invoked outside it. Subscribers can then
			// add or remove handlers during the call without blocking, and the copied delegate is
			// unaffected by those changes.
			EventHandler languageEventHandler;
			lock (LanguageManager.m_languageLock)
			{
				languageEventHandler = LanguageManager.m_languageChangedEventHandler;
			}

			// raise language changed event
			languageEventHandler?.Invoke(null, EventArgs.Empty);
		}
	}
}
