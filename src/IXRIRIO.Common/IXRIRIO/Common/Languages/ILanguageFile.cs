using System.Collections.Generic;
using System.Globalization;

namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// A file of language terms (one term per id, one text per language).
    /// </summary>
    public interface ILanguageFile
    {
        IEnumerable<LanguageTerm> LanguageTerms { get; }

        LanguageTerm GetLanguageTerm(string a_languageTermId);

        IEnumerable<CultureInfo> GetSupportedLanguages();

        void Merge(ILanguageFile a_languageFile);

        void SetLanguageTerm(LanguageTerm a_languageTerm);
    }
}
