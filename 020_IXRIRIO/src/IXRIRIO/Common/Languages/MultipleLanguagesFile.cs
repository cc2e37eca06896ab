/*
 * Reads and writes a "Strings" table with one row per term: an ID column, an optional Source
 * column and one column per language, named by its three-letter code. Load rebuilds the inherited
 * term dictionary from that table. Save writes every term back, with one column for each culture
 * used by any term.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

using IXRIRIO.Common.Tools;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.TypeExtensions;

namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Represents a file that holds language specific strings.
    /// </summary>
    public class MultipleLanguagesFile : LanguageFile
    {
        #region Fields (private)

        const string STRINGS_TABLE_NAME = "Strings";

        #endregion Fields (private)


        #region Methods (protected)

        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            m_languageTermsById.Clear();

            CTurboDataTable languageTable = a_turboDataSet.getTable(STRINGS_TABLE_NAME);
            // Every column except ID counts as a language here, including Source, which is why the
            // switch below skips it.
            IEnumerable<string> languages = languageTable.columns.Where(column => column != ID_COLUMN_NAME);
            int idColumnIndex = languageTable.indexOfColumn(ID_COLUMN_NAME);
            int sourceColumnIndex = languageTable.containsColumn(SOURCE_COLUMN_NAME)
                ? languageTable.indexOfColumn(SOURCE_COLUMN_NAME)
                : -1;

            languageTable.foreachRowDo(row =>
            {
                string languageTermId = row[idColumnIndex];

                LimitedSource source = LimitedSource.Old_Limited;

                if (sourceColumnIndex >= 0)
                {
                    string sourceStr = row[sourceColumnIndex];
                    if (!String.IsNullOrEmpty(sourceStr))
                    {
                        // Enum.Parse matches the member name case-sensitively and throws on an
                        // unknown name; an empty or missing Source leaves Old_Limited.
                        source = (LimitedSource) Enum.Parse(typeof(LimitedSource), sourceStr);
                    }
                }

                LanguageTerm languageTerm = new LanguageTerm(languageTermId, source);

                foreach (string language in languages)
                {
                    int languageColumnIndex = languageTable.indexOfColumn(language);

                    CultureInfo cultureInfo;
                    switch (language)
                    {
                        // The eee code is built directly as a culture instead of being looked up
                        // among neutral cultures. Any other column name the lookup does not find
                        // gives null, which SetLanguageString rejects.
                        case "eee":
                            cultureInfo = new CultureInfo("eee");
                            break;
                        case SOURCE_COLUMN_NAME:
                            continue;
                        default:
                            cultureInfo = CultureInfoLoader.GetCorrectIsoCultureInfo(language);
                            break;
                    }

                    languageTerm.SetLanguageString(cultureInfo, row[languageColumnIndex]);
                }

                // Keyed by the id exactly as read from the row, while the term itself holds the id
                // without leading '$'. A repeated id throws, because Dictionary.Add rejects
                // duplicates.
                m_languageTermsById.Add(languageTermId, languageTerm);
            });
        }

        /// <summary>
        /// Saves the language file to its file name.
        /// </summary>
        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            lock (this)
            {
                CTurboDataTable languageTable = new CTurboDataTable(STRINGS_TABLE_NAME);
                languageTable.addColumn(ID_COLUMN_NAME);
                languageTable.addColumn(SOURCE_COLUMN_NAME);

                // This is a deferred query, so it runs again in the loop below for each term.
                // Example: terms in eng and deu give columns ID, Source, eng, deu and rows of
                // length 4, hence the row size of languages.Count + 2.
                var supportedLanguages = LanguageTerms.SelectMany(a_languageTerm => a_languageTerm.SupportedLanguages).Distinct();
                var languages = supportedLanguages.Select(a_supportedLanguages => a_supportedLanguages.ThreeLetterISOLanguageName).ToList();
                languages.ForEach(columnName => languageTable.addColumn(columnName));
                
                int idColumnIndex = languageTable.indexOfColumn(ID_COLUMN_NAME);
                int sourceColumnIndex = languageTable.indexOfColumn(SOURCE_COLUMN_NAME);

                foreach (LanguageTerm languageTerm in LanguageTerms)
                {
                    var row = new string[languages.Count + 2];

                    row[idColumnIndex] = languageTerm.Id;
                    row[sourceColumnIndex] = languageTerm.LimitedSource.ToString();

                    foreach (CultureInfo cultureInfo in supportedLanguages)
                    {
                        int columnIndex = languageTable.indexOfColumn(cultureInfo.ThreeLetterISOLanguageName);

                        // No default culture is passed, so a term lacking a string for this
                        // culture writes "$$" in that cell.
                        row[columnIndex] = languageTerm.GetLanguageStringOrDefault(cultureInfo);
                    }

                    languageTable.addRow(row);
                }

                a_newTurboDataSet.addTable(languageTable);
            }
        }

        #endregion Methods (protected)
    }
}
