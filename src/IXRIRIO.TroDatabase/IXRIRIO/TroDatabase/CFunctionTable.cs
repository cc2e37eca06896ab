using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// A _FUNCTION* table: columns ID, Name ("Namespace.Class.Method"), File ("@Assembly[.dll]"),
    /// optional Parameter (default argument list) and Call_DEV. A version without such a table gets
    /// an empty one under the asked name.
    /// </summary>
    public class CFunctionTable : CTroDBObject, ITroTable
    {
        public override CTroDatabase database => parent.parent;

        public CVersionTable parent { get; set; }

        public string name { get; set; } = "_FUNCTION";

        public SortedList<int, CFunction> functions { get; } = new SortedList<int, CFunction>();

        public CFunctionTable(CVersionTable a_parent)
        {
            parent = a_parent;
        }

        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            name = a_strTableName;
            functions.Clear();
            CTurboDataTable table = a_DataSet.getTable(a_strTableName);
            if (table == null)
                return;
            if (!table.containsColumn("ID"))
                throw new Exception(name + " Tabelle muss eine Spalte ID haben.");
            if (!table.containsColumn("Name"))
                throw new Exception(name + " Tabelle muss eine Spalte Name haben.");
            if (!table.containsColumn("File"))
                throw new Exception(name + " Tabelle muss eine Spalte File haben.");
            try
            {
                for (int iRow = 0; iRow < table.getRowCount(); iRow++)
                {
                    CFunction func = new CFunction(this);
                    string strID = table.getItem("ID", iRow);
                    func.id = strID.StartsWith("0x", StringComparison.Ordinal) ? Convert.ToInt32(strID, 16) : (int)uint.Parse(strID);
                    func.name = table.getItem("Name", iRow);
                    func.fileName = table.getItem("File", iRow);
                    if (table.containsColumn("Parameter"))
                        func.parameterList.parse(table.getItem("Parameter", iRow), a_LanguageTable, lstring.Source.FunctionArgument);
                    if (table.containsColumn("Call_DEV"))
                        func.call_DEV = table.getItem("Call_DEV", iRow);
                    functions.Add(func.id, func);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Tabelle " + name + ": " + ex.Message);
            }
            a_DataSet.removeTable(a_strTableName);
        }

        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable(name);
            table.addColumn("ID");
            table.addColumn("Name");
            table.addColumn("File");
            table.addColumn("Parameter");
            table.addColumn("Call_DEV");
            foreach (CFunction func in functions.Values)
            {
                table.addRow(new string[] { func.id.ToString(), func.name, func.fileName, func.parameterList.saveTolken(a_LanguageTable), func.call_DEV });
            }
            a_DataSet.addTable(table);
        }

        public override string ToString()
        {
            return name;
        }
    }
}
