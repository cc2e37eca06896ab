/*
 * Holds one STRUCT_ table as an ordered list of item expressions, loaded from and saved to a
 * CTurboDataSet table with the same name. loadFrom reads the rows ordered by the ID column, turns
 * each Item ID cell into a CFunctionLinkedString, and removes the table from the data set. saveTo
 * writes the items back with fresh sequential ids, plus an optional comment column.
 */
namespace IXRIRIO.TroDatabase
{
    using IXRIRIO.TurboDataSet;
    using System;

    public class CStructTable : CTroDBObject, ITroTable
    {
        public CStructTable(CVersionTable a_parent)
        {
            this.parent = a_parent;
            // The item list is created against the database that owns the version table.
            this.items = new CFunctionParameterList(a_parent.parent);
        }

        public CStructTable(CVersionTable a_parent, CStructTable a_ToCopy)
        {
            this.parent = a_parent;
            this.items = new CFunctionParameterList(a_parent.parent);
            this.copyFrom(a_ToCopy);
        }

        /// <summary>
        /// Clears this table's items and adds a new CFunctionLinkedString for each source item
        /// through its copy constructor; the name string is assigned directly.
        /// </summary>
        public void copyFrom(CStructTable a_ToCopy)
        {
            this.name = a_ToCopy.name;
            this.items.parameters.Clear();
            foreach (CFunctionLinkedString str in a_ToCopy.items.parameters)
            {
                this.items.parameters.Add(new CFunctionLinkedString(str));
            }
        }

        public CVersionTable parent { get; set; }

        public string name { get; set; }

        public CFunctionParameterList items { get; set; }

        public override CTroDatabase database
        {
            get
            {
                return this.parent.parent;
            }
        }

        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            this.items.parameters.Clear();
            // The prefix is checked before the lookup, so a wrong name throws even if such a table
            // exists.
            if (!a_strTableName.StartsWith("STRUCT_", StringComparison.Ordinal))
            {
                throw new Exception("Tabelle " + a_strTableName + ": STRUCT Tabellen müssen mit STRUCT_ beginnen !");
            }
            CTurboDataTable table = a_DataSet.getTable(a_strTableName);
            if (table == null)
            {
                throw new Exception("Tabelle " + a_strTableName + " wurde nicht gefunden.");
            }
            if (!table.containsColumn("ID"))
            {
                throw new Exception(a_strTableName + " Tabelle muss eine Spalte ID haben.");
            }
            if (!table.containsColumn("Item ID"))
            {
                throw new Exception(a_strTableName + " Tabelle muss eine Spalte Item ID haben.");
            }
            // Rows are ordered by the ID column so the items follow that order; the ID values
            // themselves are not kept.
            table.sort(table.indexOfColumn("ID"));
            bool bComment = table.containsColumn("CommentD");
            for (int index = 0; index < table.getRowCount(); index++)
            {
                CFunctionLinkedString entry;
                string strComment = null;
                // The optional CommentD column is passed to each item as its comment; without it
                // the comment is null.
                if (bComment)
                {
                    strComment = table.getItem("CommentD", index);
                }
                entry = new CFunctionLinkedString(table.getItem("Item ID", index), a_LanguageTable, lstring.Source.FunctionArgument, strComment);
                this.items.parameters.Add(entry);
            }
            // The name is set only after every row has loaded; the table is then removed from the
            // data set.
            this.name = a_strTableName;
            a_DataSet.removeTable(a_strTableName);
        }

        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable(this.name);
            table.addColumn("ID");
            table.addColumn("Item ID");
            int numColumns = 2;
            if (a_bExplain)
            {
                table.addColumn("CommentD");
                numColumns++;
            }
            // Row ids are renumbered from 1 in list order, so items loaded with ids 10, 20 and 30
            // are saved as 1, 2 and 3.
            int rowId = 0;
            foreach (CFunctionLinkedString item in this.items.parameters)
            {
                rowId++;
                string[] row = new string[numColumns];
                row[0] = rowId.ToString();
                row[1] = item.saveTolken(a_LanguageTable);
                if (a_bExplain)
                {
                    // In explain mode, the third column carries each item's comment back out.
                    row[2] = item.getComment();
                }
                table.addRow(row);
            }
            a_DataSet.addTable(table);
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
