using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace IXRIRIO.Common.Languages
{
	/// <summary>
	/// Represents the logical mapping of a language term to the underlying three letter iso code mapped language symbols
	/// </summary>
	public class LanguageTerm
	{
		/// <summary>
		/// Defines the language term prefix.
		/// </summary>
		internal const char PREFIX = '$';

		/// <summary>
		/// Maps a <see cref="CultureInfo"/> object to a language string.
		/// </summary>
		private Dictionary<CultureInfo, String> m_languageStrings = new Dictionary<CultureInfo, string>();

		/// <summary>
		/// Defines an event for language string changes.
		/// </summary>
		public EventHandler<LanguageStringChangedEventArgs> LanguageStringChanged;
		
		/// <summary>
		/// Gets an IEnumerable of all supported <see cref="CultureInfo"/>languages by this language term.
		/// </summary>
		public IEnumerable<CultureInfo> SupportedLanguages => this.m_languageStrings.Keys;

		/// <summary>
		/// Gets the Name of the language term.
		/// </summary>
		public String Id { get; }

		/// <summary>
		/// Gets the id of the <see cref="LanguageTerm"/> prefixed with $.
		/// </summary>
		public String IdWithPrefix => $"{PREFIX}{this.Id}";

		/// <summary>
		/// Gets the limited source of the language term.
		/// </summary>
		public LimitedSource LimitedSource { get; }

		/// <summary>
		/// Creates a new instance of <see cref="LanguageTerm"/>
		/// </summary>
		/// <param name="a_id">The id of the language term.</param>
		/// <param name="a_limitedSource">The source of this language term.</param>
		public LanguageTerm(String a_id, LimitedSource a_limitedSource)
		{
			// Null and empty are rejected. An id made only of '$' characters passes this check but
			// becomes empty after trimming, for example "$$" gives "".
			if (String.IsNullOrEmpty(a_id))
			{
				throw new ArgumentNullException("The language term id may not be null or empty!");
			}

			// make sure $ is removed at the beginning of the id
			// the following line also removes multiple '$' in the beginning
			this.Id = a_id.TrimStart(PREFIX);
			
			this.LimitedSource = a_limitedSource;
		}

		/// <summary>
		/// Returns the written representation of the <see cref="LanguageTerm"/>
		/// </summary>
		/// <returns>Returns the written representation of the <see cref="LanguageTerm"/></returns>
		public override String ToString()
		{
			return this.Id;
		}

		/// <summary>
		/// Gets the localized string for the specified culture information.
		/// </summary>
		/// <param name="a_cultureInfo">The culture information for which the localized string should be retrieved.</param>
		/// <returns>Returns the localized language string of the language term in the corresponding language</returns>
		public String GetLanguageString(CultureInfo a_cultureInfo)
		{
			// A culture without a string throws KeyNotFoundException, and a null culture throws
			// ArgumentNullException. GetLanguageStringOrDefault is the variant that does not
			// throw.
			return this.m_languageStrings[a_cultureInfo];
		}

		/// <summary>
		/// Gets the localized string for the specified language.
		/// </summary>
		/// <param name="a_threeLetterIsoLanguageName">The three letter iso language name for which the localized string should be retrieved.</param>
		/// <returns>Returns the localized language string of the language term in the corresponding language</returns>
		[DebuggerStepThrough]
		public String GetLanguageString(String a_threeLetterIsoLanguageName)
		{
			// An unknown code resolves to null, so this call then throws from the dictionary
			// lookup.
			return this.GetLanguageString(CultureInfoLoader.GetCorrectIsoCultureInfo(a_threeLetterIsoLanguageName));
		}

		/// <summary>
		/// Gets the language string for the specified <see cref="CultureInfo"/> oberver or if this is not defined for the spesified default <see cref="CultureInfo"/>.
		/// </summary>
		/// <param name="a_cultureInfo">The culture info.</param>
		/// <param name="a_defaultCultureInfo">The default culture info.</param>
		/// <returns>Returns the language string for the specified <see cref="CultureInfo"/> oberver or if this is not defined for the spesified default <see cref="CultureInfo"/>.</returns>
		public String GetLanguageStringOrDefault(CultureInfo a_cultureInfo, CultureInfo a_defaultCultureInfo = null)
		{
			// Lookup order is the requested culture, then the default culture, then the "$$"
			// marker. A null culture skips its step and this method never throws.
			if (a_cultureInfo != null && this.m_languageStrings.ContainsKey(a_cultureInfo))
			{
				return this.m_languageStrings[a_cultureInfo];
			}

			if (a_defaultCultureInfo != null && this.m_languageStrings.ContainsKey(a_defaultCultureInfo))
			{
				return this.m_languageStrings[a_defaultCultureInfo];
			}

			// Returned when neither culture has text, so callers show a visible marker instead of
			// failing.
			return "$$";
		}

		/// <summary>
		/// Invokes the language string changed event.
		/// </summary>
		public void OnLanguageStringChanged(string a_languageStringValue)
		{
			this.LanguageStringChanged?.Invoke(this, new LanguageStringChangedEventArgs(a_languageStringValue));
		}

		/// <summary>
		/// Sets the language string for the passed <see cref="CultureInfo"/> object
		/// </summary>
		/// <param name="a_cultureInfo">The culture info to set.</param>
		/// <param name="a_languageString">THe language string to set.</param>
		public void SetLanguageString(CultureInfo a_cultureInfo, String a_languageString)
		{
			if (a_cultureInfo == null)
			{
				throw new ArgumentNullException("The CultureInfo object may not be null!");
			}

			// Overwriting an existing entry turns null into an empty string, but a first entry
			// keeps null as given.
			if (this.m_languageStrings.ContainsKey(a_cultureInfo))
			{
				this.m_languageStrings[a_cultureInfo] = a_languageString ?? string.Empty;
			}
			else
			{
				this.m_languageStrings.Add(a_cultureInfo, a_languageString);
			}

			// Raised on every set, even when the value is unchanged, and carries the stored value.
			this.OnLanguageStringChanged(this.m_languageStrings[a_cultureInfo]);
		}
	}
}
