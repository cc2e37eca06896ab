/*
 * Loads the _SEPARATOR table of a CTurboDataSet into entries keyed by id, with names resolved
 * through the language table, and writes them back. After a successful read, loadFrom removes the
 * table from the data set. Ids are written in hex or decimal according to the database's shared
 * saveWithHex flag, which any table that reads a hex id can set. An optional NameD column repeats
 * each name as display text.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    public class CSeparatorTable : CTroDBObject, ITroTable
    {
        public CSeparatorTable(CTroDatabase a_parent)
        {
            this.parent = a_parent;
        }

        public CTroDatabase parent
        {
            get; set;
        }

        /// <summary>
        /// Keyed and ordered by id, so saving writes rows in ascending id order.
        /// </summary>
        public SortedList<int, CSeparatorEntry> separatorEntries
        {
            get;
        } = new SortedList<int, CSeparatorEntry>();

        public override CTroDatabase database
        {
            get
            {
                return this.parent;
            }
        }
        

        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            this.separatorEntries.Clear();
            CTurboDataTable table = a_DataSet.getTable("_SEPARATOR");
            if (table != null)
            {
                // The column checks run only when the table has rows; an empty table loads
                // nothing.
                if (table.getRowCount() != 0)
                {
                    if (!table.containsColumn("ID"))
                    {
                        throw new Exception("_SEPARATOR Tabelle muss eine Spalte ID haben.");
                    }
                    if (!table.containsColumn("Name"))
                    {
                        throw new Exception("_SEPARATOR Tabelle muss eine Spalte Name haben.");
                    }
                }
                try
                {
                    for (int rowIterator = 0; rowIterator < table.getRowCount(); rowIterator++)
                    {
                        CSeparatorEntry entry = new CSeparatorEntry(this);
                        string str = table.getItem("ID", rowIterator);
                        // A 0x id is read as hexadecimal and switches the whole database to hex
                        // output.
                        if (str.StartsWith("0x", StringComparison.Ordinal))
                        {
                            this.parent.saveWithHex = true;
                            entry.id = (int)Convert.ToUInt32(str, 16);
                        }
                        else
                        {
                            entry.id = (int)UInt32.Parse(str);
                        }
                        // The Name cell holds a token that the language table turns into an
                        // lstring.
                        entry.name = a_LanguageTable.getLString(table.getItem("Name", rowIterator), lstring.Source.SeparatorName);
                        this.separatorEntries.Add(entry.id, entry);
                    }
                }
                catch (Exception exception)
                {
                    // A repeated id or a bad id lands here and is re-thrown with the table name as
                    // a prefix, leaving the table in the data set.
                    throw new Exception("Tabelle _SEPARATOR : " + exception.Message);
                }
                a_DataSet.removeTable("_SEPARATOR");
            }
        }

        /// <summary>
        /// With saveWithHex set, writes "0x" and eight lowercase hex digits: 255 gives 0x000000ff,
        /// and -1 gives 0xffffffff. Otherwise writes signed decimal.
        /// </summary>
        private string convertIDtoString(int a_nID)
        {
            if (this.parent.saveWithHex)
            {
                return "0x" + a_nID.ToString("x8");
            }
            return a_nID.ToString();
        }

        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable("_SEPARATOR");
            table.addColumn("ID");
            table.addColumn("Name");
            int numColumns = 2;
            // In explain mode, a NameD column holds the name's display text next to its token.
            if (a_bExplain)
            {
                table.addColumn("NameD");
                numColumns++;
            }
            foreach (CSeparatorEntry entry in this.separatorEntries.Values)
            {
                string[] row = new string[numColumns];
                row[0] = this.convertIDtoString(entry.id);
                row[1] = a_LanguageTable.saveTolken(entry.name);
                if (a_bExplain)
                {
                    row[2] = entry.name.ToString();
                }
                table.addRow(row);
            }
            a_DataSet.addTable(table);
        }

        public override string ToString()
        {
            return "_SEPARATOR";
        }
    }
}
