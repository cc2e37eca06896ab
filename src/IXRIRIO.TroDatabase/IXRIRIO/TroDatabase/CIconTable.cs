/*
 * Keeps one version's icon entries keyed by id and reads and writes them as a dataset table.
 * loadFrom requires the _ICON name prefix and treats a missing table as empty. It reads ID and
 * Name, resolving Name through the language table, plus an optional Name_DEV. It then requires the
 * ids to be exactly 0..n-1. saveTo writes each row's position as its ID, which matches the stored
 * ids because load enforces that sequence. CIconEntry holds one row and reaches the database
 * through three parent links.
 */
namespace IXRIRIO.TroDatabase
{
    public class CIconEntry : CTroDBObject
    {
        /// <summary>
        /// Owning table; database follows m_parent.parent.parent, so the table and its version
        /// table must both have parents set.
        /// </summary>
        private CIconTable m_parent;

        /// <summary>
        /// Stays -1 until set from a loaded row or a copied entry.
        /// </summary>
        public int id { get; set; } = -1;

        public string fileName { get; set; } = "";

        public string name_DEV { get; set; } = "";

        public CIconEntry(CIconTable a_parent)
        {
            m_parent = a_parent;
        }

        public CIconEntry(CIconTable a_parent, CIconEntry a_ToCopy)
        {
            m_parent = a_parent;

            id = a_ToCopy.id;
            fileName = a_ToCopy.fileName;
            name_DEV = a_ToCopy.name_DEV;
        }

        public override CTroDatabase database { get { return m_parent.parent.parent; } }
    }

    public class CIconTable : CTroDBObject, ITroTable
    {
        private System.Collections.Generic.SortedList<int, CIconEntry> m_iconEntries = new System.Collections.Generic.SortedList<int, CIconEntry>();

        public CIconTable(CVersionTable a_parent)
        {
            parent = a_parent;
        }

        public CIconTable(CVersionTable a_parent, CIconTable a_IconTableToCopy)
        {
            parent = a_parent;
            copyFrom(a_IconTableToCopy);
        }

        public void copyFrom(CIconTable a_IconTableToCopy)
        {
            m_iconEntries.Clear();
            foreach (CIconEntry iconEntry in a_IconTableToCopy.iconEntries.Values)
            {
                CIconEntry entry = new CIconEntry(this, iconEntry);
                m_iconEntries.Add(iconEntry.id, entry);
            }
            name = a_IconTableToCopy.name;
        }

        public CVersionTable parent { get; set; }

        public string name { get; set; }

        public override CTroDatabase database { get { return parent.parent; } }

        public System.Collections.Generic.SortedList<int, CIconEntry> iconEntries { get { return m_iconEntries; } }

        public void loadFrom(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            // Cleared before the name check, so a bad name throws and also leaves the table empty.
            m_iconEntries.Clear();

            if (!a_strTableName.StartsWith("_ICON", System.StringComparison.Ordinal))
                throw new System.Exception("Icon Tabelle " + a_strTableName + " hat keinen gültigen Namen. Name muss mit _ICON beginnen.");

            IXRIRIO.TurboDataSet.CTurboDataTable iconTable = a_DataSet.getTable(a_strTableName);

            name = a_strTableName;

            // A missing table is not an error: the entries stay empty, name is still set and the
            // dataset is left unchanged.
            if (iconTable == null)
            {
                return;
            }

            if (!iconTable.containsColumn("ID"))
                throw new System.Exception(name + " Tabelle muss eine Spalte ID haben.");
            if (!iconTable.containsColumn("Name"))
                throw new System.Exception(name + " Tabelle muss eine Spalte Name haben.");

            try
            {
                for (int iRow = 0; iRow < iconTable.getRowCount(); iRow++)
                {
                    // The ID goes through uint.Parse and an int cast, as in the help table. The
                    // Name value is converted to a plain string by the explicit cast on the
                    // language lookup result.
                    CIconEntry iconEntry = new CIconEntry(this)
                    {
                        id = (int)uint.Parse(iconTable.getItem("ID", iRow)),
                        fileName = (string)a_LanguageTable.getLString(iconTable.getItem("Name", iRow), lstring.Source.IconFileName)
                    };

                    if (iconTable.containsColumn("Name_DEV"))
                    {
                        iconEntry.name_DEV = iconTable.getItem("Name_DEV", iRow);
                    }
                    m_iconEntries.Add(iconEntry.id, iconEntry);
                }
                // The SortedList indexer looks up by key, not by position, so with Count n every
                // key 0..n-1 must exist. For ids 0,1,2,3 all lookups succeed. For 0,2,3,4 the
                // lookup of key 1 throws a key-not-found exception, which the catch below rewraps
                // with the table name.
                for (int iRow = 0; iRow < m_iconEntries.Count; iRow++)
                {
                    if (m_iconEntries[iRow].id != iRow)
                    {
                        throw new System.Exception("Die IDs müssen von 0 an aufsteigend sein und alle Vorkommen (z.B. 0,1,2,3,4 ist erlaubt, 0,2,3,4 nicht.)");
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Tabelle " + a_strTableName + ": " + ex.Message);
            }

            // Removed only after all rows passed the checks.
            a_DataSet.removeTable(a_strTableName);
        }

        public void saveTo(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            // Checks every entry; the Name_DEV column is written only if at least one entry has a
            // non-empty name_DEV.
            bool hasDevName = false;
            foreach (CIconEntry ie in m_iconEntries.Values)
            {
                if (!string.IsNullOrEmpty(ie.name_DEV))
                {
                    hasDevName = true;
                }
            }

            IXRIRIO.TurboDataSet.CTurboDataTable iconTable = new IXRIRIO.TurboDataSet.CTurboDataTable(name);

            iconTable.addColumn("ID");
            iconTable.addColumn("Name");

            int numCols = 2;
            if (hasDevName)
            {
                iconTable.addColumn("Name_DEV");
                numCols++;
            }
            int iRow = 0;
            foreach (CIconEntry ie in m_iconEntries.Values)
            {
                string[] values = new string[numCols];
                // The running row index is written instead of ie.id. Since load enforces ids
                // 0..n-1 and enumeration is in key order, keys 0,1,2 save as 0,1,2.
                values[0] = iRow.ToString();
                iRow++;
                // fileName is written as stored, with no token conversion through the language
                // table.
                values[1] = ie.fileName;
                if (hasDevName)
                {
                    values[2] = ie.name_DEV;
                }
                iconTable.addRow(values);
            }
            a_DataSet.addTable(iconTable);
        }
    }
}
