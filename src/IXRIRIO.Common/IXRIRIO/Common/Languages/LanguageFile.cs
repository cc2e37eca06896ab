using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.Languages
{
	/// <summary>
	/// Provides the logic for loading, saving and managing language strings in turbo dataset files.
	/// </summary>
	public abstract class LanguageFile : TurboDataSetFileBase, ILanguageFile
	{
		/// <summary>
		/// The Name of the id column
		/// </summary>
		protected const string ID_COLUMN_NAME = "ID";

		/// <summary>
		/// The name of the source column.
		/// </summary>
		protected const string SOURCE_COLUMN_NAME = "Source";

		/// <summary>
		/// Contains the language terms by id
		/// </summary>
		protected IDictionary<string, LanguageTerm> m_languageTermsById = new Dictionary<string, LanguageTerm>();

		/// <summary>
		/// Returns the language term which corresponds to the given id.
		/// </summary>
		/// <param name="a_languageTermId">The id of the language terms.</param>
		/// <returns>If the language terms is contained in the file then this language terms gets returned otherwise null gets returned</returns>
		public LanguageTerm GetLanguageTerm(string a_languageTermId)
		{
			// Leading '$' characters are stripped, so "$abc" and "abc" find the same term,
			// matching how LanguageTerm stores ids. A null id throws here.
			a_languageTermId = a_languageTermId.TrimStart('$');

			if (m_languageTermsById.ContainsKey(a_languageTermId))
			{
				return m_languageTermsById[a_languageTermId];
			}

			return null;
		}

		/// <summary>
		/// Returns all supported languages of the file.
		/// </summary>
		/// <returns>Returns an IEnumerable of all supported <see cref="CultureInfo"/> objects</returns>
		public IEnumerable<CultureInfo> GetSupportedLanguages()
		{
			// Cultures shared by several terms are listed once.
			return this.LanguageTerms.SelectMany(a_languageTerm => a_languageTerm.SupportedLanguages).Distinct();
		}

		/// <summary>
		/// Gets all language terms of this file.
		/// </summary>
		public IEnumerable<LanguageTerm> LanguageTerms => this.m_languageTermsById.Values;

		/// <summary>
		/// Merges the current file with the given one. Language terms of the given file are added where the current file has no term with the same id.
		/// </summary>
		/// <param name="a_languageFile">Another <see cref="LanguageFile"/> with additional <see cref="LanguageTerm"/> objects</param>
		public void Merge(ILanguageFile a_languageFile)
		{
			// Only files of the exact same runtime type can be merged. Mixing a single-language
			// file with a multiple-language file throws.
			if (this.GetType() != a_languageFile.GetType())
			{
				throw new ArgumentException();
			}

			foreach (LanguageTerm languageTerm in a_languageFile.LanguageTerms)
			{
				// Terms already present win, so merging never overwrites an existing id. It only
				// adds ids that are missing here.
				if (!this.LanguageTerms.Any(item => item.Id == languageTerm.Id))
				{
					this.SetLanguageTerm(languageTerm);
				}
			}
		}

		/// <summary>
		/// Sets the language terms by its id.
		/// </summary>
		/// <param name="a_languageTerm">The language terms to set.</param>
		public void SetLanguageTerm(LanguageTerm a_languageTerm)
		{
			// An existing term with the same id is replaced. The term object itself is stored, so
			// later changes to it show through this file.
			this.m_languageTermsById[a_languageTerm.Id] = a_languageTerm;
		}
	}
}
