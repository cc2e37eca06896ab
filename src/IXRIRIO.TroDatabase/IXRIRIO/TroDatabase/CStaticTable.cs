/*
 * Loads and saves the _STATIC table, which holds database-wide settings as Type/Name rows: the
 * database name, the mismatch-version flag and its message, and the format version. Other objects
 * read isVersion42OrNewer to decide version-dependent behaviour, so databaseVersion must be set
 * before they print or save. Unlike the optional tables, _STATIC must be present, and it is
 * removed from the data set once read.
 */
namespace IXRIRIO.TroDatabase
{
    using IXRIRIO.TurboDataSet;
    using System;
    public class CStaticTable : CTroDBObject, ITroTable
    {
        /// <summary>
        /// Backing field for databaseVersion, written only through its setter so the 4.1 check
        /// always applies.
        /// </summary>
        private System.Version m_version;

        public override CTroDatabase database
        {
            get
            {
                return this.parent;
            }
        }

        public CStaticTable(CTroDatabase a_parent)
        {
            this.parent = a_parent;
            this.name = new lstring(a_parent._LANGUAGE, lstring.Source.StaticName);
            this.loadFileWithMissmatchVersionMessage = new lstring(a_parent._LANGUAGE, lstring.Source.StaticLoadFileWithMissmatchVersionMessage);
            // A new database starts at format 4.0.
            this.databaseVersion = new System.Version(4, 0);
        }

        public CTroDatabase parent { get; set; }

        public lstring name { get; set; }

        public bool loadFileWithMissmatchVersion { get; set; }

        public lstring loadFileWithMissmatchVersionMessage { get; set; }

        public System.Version databaseVersion
        {
            get
            {
                return this.m_version;
            }
            set
            {
                // Only 4.1 is rejected; 4.0, 4.2 and any later version are accepted.
                if ((value.Major == 4) && (value.Minor == 1))
                {
                    throw new NotSupportedException("Das Datenbankformat 4.1 gilt als veraltet. Bitte 4.0 oder (besser) 4.2 verwenden.");
                }
                this.m_version = value;
            }
        }

        public bool isVersion42OrNewer
        {
            get
            {
                // 4.2 and 5.0 give true; 4.0 gives false.
                return ((this.databaseVersion.Major > 4) || ((this.databaseVersion.Major == 4) && (this.databaseVersion.Minor >= 2)));
            }
        }

        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            CTurboDataTable table = a_DataSet.getTable("_STATIC");
            if (table == null)
            {
                throw new Exception("Tabelle _STATIC wurde nicht gefunden.");
            }
            if (!table.containsColumn("Type"))
            {
                throw new Exception("_STATIC Tabelle muss eine Spalte Type haben.");
            }
            if (!table.containsColumn("Name"))
            {
                throw new Exception("_STATIC Tabelle muss eine Spalte Name haben.");
            }
            // Defaults are set before the rows are read, so a file without version or mismatch
            // rows loads as 4.0 with the flag true. The name and message keep their current values
            // when their rows are absent.
            this.databaseVersion = new System.Version(4, 0);
            this.loadFileWithMissmatchVersion = true;
            // Rows are matched by their Type cell. Unknown types are ignored, and a later row of
            // the same type overwrites an earlier one.
            for (int rowIterator = 0; rowIterator < table.getRowCount(); rowIterator++)
            {
                if (table.getItem("Type", rowIterator) == "NAME")
                {
                    this.name = a_LanguageTable.getLString(table.getItem("Name", rowIterator), lstring.Source.StaticName);
                }
                if (table.getItem("Type", rowIterator) == "LOAD_FILE_WITH_MISSMATCH_VERSION")
                {
                    // bool.Parse accepts True or False in any letter case and throws on anything
                    // else.
                    this.loadFileWithMissmatchVersion = bool.Parse(table.getItem("Name", rowIterator));
                }
                if (table.getItem("Type", rowIterator) == "LOAD_FILE_WITH_MISSMATCH_VERSION_MESSAGE")
                {
                    this.loadFileWithMissmatchVersionMessage = a_LanguageTable.getLString(table.getItem("Name", rowIterator), lstring.Source.StaticLoadFileWithMissmatchVersionMessage);
                }
                if (table.getItem("Type", rowIterator) == "DATABASE_VERSION")
                {
                    // A 4.1 value here reaches the setter and throws NotSupportedException.
                    this.databaseVersion = new System.Version(table.getItem("Name", rowIterator));
                }
            }
            a_DataSet.removeTable("_STATIC");
        }

        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable("_STATIC");
            table.addColumn("Type");
            table.addColumn("Name");
            table.addRow(new string[] { "NAME", a_LanguageTable.saveTolken(this.name) });
            // The two mismatch rows are written only when the flag is false, since true is what
            // loading assumes when they are missing.
            if (!this.loadFileWithMissmatchVersion)
            {
                table.addRow(new string[] { "LOAD_FILE_WITH_MISSMATCH_VERSION", this.loadFileWithMissmatchVersion.ToString() });
                table.addRow(new string[] { "LOAD_FILE_WITH_MISSMATCH_VERSION_MESSAGE", a_LanguageTable.saveTolken(this.loadFileWithMissmatchVersionMessage) });
            }
            // Only 4.2 and newer write a version row; an older database writes none and is read
            // back as 4.0.
            if (this.isVersion42OrNewer)
            {
                table.addRow(new string[] { "DATABASE_VERSION", this.databaseVersion.ToString() });
            }
            a_DataSet.addTable(table);
        }
    }
}
