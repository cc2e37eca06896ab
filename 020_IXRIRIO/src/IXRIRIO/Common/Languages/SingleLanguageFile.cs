/*
 * Reads and writes a "_LANGUAGE" table for a single culture, with one row per term holding ID,
 * Name and an optional Source column. The culture is not stored in the table. Load takes it from
 * the file name, and Save writes the strings of the first culture found among the terms.
 */
using System;
using System.IO;
using System.Linq;
using System.Globalization;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Represents a file that holds language specific strings.
    /// </summary>
    public class SingleLanguageFile : LanguageFile
    {
        private const string DEVELOPER_ISO_LANGUAGE_STRING = "eee";
        private const string LANGUAGE_TABLE_NAME = "_LANGUAGE";
        private const string NAME_COLUMN_NAME = "Name";

        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            string fileName = Path.GetFileNameWithoutExtension(FileName);

            // Example: "Texts_deu" gives "deu". With no underscore, LastIndexOf returns -1 and the
            // whole name is used, and any piece that is not three characters long is rejected.
            int index = fileName.LastIndexOf('_');
            string isoCodeAsString = fileName.Substring(index + 1);

            if (isoCodeAsString.Length != 3)
            {
                throw new FileLoadException("The single language file three letter iso code is not valid!");
            }

            // Clearing only after the name check means an invalid name leaves the previously
            // loaded terms untouched.
            m_languageTermsById.Clear();

            // The eee code is created directly and other codes are looked up. A code with no
            // neutral culture yields null, which makes SetLanguageString throw on the first row.
            var cultureInfo = isoCodeAsString == DEVELOPER_ISO_LANGUAGE_STRING
                ? new CultureInfo(DEVELOPER_ISO_LANGUAGE_STRING)
                : CultureInfoLoader.GetCorrectIsoCultureInfo(isoCodeAsString);

            CTurboDataTable languageTable = a_turboDataSet.getTable(LANGUAGE_TABLE_NAME);

            int idColumnNameIndex = languageTable.indexOfColumn(ID_COLUMN_NAME);
            int nameColumnNameIndex = languageTable.indexOfColumn(NAME_COLUMN_NAME);
            int sourceColumnNameIndex = languageTable.containsColumn(SOURCE_COLUMN_NAME)
                ? languageTable.indexOfColumn(SOURCE_COLUMN_NAME)
                : -1;

            languageTable.foreachRowDo(a_row =>
            {
                string languageTermId = a_row[idColumnNameIndex];
                string languageString = a_row[nameColumnNameIndex];

                LimitedSource source = LimitedSource.Old_Limited;

                if (sourceColumnNameIndex >= 0)
                {
                    string sourceStr = a_row[sourceColumnNameIndex];
                    if (!String.IsNullOrEmpty(sourceStr))
                    {
                        source = (LimitedSource) Enum.Parse(typeof(LimitedSource), sourceStr);
                    }
                }

                var languageTerm = new LanguageTerm(languageTermId, source);
                languageTerm.SetLanguageString(cultureInfo, languageString);
                // Dictionary.Add throws on a repeated ID, ending the load part way with the
                // dictionary partly filled.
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
                CTurboDataTable languageTable = new CTurboDataTable(LANGUAGE_TABLE_NAME);
                languageTable.addColumn(ID_COLUMN_NAME);
                languageTable.addColumn(NAME_COLUMN_NAME);
                languageTable.addColumn(SOURCE_COLUMN_NAME);

                // This is null when there are no terms, in which case the loop writes no rows. A
                // term lacking this culture is saved as "$$".
                CultureInfo supportedLanguages = GetSupportedLanguages().FirstOrDefault();

                foreach (LanguageTerm languageTerm in LanguageTerms)
                {
                    languageTable.addRow(new string[] { languageTerm.Id, languageTerm.GetLanguageStringOrDefault(supportedLanguages),
                        languageTerm.LimitedSource.ToString() });
                }

                a_newTurboDataSet.addTable(languageTable);
            }
        }
    }
}
