using System;
using System.Globalization;
using System.IO;
using System.Linq;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Provides the loading, saving and managment methods for turbo dataset files which only contains one language.
    /// </summary>
    public class SingleLanguageFile : LanguageFile
    {
        /// <summary>
        /// The iso language string for developers.
        /// This is used by the developers as their "language", in which all the ids get displayed.
        /// This helps save time because we don't have to add all the ids and names manually.
        /// Only idsw which are actually used get displayed instead of the normal placeholders.
        /// </summary>
        private const String DEVELOPER_ISO_LANGUAGE_STRING = "eee";
		
        /// <summary>
        /// The name of the language table.
        /// </summary>
        private const String LANGUAGE_TABLE_NAME = "_LANGUAGE";

		/// <summary>
		/// The name of the name column.
		/// </summary>
		private const string NAME_COLUMN_NAME = "Name";

		protected override void Load(CTurboDataSet a_turboDataSet)
        {
            String languageFileName = Path.GetFileNameWithoutExtension(this.FileName);
            // The language code is the part after the last underscore, for example "Texts_deu"
            // gives "deu". Without an underscore, LastIndexOf returns -1 and the whole name must
            // be the three-letter code.
            int lastUnderscore = languageFileName.LastIndexOf('_');
            String threeLetterIso = languageFileName.Substring(lastUnderscore + 1);

            // validate the three letter iso code taken from the file name
            if (threeLetterIso.Length != 3)
            {
                throw new FileLoadException("The single language file three letter iso code is not valid!");
            }

            // also refresh languages
            this.m_languageTermsById.Clear();

            CultureInfo cultureInfo = null;
            if (threeLetterIso == SingleLanguageFile.DEVELOPER_ISO_LANGUAGE_STRING)
            {
                cultureInfo = new CultureInfo(DEVELOPER_ISO_LANGUAGE_STRING);
            }
            else
            {
                // An unknown code yields null here. The first row then throws from
                // SetLanguageString, while an empty table still loads without error.
                cultureInfo = CultureInfoLoader.GetCorrectIsoCultureInfo(threeLetterIso);
            }

            CTurboDataTable languageTable = a_turboDataSet.getTable(SingleLanguageFile.LANGUAGE_TABLE_NAME);
            int idColumnNameIndex = languageTable.indexOfColumn(ID_COLUMN_NAME);
            int nameColumnNameIndex = languageTable.indexOfColumn(NAME_COLUMN_NAME);
            // The Source column is optional; rows of a file without it get Old_Limited.
            int sourceColumnNameIndex = languageTable.containsColumn(SOURCE_COLUMN_NAME) ? languageTable.indexOfColumn(SOURCE_COLUMN_NAME) : -1;
            languageTable.foreachRowDo(a_row =>
            {
                String languageTermId = a_row[idColumnNameIndex];
                String languageTermName = a_row[nameColumnNameIndex];

                LimitedSource limitedSource = LimitedSource.Old_Limited;
                if (sourceColumnNameIndex >= 0)
                {
                    String src = a_row[sourceColumnNameIndex];
                    if (!String.IsNullOrEmpty(src))
                    {
                        // Enum.Parse is case-sensitive and throws on an unknown name, which aborts
                        // the load. Terms added before the failing row stay in the cleared
                        // dictionary.
                        limitedSource = (LimitedSource)Enum.Parse(typeof(LimitedSource), src);
                    }
                }

                LanguageTerm languageTerm = new LanguageTerm(languageTermId, limitedSource);
                languageTerm.SetLanguageString(cultureInfo, languageTermName);
                // A duplicate id in the table throws here.
                this.m_languageTermsById.Add(languageTermId, languageTerm);
            });
        }

        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            // lock - all threads must finish at this point
            lock (this)
            {
                // we start a new cycle by creating a new language table
                // this way it can be ensured that all old entries 
                // (which possibly were deleted during runtime) are removed
                CTurboDataTable languageTable = new CTurboDataTable(SingleLanguageFile.LANGUAGE_TABLE_NAME);

                // we are about to create a new table - there are no columns at the moment
                languageTable.addColumn(ID_COLUMN_NAME);
                languageTable.addColumn(NAME_COLUMN_NAME);
                // Source is always written, so a reload restores each term's LimitedSource.
                languageTable.addColumn(SOURCE_COLUMN_NAME);

                // Only one culture is written, the first one found. A term without text in that
                // culture is saved as "$$", and with no terms at all the culture is null and
                // nothing is written.
                CultureInfo cultureInfo = this.GetSupportedLanguages().FirstOrDefault();

                String id, languageString;

                foreach (LanguageTerm languageTerm in this.LanguageTerms)
                {
                    id = languageTerm.Id;
                    languageString = languageTerm.GetLanguageStringOrDefault(cultureInfo, null);

                    // add updated row
                    languageTable.addRow(new string[] { id, languageString, languageTerm.LimitedSource.ToString() });
                }

                a_newTurboDataSet.addTable(languageTable);
            }
        }
    }
}
