/*
 * Loads the _RESET table of a CTurboDataSet into entries keyed by id, and writes them back as a
 * new _RESET table. After a successful read, loadFrom removes the table from the data set. A hex
 * id in any row sets the database-wide saveWithHex flag, which other tables also read. saveTo adds
 * each optional aspect column only when some entry uses it.
 */
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    public class CResetTable : CTroDBObject, ITroTable
    {
        public CResetTable(CTroDatabase a_parent)
        {
            this.parent = a_parent;
        }

        public CTroDatabase parent
        {
            get;set;
        }

        /// <summary>
        /// Keyed and ordered by id, so saving writes rows in ascending id order.
        /// </summary>
        public SortedList<int, CResetEntry> resetEntriesList
        {
            get;
        } = new SortedList<int, CResetEntry>();

        public override CTroDatabase database
        {
            get
            {
                return this.parent;
            }
        }

        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            // Cleared first, so a data set without _RESET leaves the list empty.
            this.resetEntriesList.Clear();
            CTurboDataTable table = a_DataSet.getTable("_RESET");
            if (table != null)
            {
                // The column checks run only when the table has rows; an empty table loads
                // nothing.
                if (table.getRowCount() != 0)
                {
                    if (!table.containsColumn("ID"))
                    {
                        throw new Exception("_RESET Tabelle muss eine Spalte ID haben.");
                    }
                    if (!table.containsColumn("Name"))
                    {
                        throw new Exception("_RESET Tabelle muss eine Spalte Name haben.");
                    }
                }
                try
                {
                    for (int rowIterator = 0; rowIterator < table.getRowCount(); rowIterator++)
                    {
                        CResetEntry entry = new CResetEntry(this);
                        string str = table.getItem("ID", rowIterator);
                        // An id such as 0x10 is read as hexadecimal (16) and marks the whole
                        // database for hex output; any other id is parsed as unsigned decimal.
                        if (str.StartsWith("0x", StringComparison.Ordinal))
                        {
                            this.parent.saveWithHex = true;
                            entry.id = (int)Convert.ToUInt32(str, 16);
                        }
                        else
                        {
                            entry.id = (int)UInt32.Parse(str);
                        }
                        entry.name = table.getItem("Name", rowIterator);
                        if (table.containsColumn("AllTargetAspects"))
                        {
                            entry.allTargetAspects = table.getItem("AllTargetAspects", rowIterator);
                        }
                        if (table.containsColumn("AnyTargetAspects"))
                        {
                            entry.anyTargetAspects = table.getItem("AnyTargetAspects", rowIterator);
                        }
                        // A repeated id makes Add throw. The catch below re-throws with the table
                        // name as a prefix, and the table is then not removed from the data set.
                        this.resetEntriesList.Add(entry.id, entry);
                    }
                }
                catch (Exception exception)
                {
                    throw new Exception("Tabelle _RESET : " + exception.Message);
                }
                a_DataSet.removeTable("_RESET");
            }
        }

        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable("_RESET");
            table.addColumn("ID");
            table.addColumn("Name");
            int numColumns = 2;
            // Each optional column is written only when at least one entry has a non-empty value
            // for it.
            bool areResetTargetAllAspectsSpecified = resetEntriesList.Any(kvp => !string.IsNullOrEmpty(kvp.Value.allTargetAspects));
            bool areResetTargetAnyAspectsSpecified = resetEntriesList.Any(kvp => !string.IsNullOrEmpty(kvp.Value.anyTargetAspects));

            if (areResetTargetAllAspectsSpecified)
            {
                table.addColumn("AllTargetAspects");
                numColumns++;
            }

            if (areResetTargetAnyAspectsSpecified)
            {
                table.addColumn("AnyTargetAspects");
                numColumns++;
            }

            foreach (CResetEntry entry in resetEntriesList.Values)
            {
                string[] row = new string[numColumns];
                // The unchecked cast writes a negative int id as its unsigned value, so -1 becomes
                // 4294967295; ids are written in decimal here.
                row[0] = unchecked((uint)entry.id).ToString();
                row[1] = entry.name;
                // i tracks the next free column: AnyTargetAspects goes to index 2 when the All
                // column is absent and to index 3 when it is present.
                int i = 2;
                if (areResetTargetAllAspectsSpecified)
                {
                    row[i] = entry.allTargetAspects;
                    i++;
                }
                if (areResetTargetAnyAspectsSpecified)
                {
                    row[i] = entry.anyTargetAspects;
                    i++;
                }
                table.addRow(row);
            }
            a_DataSet.addTable(table);
        }
    }
}
