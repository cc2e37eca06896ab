using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// The optional _DEV_TREE table (ID, Name): entries a tree node can point at with
    /// From Table "_DEV_TREE".
    /// </summary>
    public class CDevTreeTable : CTroDBObject, ITroTable
    {
        public CDevTreeTable(CTroDatabase a_parent)
        {
            parent = a_parent;
        }

        public CTroDatabase parent { get; set; }

        public override CTroDatabase database => parent;

        public SortedList<int, CDevTreeEntry> devTreeEntries { get; } = new SortedList<int, CDevTreeEntry>();

        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            devTreeEntries.Clear();
            CTurboDataTable table = a_DataSet.getTable("_DEV_TREE");
            if (table == null)
                return;
            if (table.getRowCount() != 0)
            {
                if (!table.containsColumn("ID"))
                    throw new Exception("_DEV_TREE Tabelle muss eine Spalte ID haben.");
                if (!table.containsColumn("Name"))
                    throw new Exception("_DEV_TREE Tabelle muss eine Spalte Name haben.");
            }
            try
            {
                for (int iRow = 0; iRow < table.getRowCount(); iRow++)
                {
                    CDevTreeEntry entry = new CDevTreeEntry(this);
                    string str = table.getItem("ID", iRow);
                    entry.id = str.StartsWith("0x", StringComparison.Ordinal) ? (int)Convert.ToUInt32(str, 16) : (int)uint.Parse(str);
                    entry.name = table.getItem("Name", iRow);
                    devTreeEntries.Add(entry.id, entry);
                }
            }
            catch (Exception exception)
            {
                throw new Exception("Tabelle _DEV_TREE : " + exception.Message);
            }
            a_DataSet.removeTable("_DEV_TREE");
        }

        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            if (devTreeEntries.Count == 0)
                return;
            CTurboDataTable table = new CTurboDataTable("_DEV_TREE");
            table.addColumn("ID");
            table.addColumn("Name");
            foreach (CDevTreeEntry entry in devTreeEntries.Values)
                table.addRow(new string[] { entry.id.ToString(), entry.name });
            a_DataSet.addTable(table);
        }

        public override string ToString()
        {
            return "_DEV_TREE";
        }
    }

    public class CDevTreeEntry : CTroDBObject
    {
        public CDevTreeEntry(CDevTreeTable a_parent)
        {
            parent = a_parent;
        }

        public CDevTreeTable parent { get; set; }

        public override CTroDatabase database => parent.parent;

        public int id { get; set; }

        public string name { get; set; } = "";

        public override string ToString()
        {
            return name;
        }
    }
}
