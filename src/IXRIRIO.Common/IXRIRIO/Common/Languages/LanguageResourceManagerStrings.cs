using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Common.Languages
{
	/// <summary>
	/// Provides a wrapper for a resource manager which provides localized strings.
	/// </summary>
	public class LanguageResourceManagerStrings : INotifyPropertyChanged
	{
		/// <summary>
		/// Used for property changed notification.
		/// </summary>
		public const string LANGUAGE_STRING = "LanguageString";

		/// <summary>
		/// Underlaying language resource manager.
		/// </summary>
		private CBaseLanguageResourceManager m_languageResourceManager;

		/// <summary>
		/// Defines the property changed event handler.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Creates a new instance of <see cref="LanguageResourceManagerStrings"/>
		/// </summary>
		/// <param name="a_languageResourceManager">The language resource manager.</param>
		public LanguageResourceManagerStrings(CBaseLanguageResourceManager a_languageResourceManager)
		{
			// A null manager is rejected, since every indexer read and the subscription below need
			// it.
			this.m_languageResourceManager = a_languageResourceManager ?? throw new ArgumentNullException("The language resource manager may not be null!");

			// The raised property name equals the indexer name, so bindings to the indexer re-read
			// their keys after every language change of the manager.
			this.m_languageResourceManager.languageChangedEvent += (sender, e) => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(LANGUAGE_STRING));
		}

		/// <summary>
		/// Returns the language string for the passed key.
		/// </summary>
		/// <param name="a_key">The key wich definies the requested language string</param>
		/// <returns>Returns the language string for the passed key otherwise an empty string</returns>
		[IndexerName(LANGUAGE_STRING)]
		public String this[String a_key] => this.m_languageResourceManager.getString(a_key);
	}
}
