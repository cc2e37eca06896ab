/*
 * Reads and writes a single "Strings" table in which each row is one language term and each column
 * besides ID and Source holds that term's text in one language. Load rebuilds the shared term
 * dictionary from the table, and Save writes the dictionary back as a fresh table whose language
 * columns come from the cultures the terms currently hold.
 */
using System;
using System.Globalization;
using System.Linq;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Provides the logic for loading, saving and managing turbo dataset files which contains translations for multiple languages.
    /// </summary>
    public class MultipleLanguagesFile : LanguageFile
    {
        /// <summary>
        /// The name of the localization table.
        /// </summary>
        private const String STRINGS_TABLE_NAME = "Strings";

        /// <summary>
        /// Clears the terms before reading, so a reload replaces the previous contents instead of
        /// adding to them.
        /// </summary>
        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            // refresh all language terms
            this.m_languageTermsById.Clear();

            CTurboDataTable languageTable = a_turboDataSet.getTable(STRINGS_TABLE_NAME);
            // This still includes the Source column, which the inner loop skips by name.
            var languages = languageTable.columns.Where(column => column != ID_COLUMN_NAME);

            int idColumnIndex = languageTable.indexOfColumn(ID_COLUMN_NAME);
            // The Source column is optional; -1 marks it as absent.
            int sourceColumnIndex = languageTable.containsColumn(SOURCE_COLUMN_NAME) ? languageTable.indexOfColumn(SOURCE_COLUMN_NAME) : -1;


            languageTable.foreachRowDo(row =>
            {
                String languageTermId = row[idColumnIndex];

                // Rows with no Source column or an empty value get Old_Limited; Enum.Parse throws
                // on a name that LimitedSource does not define.
                LimitedSource limitedSource = LimitedSource.Old_Limited;
                if (sourceColumnIndex >= 0)
                {
                    String src = row[sourceColumnIndex];
                    if (!String.IsNullOrEmpty(src))
                    {
                        limitedSource = (LimitedSource)Enum.Parse(typeof(LimitedSource), src);
                    }
                }
                
                LanguageTerm languageTerm = new LanguageTerm(languageTermId, limitedSource);

                foreach (String language in languages)
                {
                    int languageColumnIndex = languageTable.indexOfColumn(language);

                    CultureInfo cultureInfo = null;
                    // The developer column "eee" is built directly as a culture rather than looked
                    // up among the neutral cultures.
                    if (language == "eee")
                    {
                        cultureInfo = new CultureInfo("eee");
                    }
                    else if (language == SOURCE_COLUMN_NAME)
                    {
                        continue;
                    }
                    else
                    {
                        // An unknown code gives null here, and SetLanguageString then throws
                        // ArgumentNullException.
                        cultureInfo = CultureInfoLoader.GetCorrectIsoCultureInfo(language);
                    }

                    languageTerm.SetLanguageString(cultureInfo, row[languageColumnIndex]);
                }

                // A repeated ID in the table makes Add throw.
                this.m_languageTermsById.Add(languageTermId, languageTerm);
            });
        }

        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            // lock - all threads must finish at this point
            lock (this)
            {
                CTurboDataTable languageTable = new CTurboDataTable(STRINGS_TABLE_NAME);

                languageTable.addColumn(ID_COLUMN_NAME);
                // Source is always written, even when the loaded file had none.
                languageTable.addColumn(SOURCE_COLUMN_NAME);

                var supportedLanguages = this.LanguageTerms.SelectMany(a_languageTerm => a_languageTerm.SupportedLanguages).Distinct();
                // Each distinct culture becomes one column after ID and Source, e.g. terms holding
                // deu and eng give columns ID, Source, deu, eng.
                var threeIsoLetterLanguageNames = supportedLanguages.Select(a_supportedLanguages => a_supportedLanguages.ThreeLetterISOLanguageName).ToList();
                threeIsoLetterLanguageNames.ForEach(columnName => languageTable.addColumn(columnName));

                int indexOfIdColumn = languageTable.indexOfColumn(ID_COLUMN_NAME);
				int indexOfSourceColumn = languageTable.indexOfColumn(SOURCE_COLUMN_NAME);

				foreach (LanguageTerm languageTerm in this.LanguageTerms)
                {
                    // Two extra slots for ID and Source, so with deu and eng the row has four
                    // cells.
                    var languageStrings = new string[threeIsoLetterLanguageNames.Count + 2];
                    languageStrings[indexOfIdColumn] = languageTerm.Id;
                    languageStrings[indexOfSourceColumn] = languageTerm.LimitedSource.ToString();

                    foreach (CultureInfo supportedLanguage in supportedLanguages)
                    {
                        var indexOfcurrentLanguage = languageTable.indexOfColumn(supportedLanguage.ThreeLetterISOLanguageName);
                        // A term without text for this culture gets the "$$" placeholder from
                        // GetLanguageStringOrDefault.
                        languageStrings[indexOfcurrentLanguage] = languageTerm.GetLanguageStringOrDefault(supportedLanguage, null);
                    }

                    languageTable.addRow(languageStrings);
                }

                a_newTurboDataSet.addTable(languageTable);
            }
        }
    }
}
