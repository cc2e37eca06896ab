using System;
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// hält die Tabellennamen und gibt Auskunft ob in der Collection von Optimizeable TreeTableNames ein 
    /// Element mit dem gesuchten Tabellennamen vorhanden ist
    /// </summary>
    public class CTreeOptimizeItem
    {
        /// <summary>
        /// hält die zusammengehörigen Tabellennamen auf.
        /// </summary>
        public List<string> treeTables
        {
            get;
        } = new List<string>();


        /// <summary>
        /// Der Tabellenname des neuen Baumes der nach der Optimierung in der Datenbank eingetragen wird
        /// der Standardname für den neuen Baum ist _TREE_{GUID}
        /// </summary>
        public string newTableName
        {
            get;
            set;
        } = "_TREE_" + System.Guid.NewGuid().ToString();

        public CTreeOptimizeItem()
        {
        }

        public CTreeOptimizeItem(IEnumerable<string> a_strTreeTables, string a_strNewTableName)
        {
            this.treeTables.AddRange(a_strTreeTables);
            this.newTableName = a_strNewTableName;
        }



        /// <summary>
        /// tested ein TreeName ob dieser in der Liste der zu optimierenden Bäume enthalten ist.
        /// </summary>
        /// <param name="a_strTree">der Baum der auf Optimierbarkeit geprüft wird</param>        
        /// <returns>true : wenn der parameter ein Baum ist der in der Liste enthalten ist</returns>
        internal bool containsTable(string a_strTree)
        {
            foreach(string treeTable in this.treeTables)
            {
                if (treeTable == a_strTree)
                    return true;
            }
            return false;
        }
    }
}
