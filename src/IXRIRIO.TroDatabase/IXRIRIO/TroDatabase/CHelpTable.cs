/*
 * Holds one version's help entries, keyed by integer id, and moves them to and from a dataset
 * table. loadFrom checks the table name and its required columns. It then builds one CHelpEntry
 * per row, resolving File and Name through the language table, and removes the consumed table from
 * the dataset. saveTo does the reverse: it builds a new table with the same columns and adds it to
 * the dataset. copyFrom rebuilds the entries as new objects owned by this table. database is
 * reached through parent.parent, so parent must be set before it is read.
 */
namespace IXRIRIO.TroDatabase
{
    public class CHelpTable : CTroDBObject, ITroTable
    {
        /// <summary>
        /// Keyed by entry id, so a duplicate id makes Add throw and enumeration runs in ascending
        /// id order.
        /// </summary>
        private System.Collections.Generic.SortedList<int, CHelpEntry> m_helpEntries = new System.Collections.Generic.SortedList<int, CHelpEntry>();

        public CHelpTable(CVersionTable a_parent)
        {
            parent = a_parent;
        }

        public CHelpTable(CVersionTable a_parent, CHelpTable a_ToCopy)
        {
            parent = a_parent;
            // parent is assigned before copying, so the table is already linked when the copied
            // entries are created with it as owner.
            copyFrom(a_ToCopy);
        }

        public void copyFrom(CHelpTable a_ToCopy)
        {
            name = a_ToCopy.name;
            // Cleared first, so copying replaces the current entries rather than merging with
            // them.
            m_helpEntries.Clear();

            foreach (CHelpEntry he in a_ToCopy.helpEntries.Values)
            {
                CHelpEntry entry = new CHelpEntry(this, he);
                m_helpEntries.Add(entry.id, entry);
            }
        }

        public CVersionTable parent { get; set; }

        public string name { get; set; }

        public override CTroDatabase database { get { return parent.parent; } }

        public System.Collections.Generic.SortedList<int, CHelpEntry> helpEntries { get { return m_helpEntries; } }

        public void loadFrom(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            // Ordinal comparison, so a name starting with "_help" in lower case is rejected.
            if (!a_strTableName.StartsWith("_HELP", System.StringComparison.Ordinal))
            {
                throw new System.Exception("Tabelle " + a_strTableName + ": HELP Tabellen müssen mit _HELP beginnen !");
            }

            name = a_strTableName;

            IXRIRIO.TurboDataSet.CTurboDataTable helpTable = a_DataSet.getTable(name);

            if (helpTable == null)
                throw new System.Exception("Tabelle " + name + " wurde nicht gefunden.");

            if (!helpTable.containsColumn("ID"))
                throw new System.Exception(name + " Tabelle muss eine Spalte ID haben.");
            if (!helpTable.containsColumn("File"))
                throw new System.Exception(name + " Tabelle muss eine Spalte File haben.");
            if (!helpTable.containsColumn("Name"))
                throw new System.Exception(name + " Tabelle muss eine Spalte Name haben.");

            // Any row failure is rethrown with the table name in front and only the original
            // message kept. This covers a bad ID or a duplicate id in Add. Rows added before the
            // failure stay in m_helpEntries.
            try
            {
                m_helpEntries.Clear();
                for (int iRow = 0; iRow < helpTable.getRowCount(); iRow++)
                {
                    // The ID is parsed as uint and then cast to int, so in the default unchecked
                    // context values above int.MaxValue wrap to negative; "4294967295" becomes -1.
                    // A minus sign or a non-digit ID throws.
                    CHelpEntry he = new CHelpEntry(this)
                    {
                        id = (int)uint.Parse(helpTable.getItem("ID", iRow)),
                        file = new CLinkedString(helpTable.getItem("File", iRow), a_LanguageTable, lstring.Source.HelpFile, false),
                        name = a_LanguageTable.getLString(helpTable.getItem("Name", iRow), lstring.Source.HelpName)
                    };
                    // Group is optional per table; without the column, group is not assigned.
                    if (helpTable.containsColumn("Group"))
                    {
                        he.group = helpTable.getItem("Group", iRow);
                    }
                    m_helpEntries.Add(he.id, he);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Tabelle " + name + ": " + ex.Message);
            }

            // The table is removed only after every row loaded; if an exception is thrown, it
            // stays in the dataset.
            a_DataSet.removeTable(a_strTableName);
        }

        public void saveTo(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            IXRIRIO.TurboDataSet.CTurboDataTable helpTable = new IXRIRIO.TurboDataSet.CTurboDataTable(name);

            helpTable.addColumn("ID");
            helpTable.addColumn("File");
            helpTable.addColumn("Name");

            // The Group column is added once at least one entry has a non-empty group. After that,
            // every row gets four values, including entries whose group is empty.
            int numCols = 3;
            bool hasGroup = false;
            foreach (CHelpEntry he in m_helpEntries.Values)
            {
                if (!string.IsNullOrEmpty(he.group))
                {
                    hasGroup = true;
                    helpTable.addColumn("Group");
                    numCols = 4;
                    break;
                }
            }

            foreach (CHelpEntry he in m_helpEntries.Values)
            {
                // Saved IDs are the stored ids, written in key order.
                string[] values = new string[numCols];
                values[0] = he.id.ToString();
                values[1] = he.file.saveTolken(a_LanguageTable);
                values[2] = a_LanguageTable.saveTolken(he.name);
                if (hasGroup)
                {
                    values[3] = he.group;
                }
                helpTable.addRow(values);
            }
            a_DataSet.addTable(helpTable);
        }
    }
}
