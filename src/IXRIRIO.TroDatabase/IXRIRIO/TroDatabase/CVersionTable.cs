/*
 * Reads the _VERSION table of a CTurboDataSet into one CVersionTableSet per row. Each row's named
 * tree, parameter, main, menu, function and level tables are resolved so that rows naming the same
 * table share one object, and every remaining table of the set is sorted into typed lists.
 * loadFrom works in stages: it loads the prefix-named core tables, builds the version sets,
 * consumes whatever tables are left, and finally rebuilds the trees, including merged trees
 * written as "A+B" names. saveTo goes the other way. It first moves the nodes shared by trees of
 * one template into separate tables through optimizeTrees, then writes the _VERSION rows in a
 * fixed column order, saves every owned table and puts the moved nodes back. The typed lists and
 * m_TreeOptimizeList are state shared between loading and saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// Holds the version sets and, in one list per table kind, the tables they and the rest of the
    /// data set refer to. A table used by several versions appears once in its list and is shared
    /// by reference.
    /// </summary>
    public class CVersionTable : CTroDBObject, ITroTable
    {
        /// <summary>
        /// Names of _VERSION columns that start with "IncludeIn", in the order they appear in the
        /// table. Every version set holds one bool per entry in the same order, and saveTo writes
        /// the columns back in this order.
        /// </summary>
        public List<string> includeColumnNames { get; } = new List<string>();

        /// <summary>
        /// Columns that loadFrom reads by name or skips on purpose; any other column becomes an
        /// include column or an other column. Matching is exact and case-sensitive.
        /// </summary>
        private readonly string[] KNOWN_COLUMNS = new string[] { "ID","Name","VER","_TREE","_PARAMETER","_OBJECT_PARAMETER","_MAIN","_MENU","_FUNCTION","_LEVEL", "Compatibility", "Parameter", "NameD", "Range", "CompatibilityRange", "Released" };


        CTroDatabase m_parent;
        override public CTroDatabase database { get { return m_parent; } }
        /// <summary>
        /// Version sets keyed by an int that the constructor and loadFrom take from the count at
        /// the time of adding. Rows loaded from _VERSION therefore get keys 0, 1, 2 in row order,
        /// and the sorted order equals row order.
        /// </summary>
        private SortedList<int, CVersionTableSet> m_VERSIONSets = new SortedList<int, CVersionTableSet>();
        private List<CTreeTable> m_TREETables = new List<CTreeTable>();
        private List<CParameterTable> m_PARAMETERTables = new List<CParameterTable>();
        private List<CObjectParameterTable> m_OBJECT_PARAMETERTables = new List<CObjectParameterTable>();
        private List<CMainTable> m_MAINTables = new List<CMainTable>();
        private List<CMenuTable> m_MENUTables = new List<CMenuTable>();
        private List<CFunctionTable> m_FUNCTIONTables = new List<CFunctionTable>();
        private List<CLevelTable> m_LEVELTables = new List<CLevelTable>();
        private List<CUserTable> m_UserTables = new List<CUserTable>();
        private List<CHelpTable> m_HelpTables = new List<CHelpTable>();
        private List<CNamurTreeTable> m_NamurTreeTables = new List<CNamurTreeTable>();
        private List<CProtocolTable> m_ProtocolTables = new List<CProtocolTable>();
        private List<CStructTable> m_StructTables = new List<CStructTable>();
        private List<CIconTable> m_IconTables = new List<CIconTable>();
        /// <summary>
        /// Set to each new set while loadFrom builds the rows, and null while the remaining tables
        /// load. Once loading ends it holds the set with the highest key; removeTableSet moves it
        /// when its set is removed.
        /// </summary>
        private CVersionTableSet m_currentVersionSet;
        /// <summary>
        /// Names of _VERSION columns that are neither known nor include columns. Each version set
        /// keeps one linked string per name, in this order, and saveTo appends them after the
        /// include columns.
        /// </summary>
        private List<string> m_otherColumns = new List<string>();
        /// <summary>
        /// Each item names a shared template tree (newTableName) and lists the real tree tables
        /// built from it. loadFrom fills it from "A+B" tree names, and saveTo uses it both to build
        /// the template tables and to write the names back.
        /// </summary>
        private List<CTreeOptimizeItem> m_TreeOptimizeList = new List<CTreeOptimizeItem>();

        /// <summary>
        /// Starts with one empty version set so the object is usable before loadFrom. That set's
        /// tree, main, function, level and object parameter tables go into the typed lists, while
        /// its parameter and menu tables are not listed. loadFrom clears all of this.
        /// </summary>
        public CVersionTable(CTroDatabase a_parent)
        {
            m_parent = a_parent;
            CVersionTableSet versionTableSet = new CVersionTableSet(this);
            m_currentVersionSet = versionTableSet;
            // The list is empty here, so the first set gets key 0.
            m_VERSIONSets.Add(m_VERSIONSets.Count, versionTableSet);
            m_TREETables.Add(versionTableSet.TREE);
            m_MAINTables.Add(versionTableSet.MAIN);
            m_FUNCTIONTables.Add(versionTableSet.FUNCTION);
            m_LEVELTables.Add(versionTableSet.LEVEL);
            m_OBJECT_PARAMETERTables.Add(versionTableSet.OBJECT_PARAMETER);
        }

        /// <summary>
        /// Same field that database returns. Setting it changes which database the version checks
        /// (_STATIC) and the icon loading read from.
        /// </summary>
        public CTroDatabase parent
        {
	        get { return m_parent; }
	        set { m_parent = value; }
        }

        public List<CTreeTable> TREETables { get { return m_TREETables; } }
        public List<CParameterTable> PARAMETERTables { get { return m_PARAMETERTables; } }

        public List<CMainTable> MAINTables { get { return m_MAINTables; } }

        public List<CMenuTable> MENUTables { get { return m_MENUTables; } }
        public List<CFunctionTable> FUNCTIONTables { get { return m_FUNCTIONTables; } }
        public List<CLevelTable> LEVELTables { get { return m_LEVELTables; } }

        public List<CUserTable> UserTables { get { return m_UserTables; } }
        public List<CHelpTable> HelpTables { get { return m_HelpTables; } }
        public List<CNamurTreeTable> NamurTreeTables { get { return m_NamurTreeTables; } }
        public List<CProtocolTable> ProtocolTables { get { return m_ProtocolTables; } }
        public List<CStructTable> StructTables { get { return m_StructTables; } }
        public List<CIconTable> IconTables { get { return m_IconTables; } }

        public List<CObjectParameterTable> OBJECT_PARAMETERTables { get { return m_OBJECT_PARAMETERTables; } }

        /// <summary>
        /// Live view of the sorted list's values in key order, so it follows removeTableSet and
        /// loadFrom; after loading, the sets appear in _VERSION row order.
        /// </summary>
        public IList<CVersionTableSet> versionTableSets { get { return m_VERSIONSets.Values; } }

        public SortedList<int, CVersionTableSet> versionTableSetsSortedList { get { return m_VERSIONSets; } }

        /// <summary>
        /// Removes by position in key order, not by key, and keys are not renumbered afterwards.
        /// Example: with keys 0, 1, 2 and key 1 current, removeTableSet(1) drops that set, and the
        /// current set becomes the one with key 2, the last by position.
        /// </summary>
        public void removeTableSet(int a_nIndex)
        {
            // At least one version must remain, so with zero or one set this throws and the list
            // stays unchanged.
            if (m_VERSIONSets.Count <= 1)
            {
                throw new Exception("Es muss mind. eine Version erhalten bleiben.");
            }
            m_VERSIONSets.RemoveAt(a_nIndex);
            if (!m_VERSIONSets.ContainsValue(m_currentVersionSet))
            {
                m_currentVersionSet = m_VERSIONSets.Values[m_VERSIONSets.Count - 1];
            }
        }

        /// <summary>
        /// Returns the listed tree table with this exact name, or loads it from a_DataSet and lists
        /// it. Each name is therefore loaded once, and all versions naming it share one object. An
        /// empty name gives null, which becomes the version's tree when its _TREE cell is empty.
        /// </summary>
        private CTreeTable findOrLoadTreeTable(CLanguageTable a_LanguageTable, String a_strTableName, CTurboDataSet a_DataSet)
        {
            if (a_strTableName == "") return null;
            foreach (CTreeTable treeTable in m_TREETables)
            {
                if (treeTable.name == a_strTableName) return treeTable;
            }

            CTreeTable newTreeTable = new CTreeTable(this);
            newTreeTable.loadFrom(a_DataSet, a_LanguageTable, a_strTableName);
            m_TREETables.Add(newTreeTable);

            return newTreeTable;
        }

        /// <summary>
        /// Same find-or-load pattern as findOrLoadTreeTable: an empty name gives null, a listed
        /// name gives the shared instance, and any other name is loaded from a_DataSet and listed.
        /// </summary>
        private CParameterTable findOrLoadParameterTable(CLanguageTable a_LanguageTable, String a_strTableName, CTurboDataSet a_DataSet)
        {
            if (a_strTableName == "") return null;
            foreach (CParameterTable parameterTable in m_PARAMETERTables)
            {
                if (parameterTable.name == a_strTableName) return parameterTable;
            }

            CParameterTable newParameterTable = new CParameterTable(this);
            newParameterTable.loadFrom(a_DataSet, a_LanguageTable, a_strTableName);
            m_PARAMETERTables.Add(newParameterTable);

            return newParameterTable;
        }

        /// <summary>
        /// Same find-or-load pattern written with LINQ. FirstOrDefault yields null when no listed
        /// table has the name, which leads to loading.
        /// </summary>
        private CObjectParameterTable findOrLoadObjectParameterTable(CLanguageTable a_LanguageTable, String a_strTableName, CTurboDataSet a_DataSet)
        {
            if (a_strTableName == "") return null;
            CObjectParameterTable existingTable = m_OBJECT_PARAMETERTables.Where(table => table.name == a_strTableName).FirstOrDefault();
            if (existingTable != null) return existingTable;

            CObjectParameterTable newParameterTable = new CObjectParameterTable(this);
            newParameterTable.loadFrom(a_DataSet, a_LanguageTable, a_strTableName);
            m_OBJECT_PARAMETERTables.Add(newParameterTable);
            return newParameterTable;
        }

        /// <summary>
        /// Main tables use the same pattern. A _VERSION table without a _MAIN column makes every
        /// row use the table named "_MAIN".
        /// </summary>
        private CMainTable findOrLoadMainTable(CLanguageTable a_LanguageTable, String a_strTableName, CTurboDataSet a_DataSet)
        {
            if (a_strTableName == "") return null;
            foreach (CMainTable mainTable in m_MAINTables)
            {
                if (mainTable.name == a_strTableName) return mainTable;
            }

            CMainTable newMainTable = new CMainTable(this);
            newMainTable.loadFrom(a_DataSet, a_LanguageTable, a_strTableName);
            m_MAINTables.Add(newMainTable);

            return newMainTable;
        }

        /// <summary>
        /// Menu tables use the same pattern. An empty _MENU cell, as saveTo writes for a version
        /// without menu entries, gives a null MENU.
        /// </summary>
        private CMenuTable findOrLoadMenuTable(CLanguageTable a_LanguageTable, String a_strTableName, CTurboDataSet a_DataSet)
        {
            if (a_strTableName == "") return null;
            foreach (CMenuTable menuTable in m_MENUTables)
            {
                if (menuTable.name == a_strTableName) return menuTable;
            }

            CMenuTable newMenuTable = new CMenuTable(this);
            newMenuTable.loadFrom(a_DataSet, a_LanguageTable, a_strTableName);
            m_MENUTables.Add(newMenuTable);

            return newMenuTable;
        }

        private CFunctionTable findOrLoadFunctionTable(CLanguageTable a_LanguageTable, String a_strTableName, CTurboDataSet a_DataSet)
        {
            if (a_strTableName == "") return null;
            foreach (CFunctionTable functionTable in m_FUNCTIONTables)
            {
                if (functionTable.name == a_strTableName) return functionTable;
            }

            CFunctionTable newFunctionTable = new CFunctionTable(this);
            newFunctionTable.loadFrom(a_DataSet, a_LanguageTable, a_strTableName);
            m_FUNCTIONTables.Add(newFunctionTable);

            return newFunctionTable;
        }

        private CLevelTable findOrLoadLevelTable(CLanguageTable a_LanguageTable, String a_strTableName, CTurboDataSet a_DataSet)
        {
            if (a_strTableName == "") return null;
            foreach (CLevelTable levelTable in m_LEVELTables)
            {
                if (levelTable.name == a_strTableName) return levelTable;
            }

            CLevelTable newLevelTable = new CLevelTable(this);
            newLevelTable.loadFrom(a_DataSet, a_LanguageTable, a_strTableName);
            m_LEVELTables.Add(newLevelTable);

            return newLevelTable;
        }

        /// <summary>
        /// loadFrom still sets this (see m_currentVersionSet), so reading it after loadFrom gives
        /// the last version. The Obsolete attribute asks callers to keep the version themselves and
        /// pass it to the methods that need it.
        /// </summary>
        [Obsolete("Die 'aktuelle Version' soll nicht mehr hier gespeichert werden. TroDatabase verwendet diese Information auch nicht mehr sondern benötigt diese an vielen Stellen als Argument. Es ist daher zu empfehlen, dass sich der Aufrufer selbst eine Variable anlegt, in der er speichert um welche Version 'es geht' und diese dann bei den entsprechenden Methoden angibt.")]
        public CVersionTableSet currentVersionSet
        {
            get { return m_currentVersionSet; }
            set { m_currentVersionSet = value; }
        }


        public List<String> otherColumns
        {
            get { return m_otherColumns; }
        }

        /// <summary>
        /// Replaces the whole contents from a_DataSet in four stages and consumes the data set: on
        /// normal return every table, _VERSION included, has been taken out of it. It throws if
        /// _VERSION is missing, lacks ID, Name or VER, or has no rows. Those checks run after the
        /// lists are cleared, so a failed load leaves the object emptied.
        /// </summary>
        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, String a_strTableName)
        {
            // Clearing first keeps a second call from mixing in tables of the first; the tree
            // optimize list is cleared later, just before stage two.
            m_VERSIONSets.Clear();
            m_TREETables.Clear();
            m_PARAMETERTables.Clear();
            m_MAINTables.Clear();
            m_MENUTables.Clear();
            m_FUNCTIONTables.Clear();
            m_LEVELTables.Clear();
            m_UserTables.Clear();
            m_HelpTables.Clear();
            m_NamurTreeTables.Clear();
            m_ProtocolTables.Clear();

            m_currentVersionSet = null;
            m_otherColumns.Clear();
            m_IconTables.Clear();
            m_OBJECT_PARAMETERTables.Clear();
            
            includeColumnNames.Clear();
            CTurboDataTable versionTable = a_DataSet.getTable("_VERSION");
            if (versionTable == null)
            {
                throw new Exception("Tabelle _VERSION wurde nicht gefunden.");
            }
            if (!versionTable.containsColumn("ID"))
            {
                throw new Exception("_VERSION Tabelle muss eine Spalte ID haben.");
            }
            if (!versionTable.containsColumn("Name"))
            {
                throw new Exception("_VERSION Tabelle muss eine Spalte Name haben.");
            }
            if (!versionTable.containsColumn("VER"))
            {
                throw new Exception("_VERSION Tabelle muss eine Spalte VER haben.");
            }
            if (versionTable.getRowCount() < 1)
            {
                throw new Exception("_VERSION Tabelle muss mind. eine Zeile haben");
            }

            // Sorts each _VERSION column into one of three groups. Known names are read explicitly
            // later, names starting with "IncludeIn" (ordinal, case-sensitive) become include
            // columns, and the rest become other columns. Example: columns ID, Name, VER,
            // IncludeInX, Comment give includeColumnNames = [IncludeInX] and otherColumns =
            // [Comment].
            for (int nColumn = 0; nColumn < versionTable.getColumnCount(); nColumn++)
            {
                bool known = false;
                string columnName = versionTable.getColumnName(nColumn);
                foreach (var knownColumn in KNOWN_COLUMNS)
                {
                    if(knownColumn == columnName)
                    {
                        known = true;
                        break;
                    }
                }
                if (!known)
                {
                    if (columnName.StartsWith("IncludeIn", StringComparison.Ordinal))
                    {
                        includeColumnNames.Add(columnName);
                    }
                    else
                    {
                        m_otherColumns.Add(versionTable.getColumnName(nColumn));
                    }
                }
            }
            //Step 1: Load MAINS (independent of versions)
            for (int tableNumber = 0; tableNumber < a_DataSet.getTableCount(); tableNumber++)
            {
                // Stage one loads all main, tree, menu, level, function, icon and parameter
                // tables, including ones no version names. _OBJECT_PARAMETER does not start with
                // _PARAMETER, and _NAMUR_TREE does not start with _TREE, so neither is caught
                // here.
                if (a_DataSet.getTable(tableNumber).name.StartsWith("_MAIN", StringComparison.Ordinal))
                {
                    findOrLoadMainTable(a_LanguageTable, a_DataSet.getTable(tableNumber).name, a_DataSet);
                    // Setting the index to -1 makes the loop's increment restart the scan at 0.
                    // The loop can only finish if loading a table takes it out of a_DataSet;
                    // otherwise the same name would match again, be found in its list, and the
                    // scan would restart forever. Removal shifts later indices, which is why the
                    // scan starts over instead of going on.
                    tableNumber = -1;//Restart
                }
                else if (a_DataSet.getTable(tableNumber).name.StartsWith("_TREE", StringComparison.Ordinal))
                {
                    findOrLoadTreeTable(a_LanguageTable, a_DataSet.getTable(tableNumber).name, a_DataSet);
                    tableNumber = -1;//Restart
                }
                else if (a_DataSet.getTable(tableNumber).name.StartsWith("_MENU", StringComparison.Ordinal))
                {
                    findOrLoadMenuTable(a_LanguageTable, a_DataSet.getTable(tableNumber).name, a_DataSet);
                    tableNumber = -1;//Restart
                }
                else if (a_DataSet.getTable(tableNumber).name.StartsWith("_LEVEL", StringComparison.Ordinal))
                {
                    findOrLoadLevelTable(a_LanguageTable, a_DataSet.getTable(tableNumber).name, a_DataSet);
                    tableNumber = -1;//Restart
                }
                else if (a_DataSet.getTable(tableNumber).name.StartsWith("_FUNCTION", StringComparison.Ordinal))
                {
                    findOrLoadFunctionTable(a_LanguageTable, a_DataSet.getTable(tableNumber).name, a_DataSet);
                    tableNumber = -1;//Restart
                }
                else if (a_DataSet.getTable(tableNumber).name.StartsWith("_ICON", StringComparison.Ordinal))
                {
                    // Icon tables load through giveIconTable, which reads from the database's own
                    // dataSet and _LANGUAGE rather than from a_DataSet and a_LanguageTable.
                    giveIconTable(a_DataSet.getTable(tableNumber).name);
                    tableNumber = -1;//Restart
                }
                else if (a_DataSet.getTable(tableNumber).name.StartsWith("_PARAMETER", StringComparison.Ordinal))
                {
                    findOrLoadParameterTable(a_LanguageTable, a_DataSet.getTable(tableNumber).name, a_DataSet);
                    tableNumber = -1;//Restart
                }
            }
            // Object parameter tables are loaded in a second pass, after the tables of the first
            // pass have left the data set, using the same restart scheme.
            for(int tableNumber = 0; tableNumber < a_DataSet.getTableCount(); ++tableNumber)
            {
                if (a_DataSet.getTable(tableNumber).name.StartsWith("_OBJECT_PARAMETER", StringComparison.Ordinal))
                {
                    findOrLoadObjectParameterTable(a_LanguageTable, a_DataSet.getTable(tableNumber).name, a_DataSet);
                    tableNumber = -1;//Restart
                }
            }

            //Step 2: Load Versions
            List<String> mergedTreeTableNames = new List<string>();
            // mergedTreeTableNames records merged target trees that have already been filled, so a
            // target named by several rows receives the source nodes only once. mergedTreeTables
            // collects the source trees, which stage four drops or renames.
            List<CTreeTable> mergedTreeTables = new List<CTreeTable>();
            m_TreeOptimizeList.Clear();

            // Before any row is loaded, records every "A+B+...+T" tree name in m_TreeOptimizeList:
            // each part before the last is a template, and the last part, T, is the real tree.
            // Example: "_TREE_X+_TREE_Y+_TREE400" calls addTreeOptimize("_TREE400","_TREE_X") and
            // then addTreeOptimize("_TREE400","_TREE_Y").
            if(versionTable.containsColumn("_TREE"))
            {
                for (int nRow = 0; nRow < versionTable.getRowCount(); nRow++)
                {
                    string treeTableName = versionTable.getItem("_TREE", nRow);
                    // IndexOf must be above 0, so a name without '+', or one starting with '+', is
                    // taken as one plain table name.
                    if (treeTableName.IndexOf('+') > 0)
                    {
                        string[] mergedTables = treeTableName.Split(new char[] { '+' });
                        for (int i = 0; i < mergedTables.Length - 1; i++)
                        {
                            addTreeOptimize(mergedTables[mergedTables.Length - 1], mergedTables[i]);
                        }
                    }
                }
            }

            // Stage two builds one version set per _VERSION row, in row order.
            for (int nRow = 0; nRow < versionTable.getRowCount(); nRow++)
            {
                CVersionTableSet versionTableSet = new CVersionTableSet(this);
                m_currentVersionSet = versionTableSet;
                versionTableSet.name = a_LanguageTable.getLString(versionTable.getItem("Name", nRow), lstring.Source.VersionName);
                // VER must be an unsigned decimal. UInt32.Parse throws on empty, negative or
                // non-numeric text, so a bad cell aborts the load.
                versionTableSet.version = (Int32)UInt32.Parse(versionTable.getItem("VER", nRow));
            
                //Range might not be specified(and therefore will be ""). So, set the default:
                if (versionTable.containsColumn("Range") && versionTable.getItem("Range", nRow) != "")
                {
                    versionTableSet.range = versionTable.getItem("Range", nRow);
                }
                else
                {
                    // The default range runs from the version to the end of its decade, using
                    // integer division: version 423 gives "423..429", and version 400 gives
                    // "400..409".
                    versionTableSet.range = versionTableSet.version.ToString() + ".." + (((versionTableSet.version / 10) * 10) + 9).ToString();
                }

                if (versionTable.containsColumn("CompatibilityRange") && versionTable.getItem("CompatibilityRange", nRow) != "")
                {
                    versionTableSet.compatibilityRange = versionTable.getItem("CompatibilityRange", nRow);
                }
                else
                {
                    // An absent or empty CompatibilityRange copies the range just chosen, whether
                    // it was given or defaulted.
                    versionTableSet.compatibilityRange = versionTableSet.range;
                }

                if (versionTable.containsColumn("Released"))
                {
                    // Any text other than "false" in any casing, an empty cell included, counts as
                    // released; without the column the set keeps its own initial value.
                    versionTableSet.released = versionTable.getItem("Released", nRow).ToLower() != "false";
                }

                if (versionTable.containsColumn("Compatibility"))
                {
                    string complatibilityString = versionTable.getItem("Compatibility", nRow);
                    if (complatibilityString != "")
                    {
                        // Comma-separated unsigned numbers: "400,410" gives [400, 410]. An empty
                        // cell leaves compatibility as the set created it, and an empty part such
                        // as in "400,,410" makes UInt32.Parse throw.
                        string[] splittedCompatibility = complatibilityString.Split(new char[] { ',' });
                        int[] complatibilities = new Int32[splittedCompatibility.Length];
                        for (int n = 0; n < splittedCompatibility.Length; n++)
                        {
                            complatibilities[n] = (Int32)UInt32.Parse(splittedCompatibility[n]);
                        }
                        versionTableSet.compatibility = complatibilities;
                    }
                }
                if (versionTable.containsColumn("Parameter"))
                {
                    // Version conversion parameters are parsed with the language table, their
                    // strings tagged as function arguments.
                    versionTableSet.versionConversionParameter.parse(versionTable.getItem("Parameter", nRow), a_LanguageTable, lstring.Source.FunctionArgument);
                }

                // For main, level, function and menu, a present column supplies the table name per
                // row, and an empty cell yields null through the find-or-load helpers. A missing
                // column falls back to the fixed name such as "_MAIN" for every row.
                if (versionTable.containsColumn("_MAIN"))
                {
                    versionTableSet.MAIN = findOrLoadMainTable(a_LanguageTable, versionTable.getItem("_MAIN", nRow), a_DataSet);
                }
                else
                {
                    versionTableSet.MAIN = findOrLoadMainTable(a_LanguageTable, "_MAIN", a_DataSet);
                }
                if (versionTable.containsColumn("_LEVEL"))
                {
                    versionTableSet.LEVEL = findOrLoadLevelTable(a_LanguageTable, versionTable.getItem("_LEVEL", nRow), a_DataSet);
                }
                else
                {
                    versionTableSet.LEVEL = findOrLoadLevelTable(a_LanguageTable, "_LEVEL", a_DataSet);
                }

                if (versionTable.containsColumn("_FUNCTION"))
                {
                    versionTableSet.FUNCTION = findOrLoadFunctionTable(a_LanguageTable, versionTable.getItem("_FUNCTION", nRow), a_DataSet);
                }
                else
                {
                    versionTableSet.FUNCTION = findOrLoadFunctionTable(a_LanguageTable, "_FUNCTION", a_DataSet);
                }
                if (versionTable.containsColumn("_PARAMETER"))
                {
                    // From 4.2 on, a _PARAMETER column in _VERSION is rejected with
                    // NotSupportedException; such databases name their tables in _OBJECT_PARAMETER
                    // instead.
                    if (parent._STATIC.isVersion42OrNewer)
                        throw new NotSupportedException("In der Version 4.2 der Datenbank gibt es keine _PARAMETER-Spalte in der _VERSION Tabelle mehr. Verwenden Sie _OBJECT_PARAMETER.");
                    versionTableSet.PARAMETER = findOrLoadParameterTable(a_LanguageTable, versionTable.getItem("_PARAMETER", nRow), a_DataSet);
                }
                else if (!parent._STATIC.isVersion42OrNewer)
                {
                    versionTableSet.PARAMETER = findOrLoadParameterTable(a_LanguageTable, "_PARAMETER", a_DataSet);
                }

                if (versionTable.containsColumn("_TREE"))
                {
                    string treeTableName = versionTable.getItem("_TREE", nRow);
                    if (treeTableName.IndexOf('+') > 0)
                    {
                        //Load several Tables and use them as Template for new Table
                        String[] mergedTables = treeTableName.Split(new char[] { '+' });
                        // The last part of a merged name is the real tree that the version uses.
                        // Its own nodes stay, and copies of the nodes of every earlier part are
                        // appended to it.
                        versionTableSet.TREE = findOrLoadTreeTable(a_LanguageTable, mergedTables[mergedTables.Length - 1], a_DataSet);
                        // The guard keeps a second row that names the same real tree from
                        // appending the template nodes again.
                        if (!mergedTreeTableNames.Contains(versionTableSet.TREE.name))
                        {
                            for (int i = 0; i < mergedTables.Length - 1; i++)
                            {
                                CTreeTable originalTable = findOrLoadTreeTable(a_LanguageTable, mergedTables[i], a_DataSet);
                                foreach (CTreeNode treeNode in originalTable.TREENodes)
                                {
                                    // Each copy is a new CTreeNode owned by the target table and
                                    // built from the source node, while the source table keeps its
                                    // own list.
                                    versionTableSet.TREE.TREENodes.Add(new CTreeNode(versionTableSet.TREE, treeNode));
                                }
                                if (!mergedTreeTables.Contains(originalTable))
                                {
                                    mergedTreeTables.Add(originalTable);
                                }
                            }
                            mergedTreeTableNames.Add(versionTableSet.TREE.name);
                        }
                    }
                    else
                    {
                        //Load a specific Tree-Table
                        versionTableSet.TREE = findOrLoadTreeTable(a_LanguageTable, treeTableName, a_DataSet);
                    }
                }
                else
                {
                    versionTableSet.TREE = findOrLoadTreeTable(a_LanguageTable, "_TREE", a_DataSet);
                }
                if (versionTable.containsColumn("_MENU"))
                {
                    versionTableSet.MENU = findOrLoadMenuTable(a_LanguageTable, versionTable.getItem("_MENU", nRow), a_DataSet);
                }
                else
                {
                    versionTableSet.MENU = findOrLoadMenuTable(a_LanguageTable, "_MENU", a_DataSet);
                }
                if (parent._STATIC.isVersion42OrNewer)
                {
                    if (versionTable.containsColumn("_OBJECT_PARAMETER"))
                    {
                        versionTableSet.OBJECT_PARAMETER = findOrLoadObjectParameterTable(a_LanguageTable, versionTable.getItem("_OBJECT_PARAMETER", nRow), a_DataSet);
                        // From 4.2 on, PARAMETER and OBJECT_PARAMETER refer to the same object, so
                        // code reading either sees the same table.
                        versionTableSet.PARAMETER = versionTableSet.OBJECT_PARAMETER;
                    }
                    else
                    {
                        versionTableSet.OBJECT_PARAMETER = findOrLoadObjectParameterTable(a_LanguageTable, "_OBJECT_PARAMETER", a_DataSet);
                        versionTableSet.PARAMETER = versionTableSet.OBJECT_PARAMETER;
                    }  
                }

                foreach (String includeColumn in includeColumnNames)
                {
                    // bool.Parse accepts only "True" or "False" in any casing; an empty or other
                    // cell throws FormatException. One value is stored per include column, in
                    // includeColumnNames order.
                    versionTableSet.includeColumns.Add((bool.Parse(versionTable.getItem(includeColumn, nRow))));
                }

                foreach (String columnName in m_otherColumns)
                {
                    // Each other-column cell is kept as a linked string so that saveTo can write
                    // it back through the language table.
                    versionTableSet.otherColumns.Add(new CFunctionParameterListLinkedString(versionTable.getItem(columnName, nRow), a_LanguageTable, lstring.Source.VersionLink, true));
                }
                // The key equals the count before adding, giving keys 0, 1, 2 and so on, since the
                // list was cleared at the start.
                m_VERSIONSets.Add(m_VERSIONSets.Count, versionTableSet);
            }

            // No version is current while the remaining tables load.
            m_currentVersionSet = null;

            //Step 3: Load Rest-Tables (independent of versions)
            a_DataSet.removeTable("_VERSION");
            // Stage three removes _VERSION, then always takes the first remaining table until none
            // is left. Each load must therefore take its table out of a_DataSet, or the loop never
            // ends.
            while (a_DataSet.getTableCount() > 0)
            {
                string name = a_DataSet.getTable(0).name;
                if (name.StartsWith("_", StringComparison.Ordinal))
                {
                    ITroTable troTable = null;
                    System.Collections.IList list = null;
                    // Prefixes handled in stage one must be gone by now, so meeting one here means
                    // a table stayed in the data set after loading, and these checks throw.
                    if (name.StartsWith("_MAIN", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    if (name.StartsWith("_TREE", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    if (name.StartsWith("_PARAMETER", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    if (name.StartsWith("_OBJECT_PARAMETER", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    // Names starting with "_SDC" load as protocol tables, "_HELP" as help tables
                    // and "_NAMUR_TREE" as NAMUR tree tables.
                    if (name.StartsWith("_SDC", StringComparison.Ordinal))
                    {
                        troTable = new CProtocolTable(this);
                        list = m_ProtocolTables;
                    }
                    if (name.StartsWith("_HELP", StringComparison.Ordinal))
                    {
                        troTable = new CHelpTable(this);
                        list = m_HelpTables;
                    }
                    if (name.StartsWith("_NAMUR_TREE", StringComparison.Ordinal))
                    {
                        troTable = new CNamurTreeTable(this);
                        list = m_NamurTreeTables;
                    }
                    if (name.StartsWith("_MENU", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    if (name.StartsWith("_LEVEL", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    if (name.StartsWith("_FUNCTION", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    if (name.StartsWith("_ICON", StringComparison.Ordinal))
                    {
                        throw new Exception("Interner Fehler. Tabelle sollte schon längst geladen sein.");
                    }
                    // Any other name starting with an underscore has an unknown type and throws;
                    // the type is taken from the name prefix only.
                    if (troTable == null)
                    {
                        throw new Exception("Tabelle :" + name + " kann nicht geladen werden. Unbekannter Typ(Typ wird am Namen erkannt, z.B. _PARAMETER400 ist eine Parametertabelle.)");
                    }
                    // troTable and list are set together, so the new table goes into the list
                    // matching its type.
                    troTable.loadFrom(a_DataSet, a_LanguageTable, name);
                    list.Add(troTable);

                }
                else if (name.StartsWith("STRUCT_", StringComparison.Ordinal))
                {
                    CStructTable structTable = new CStructTable(this);
                    structTable.loadFrom(a_DataSet, a_LanguageTable, name);
                    m_StructTables.Add(structTable);
                }
                else
                {
                    CUserTable userTable = new CUserTable(this);
                    userTable.loadFrom(a_DataSet, a_LanguageTable, name);
                    m_UserTables.Add(userTable);
                }
            }

            // This indexer takes a key, not a position. After loading, keys run from 0 to Count-1,
            // so this picks the set of the last row.
            m_currentVersionSet = m_VERSIONSets[m_VERSIONSets.Count - 1];

            //Step 4: Sort all loaded trees
            for (int i = 0; i < m_TREETables.Count; ++i)
            {
                // Stage four drops a merge source tree when no version uses it as its own tree,
                // since its nodes already live in the merged targets. Example: rows
                // "_TREE_X+_TREE400" and "_TREE410" leave _TREE_X unused, so it is removed, and
                // i-- keeps the loop on the table that shifts into the freed index.
                if (mergedTreeTables.Contains(m_TREETables[i]))
                {
                    bool bRemove = true;
                    foreach (CVersionTableSet tableSet in m_VERSIONSets.Values)
                    {
                        if (tableSet.TREE == m_TREETables[i])
                        {
                            bRemove = false;
                            break;
                        }
                    }
                    if (bRemove)
                    {
                        m_TREETables.RemoveAt(i);
                        i--;
                    }
                    else
                    {
                        // A source tree that some version also uses directly is renamed to
                        // "_TREE_" plus 32 hex digits, and addTreeOptimize lists it as a real tree
                        // built from its old name. This frees the old name for the template table
                        // that optimizeTrees creates under it on save, and saveTo then writes that
                        // version's tree as "oldName+_TREE_<hex>".
                        string randomName = "_TREE_" + System.Guid.NewGuid().ToString("N");
                        addTreeOptimize(randomName, m_TREETables[i].name);
                        m_TREETables[i].name = randomName;
                        m_TREETables[i].rebuildTree();
                    }
                }
                else
                {
                    m_TREETables[i].rebuildTree();
                }
            }

            // Sort order and edit column inversion run only after every tree has been rebuilt.
            for (int i = 0; i < m_TREETables.Count; ++i)
            {
                m_TREETables[i].rebuildSortOrder();
                m_TREETables[i].invertEditColumn();
            }   
        }

        /// <summary>
        /// Adds a_strRealName to the item whose template name is a_strOptimizedName, skipping a
        /// duplicate, or starts a new item for that template. Example: calls ("_TREE400","_TREE_X")
        /// and then ("_TREE410","_TREE_X") give one item _TREE_X with real trees [_TREE400,
        /// _TREE410].
        /// </summary>
        private void addTreeOptimize(string a_strRealName, string a_strOptimizedName)
        {  
            foreach(CTreeOptimizeItem item in m_TreeOptimizeList)
            {
                if(item.newTableName == a_strOptimizedName)
                {
                    if(!item.treeTables.Contains(a_strRealName))
                    {
                        item.treeTables.Add(a_strRealName);
                    }
                    return;
                }
            }
            m_TreeOptimizeList.Add(new CTreeOptimizeItem(new string[1] { a_strRealName }, a_strOptimizedName));
        }

        /// <summary>
        /// Exposes the list itself, so callers that change it change which templates saveTo builds
        /// and how it writes tree names.
        /// </summary>
        public List<CTreeOptimizeItem> treeOptimizeList
        {
            get { return m_TreeOptimizeList; }
            set { m_TreeOptimizeList = value; }
        }

        /// <summary>
        /// This method saves this data into a given data set.
        /// </summary>
        /// <param name="a_DataSet">The variable which will get the data.</param>
        /// <param name="a_LanguageTable">The language table. It may have entries added by this.</param>
        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            // optimizeTrees runs first and moves the nodes that all real trees of a template share
            // out of those trees. The real trees are then saved without them, the templates are
            // saved as separate tables, and the nodes are copied back afterwards. This throws
            // NotSupportedException for 4.2 or newer databases when m_TreeOptimizeList is not
            // empty.
            var optimizedTrees = optimizeTrees();

            CTurboDataTable versionTable = new CTurboDataTable("_VERSION");

            // Counts the fixed columns added below: ID, Name, VER, Range, CompatibilityRange,
            // Released, _TREE, one parameter column, _MAIN, _FUNCTION and _LEVEL make 11. Every
            // optional column adds one, so each row array matches the column count.
            int nColumnNumber = 11;
            versionTable.addColumn("ID");
            versionTable.addColumn("Name");
            if (a_bExplain)
            {
                versionTable.addColumn("NameD");
                ++nColumnNumber;
            }

            versionTable.addColumn("VER");
            versionTable.addColumn("Range");
            versionTable.addColumn("CompatibilityRange");
            versionTable.addColumn("Released");

            versionTable.addColumn("_TREE");
            // From 4.2 on, the parameter column is _OBJECT_PARAMETER, matching what loadFrom
            // accepts; older databases write _PARAMETER.
            if (parent._STATIC.isVersion42OrNewer)
            {
                versionTable.addColumn("_OBJECT_PARAMETER");
            }
            else
            {
                versionTable.addColumn("_PARAMETER");
            }

            versionTable.addColumn("_MAIN");

            bool containsCompatibility = false;
            bool containsVersionConversionParameter = false;
            bool containsMenu = false;

            // Optional columns are written only if at least one version needs them: a menu with
            // entries, a non-empty compatibility list or any version conversion parameter.
            foreach (CVersionTableSet tableSet in m_VERSIONSets.Values)
            {
                if (tableSet.MENU != null && tableSet.MENU.menuEntries.Count > 0)
                    containsMenu = true;
                if (tableSet.compatibility.Length > 0)
                    containsCompatibility = true;
                if (tableSet.versionConversionParameter.parameters.Count > 0)
                    containsVersionConversionParameter = true;
            }

            if (containsMenu)
            {
                versionTable.addColumn("_MENU");
                ++nColumnNumber;
            }

            versionTable.addColumn("_FUNCTION");
            versionTable.addColumn("_LEVEL");
            if (containsCompatibility)
            {
                versionTable.addColumn("Compatibility");
                ++nColumnNumber;
            }
            if (containsVersionConversionParameter)
            {
                versionTable.addColumn("Parameter");
                ++nColumnNumber;
            }

            foreach (String includeColumn in includeColumnNames)
            {
                versionTable.addColumn(includeColumn);
                ++nColumnNumber;
            }

            foreach (String column in m_otherColumns)
            {
                versionTable.addColumn(column);
                ++nColumnNumber;
            }

            // IDs are written as a running number from 1 in key order, not as the SortedList keys;
            // after removeTableSet the two differ.
            int nCurrentVersion = 1;
            foreach (CVersionTableSet versionTableSet in m_VERSIONSets.Values)
            {
                string[] row = new string[nColumnNumber];
                int nCurrentRow = 0;
                // Cells are filled in exactly the order the columns were added. includeColumns and
                // otherColumns of each set must hold one entry per name in includeColumnNames and
                // otherColumns, as loadFrom creates them.
                row[nCurrentRow] = nCurrentVersion.ToString();
                nCurrentRow++;
                row[nCurrentRow] = a_LanguageTable.saveTolken(versionTableSet.name);
                nCurrentRow++;
                if (a_bExplain)
                {
                    row[nCurrentRow] = versionTableSet.name.getComment();
                    nCurrentRow++;
                }
                row[nCurrentRow] = versionTableSet.version.ToString();
                ++nCurrentRow;
                row[nCurrentRow] = versionTableSet.range;
                ++nCurrentRow;
                row[nCurrentRow] = versionTableSet.compatibilityRange;
                ++nCurrentRow;
                // bool.ToString gives "True" or "False", which loadFrom reads back because it
                // compares the lower-cased text with "false".
                row[nCurrentRow] = versionTableSet.released.ToString();
                ++nCurrentRow;

                //TREE
                string tTreeTableName = versionTableSet.TREE.ToString();
                // Prefixes the tree name with every template whose item contains it, each followed
                // by '+', giving the form loadFrom splits. Example: an item _TREE_X that lists
                // _TREE400 turns "_TREE400" into "_TREE_X+_TREE400".
                if (m_TreeOptimizeList.Count > 0)
                {
                    string freeFormat = "";
                    foreach (CTreeOptimizeItem item in m_TreeOptimizeList)
                    {
                        if (item.containsTable(tTreeTableName))
                        {
                            freeFormat += item.newTableName + "+";
                        }
                    }
                    tTreeTableName = freeFormat + tTreeTableName;
                }
                row[nCurrentRow] = tTreeTableName;
                ++nCurrentRow;


                if (parent._STATIC.isVersion42OrNewer)
                {
                    row[nCurrentRow] = versionTableSet.OBJECT_PARAMETER.name;
                }
                else
                {
                    row[nCurrentRow] = versionTableSet.PARAMETER.name;
                }
                ++nCurrentRow;
                row[nCurrentRow] = versionTableSet.MAIN.ToString();
                ++nCurrentRow;
                // A version without a menu, or with an empty one, gets an empty cell, which
                // loadFrom turns back into a null MENU.
                if (containsMenu)
                {
                    if (versionTableSet.MENU != null && versionTableSet.MENU.menuEntries.Count > 0)
                    {
                        row[nCurrentRow] = versionTableSet.MENU.ToString();
                    }
                    else
                    {
                        row[nCurrentRow] = "";
                    }
                    ++nCurrentRow;
                }
                row[nCurrentRow] = versionTableSet.FUNCTION.ToString();
                ++nCurrentRow;
                row[nCurrentRow] = versionTableSet.LEVEL.ToString();
                ++nCurrentRow;
                // Joins the numbers with commas and no spaces, so [400, 410] becomes "400,410"; a
                // set with an empty array writes an empty cell.
                if (containsCompatibility)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    for (int nCompatibility = 0; nCompatibility < versionTableSet.compatibility.Length; nCompatibility++)
                    {
                        stringBuilder.Append(versionTableSet.compatibility[nCompatibility]);
                        if (nCompatibility < versionTableSet.compatibility.Length - 1)
                            stringBuilder.Append(",");
                    }
                    row[nCurrentRow] = stringBuilder.ToString();
                    nCurrentRow++;
                }
                if (containsVersionConversionParameter)
                {
                    row[nCurrentRow] = versionTableSet.versionConversionParameter.saveTolken(a_LanguageTable);
                    ++nCurrentRow;
                }
                foreach (bool include in versionTableSet.includeColumns)
                {
                    row[nCurrentRow] = include.ToString();
                    ++nCurrentRow;
                }
                foreach (CFunctionParameterListLinkedString otherColumn in versionTableSet.otherColumns)
                {
                    row[nCurrentRow] = otherColumn.saveTolken(a_LanguageTable);
                    ++nCurrentRow;
                }
                versionTable.addRow(row);
                nCurrentVersion++;
            }
            a_DataSet.addTable(versionTable);

            // Real trees are saved while still missing the nodes moved out by optimizeTrees; the
            // templates follow as separate tables.
            foreach (CTreeTable treeTable in m_TREETables)
            {
                treeTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (var treeTable in optimizedTrees)
            {
                treeTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }

            // Puts the moved nodes back. For each template, copies of its nodes are appended to
            // every real tree it lists, and all trees are rebuilt, so after saving the in-memory
            // trees hold those nodes again.
            foreach (var optimizeItem in m_TreeOptimizeList)
            {
                CTreeTable newTable = null;
                foreach (CTreeTable treeTable in optimizedTrees)
                {
                    if (treeTable.name == optimizeItem.newTableName)
                    {
                        newTable = treeTable;
                        break;
                    }
                }

                foreach (string treeTableName in optimizeItem.treeTables)
                {
                    CTreeTable originalTable = null;
                    foreach (CTreeTable treeTable in m_TREETables)
                    {
                        if (treeTable.name == treeTableName)
                        {
                            originalTable = treeTable;
                            break;
                        }
                    }

                    // newTable is the template of the same name from optimizedTrees, and
                    // originalTable is the listed tree with the real name; each copy is owned by
                    // originalTable.
                    foreach (CTreeNode treeNode in newTable.TREENodes)
                    {
                        originalTable.TREENodes.Add(new CTreeNode(originalTable, treeNode));
                    }
                }
            }

            foreach (CTreeTable treeTable in m_TREETables)
            {
                treeTable.rebuildTree();
            }

            // The remaining lists are saved in this fixed order, each table adding itself to
            // a_DataSet.
            foreach (CParameterTable parameterTable in m_PARAMETERTables)
            {
                parameterTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CMainTable mainTable in m_MAINTables)
            {
                mainTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CMenuTable menuTable in m_MENUTables)
            {
                menuTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CFunctionTable functionTable in m_FUNCTIONTables)
            {
                functionTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CLevelTable levelTable in m_LEVELTables)
            {
                levelTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CObjectParameterTable parameterTable in m_OBJECT_PARAMETERTables)
            {
                parameterTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }

            foreach (CProtocolTable sdcTable in m_ProtocolTables)
            {
                sdcTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CStructTable structTable in m_StructTables)
            {
                structTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }

            // Sorting by ordinal name also reorders m_UserTables itself, not only the output.
            m_UserTables.Sort((CUserTable a_userTable1, CUserTable a_userTable2) => String.CompareOrdinal(a_userTable1.name, a_userTable2.name)); // To sort the internal list
            foreach (CUserTable userTable in m_UserTables)
            {
                userTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CHelpTable helpTable in m_HelpTables)
            {
                helpTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CNamurTreeTable namurTreeTable in m_NamurTreeTables)
            {
                namurTreeTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
            foreach (CIconTable iconTable in m_IconTables)
            {
                iconTable.saveTo(a_DataSet, a_LanguageTable, a_bExplain);
            }
        }

        /// <summary>
        /// Builds one new tree per optimize item that holds the nodes all its real trees share with
        /// identical content, and removes those nodes from the real trees. It changes the real
        /// trees, which saveTo restores after writing.
        /// </summary>
        public List<CTreeTable> optimizeTrees()
        {
            List<CTreeTable> newTreeTables = new List<CTreeTable>();
            if (m_TreeOptimizeList.Count > 0)
            {
                // Tree optimization is refused for 4.2 or newer databases; with an empty list
                // nothing is checked, and an empty list is returned.
                if (parent._STATIC.isVersion42OrNewer)
                {
                    throw new NotSupportedException("Baumoptimierung ist bei den neuen Datenbanken nicht mehr unterstützt.");
                }

                foreach(CTreeOptimizeItem item in m_TreeOptimizeList)
                {
                    CTreeTable newTreeTable = new CTreeTable(this, false, false) { name = item.newTableName };
                    newTreeTables.Add(newTreeTable);
                    List<CTreeTable> myListOfTrees = new List<CTreeTable>(item.treeTables.Count);

                    // Looks up the real trees by name in m_TREETables, skipping any name with no
                    // listed tree.
                    for (int i = 0; i < item.treeTables.Count; i++)
                    {
                        foreach(CTreeTable treeTable in m_TREETables)
                        {
                            if(treeTable.name == item.treeTables[i])
                            {
                                myListOfTrees.Add(treeTable);
                                break;
                            }
                        }
                    }
                    // Collects, without duplicates, the level table of every version whose tree is
                    // among these trees; the permission ranges are merged against these levels.
                    List<CLevelTable> levelTables = new List<CLevelTable>();
                    foreach (CVersionTableSet versionTableSet in m_VERSIONSets.Values)
                    {
                        if (myListOfTrees.Contains(versionTableSet.TREE) && (!levelTables.Contains(versionTableSet.LEVEL)))
                        {
                            levelTables.Add(versionTableSet.LEVEL);
                        }
                    }

                    // Picks the tree with the fewest nodes, the first one on ties. A shared node
                    // must be in every tree, so scanning this one is enough. Example: node counts
                    // 120, 80 and 95 pick the second tree.
                    int smallestTreeTable = 0;
                    for (int i = 1; i < myListOfTrees.Count; i++)
                    {
                        if (myListOfTrees[i].TREENodes.Count < myListOfTrees[smallestTreeTable].TREENodes.Count)
                        {
                            smallestTreeTable = i;
                        }
                    }

                    // Checks each node of the smallest tree against the other trees by id. A
                    // missing id, or any difference found by equalsAll, keeps the node where it
                    // is.
                    for (int i = 0; i < myListOfTrees[smallestTreeTable].TREENodes.Count; i++)
                    {
                        CTreeNode current = myListOfTrees[smallestTreeTable].TREENodes[i];
                        bool foundInALl = true;
                        foreach (CTreeTable treeTableToCheck in myListOfTrees)
                        {
                            if (treeTableToCheck != myListOfTrees[smallestTreeTable])
                            {
                                CTreeNode searchItem = treeTableToCheck.TREENodes.getByID(current.id);
                                if (searchItem == null || !current.equalsAll(searchItem))
                                {
                                    foundInALl = false;
                                    break;
                                }
                            }
                        }
                        if (foundInALl)
                        {
                            // The shared node starts as a copy of the current node with empty
                            // visible, read and write permissions and an empty locked range, which
                            // the loop below fills.
                            CTreeNode newNode = new CTreeNode(newTreeTable, current)
                            {
                                visible = new CTreeNodePermission(parent),
                                read = new CTreeNodePermission(parent),
                                write = new CTreeNodePermission(parent),
                                locked = new CIntRange(m_parent)
                            };
                            // Merges each tree's ranges for this id into the shared node, then
                            // removes that node from the tree, the smallest tree included.
                            foreach (CTreeTable treeTableToCheck in myListOfTrees)
                            {
                                CTreeNode searchItem = treeTableToCheck.TREENodes.getByID(newNode.id);
                                newNode.visible.intRange.addRange(searchItem.visible.intRange, levelTables);
                                newNode.read.intRange.addRange(searchItem.read.intRange, levelTables);
                                newNode.write.intRange.addRange(searchItem.write.intRange, levelTables);
                                newNode.locked.addRange(searchItem.locked, levelTables);
                                treeTableToCheck.TREENodes.Remove(searchItem);
                            }
                            newTreeTable.TREENodes.Add(newNode);
                            // Removing the node from the smallest tree shifts the next node to
                            // index i, so i-- keeps it from being skipped. Example: tree A with
                            // ids 1, 2, 3 and tree B with ids 1, 2, where only node 1 is equal in
                            // both. The template gets node 1, A keeps 2 and 3, and B keeps 2.
                            i--;
                        }
                    }
                }
            }
            return newTreeTables;
        }


        /// <summary>
        /// Find-or-load for icon tables, loading from the database's own dataSet and _LANGUAGE
        /// instead of caller arguments. loadFrom's first stage uses it for every _ICON table, and
        /// it is internal, so other classes of the assembly can reach it too.
        /// </summary>
        internal CIconTable giveIconTable(String a_strTableName)
        {
            foreach (CIconTable iconTable in m_IconTables)
            {
                if (iconTable.name == a_strTableName) return iconTable;
            }

            // create this IconTable and add it to the known iconTables
            CIconTable newIconTable = new CIconTable(this);
            newIconTable.loadFrom(m_parent.dataSet, m_parent._LANGUAGE, a_strTableName);
            m_IconTables.Add(newIconTable);

            return newIconTable;
        }

        /// <summary>
        /// Returns the name under which saveTo writes this table.
        /// </summary>
        public override String ToString()
        {
            return "_VERSION";
        }
    }
}
