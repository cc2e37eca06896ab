/*
 * Checks a CTroDatabase's version tables for consistency and unused entries. Several checks set a
 * static logging flag on CLink or CFunctionDesc, clear the static log, run a full saveTo and reset
 * the flag, then compare what the save recorded with the tables; the flag must be on during the
 * save and off afterwards so that only that save's records are used. Other checks save into a
 * CTurboDataSet and search each cell text for table or struct names. Results come back as text,
 * where an empty string means nothing was found, or as exceptions.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TroDatabase;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabaseTest
{
    public class CAlwaysInvisibleParameterTest
    {
        public static string test(CTroDatabase a_db)
        {
            return "";
        }

        /// <summary>
        /// Adds the item list of the first struct table whose name matches exactly; nothing is
        /// added when none matches.
        /// </summary>
        private static void addStructToList(string a_strStructName, CTroDatabase a_db, List<CFunctionParameterList> a_parameterLists)
        {
            foreach (CStructTable table in a_db._VERSION.StructTables)
            {
                if (table.name == a_strStructName)
                {
                    a_parameterLists.Add(table.items);
                    break;
                }
            }
        }

        /// <summary>
        /// Expects parameterLists to have an entry for each index of ids. An empty inline list
        /// falls back to the parameter list of the function found in a_funcTable.functions under
        /// that ID; a non-empty one is used as given.
        /// </summary>
        private static void addFuntionToList(CFunctionDesc a_FunctionDesc, List<CFunctionParameterList> a_parameterLists, CFunctionTable a_funcTable)
        {
            for (int i = 0; i < a_FunctionDesc.ids.Count; i++)
            {
                if (a_FunctionDesc.parameterLists[i].parameters.Count == 0)
                {
                    a_parameterLists.Add(a_funcTable.functions[a_FunctionDesc.ids[i]].parameterList);
                }
                else
                {
                    a_parameterLists.Add(a_FunctionDesc.parameterLists[i]);
                }
            }
        }
    }

    public class CComboParameterDependencyTest
    {
        public static string test(CTroDatabase a_db)
        {
            return "";
        }

        private static bool analyseComboLinks(CTreeNode a_ComboparameterTreeNode, CVersionTableSet a_vts, IList<CUserTable> a_userTables, ref string a_strRet)
        {
            return false;
        }

        /// <summary>
        /// Counts a node as visible whenever its visible expression has any text.
        /// </summary>
        private static bool isVisible(CTreeNode a_ComboparameterTreeNode)
        {
            if (a_ComboparameterTreeNode.visible.ToString() != "")
                return true;
            else
                return false;
        }

        private static void addLinks(CLinkCollection a_LinkCollection, SortedDictionary<string, CLink> a_requiredLinks)
        {
        }
    }

    public class CDefaultValuesTest
    {
        public static void test(CTroDatabase a_db)
        {   
        }
    }

    public class CDoubleTableNamesTest
    {
        public static void test(CTroDatabase a_db)
        {
            // SortedList.Add throws ArgumentException on a key already present, so the first name
            // used by two tables of any kind ends the test with that exception; a null name throws
            // ArgumentNullException.
            SortedList<string, ITroTable> tableNames = new SortedList<string, ITroTable>();

            foreach (CHelpTable table in a_db._VERSION.HelpTables)
                tableNames.Add(table.name, table);
            foreach (CFunctionTable table in a_db._VERSION.FUNCTIONTables)
                tableNames.Add(table.name, table);
            foreach (CIconTable table in a_db._VERSION.IconTables)
                tableNames.Add(table.name, table);
            foreach (CLevelTable table in a_db._VERSION.LEVELTables)
                tableNames.Add(table.name, table);
            foreach (CMainTable table in a_db._VERSION.MAINTables)
                tableNames.Add(table.name, table);
            foreach (CMenuTable table in a_db._VERSION.MENUTables)
                tableNames.Add(table.name, table);
            foreach (CParameterTable table in a_db._VERSION.PARAMETERTables)
                tableNames.Add(table.name, table);
            // Protocol tables are keyed by tableName rather than name.
            foreach (CProtocolTable table in a_db._VERSION.ProtocolTables)
                tableNames.Add(table.tableName, table);
            foreach (CStructTable table in a_db._VERSION.StructTables)
                tableNames.Add(table.name, table);
            foreach (CTreeTable table in a_db._VERSION.TREETables)
                tableNames.Add(table.name, table);
            foreach (CUserTable table in a_db._VERSION.UserTables)
                tableNames.Add(table.name, table);
        }
    }

    public class CLinkTest
    {
        public static void test(CTroDatabase a_db)
        {
            // The static log collects every link written by the save; it is cleared first so only
            // this save's links are checked.
            CLink.logToString = true;
            CLink.logedLinks.Clear();
            a_db.saveTo();
            CLink.logToString = false;

            foreach (CLink link in CLink.logedLinks)
            {
                // Only parameter, tree and version links are checked; links with other targets
                // pass unchecked.
                if (link.target == CLink.TARGET.PARAMETER)
                    checkParameterLink(a_db, link);
                if (link.target == CLink.TARGET.TREE)
                    checkTreeLink(a_db, link);
                if (link.target == CLink.TARGET.VERSION)
                    checkVersionLink(a_db, link);
            }
        }

        private static void checkVersionLink(CTroDatabase a_db, CLink a_link)
        {
            // The referenced column must exist among the _VERSION table's other columns.
            if (!a_db._VERSION.otherColumns.Contains(a_link.column))
                throw new Exception("_VERSION Tabelle enthält keine Spalte:" + a_link.column);
        }

        private static void checkTreeLink(CTroDatabase a_db, CLink a_link)
        {
            // The ID may occur in any tree table; the first hit ends the search.
            bool bFound = false;
            foreach (CTreeTable tt in a_db._VERSION.TREETables)
            {
                CTreeNode treeNode = tt.TREENodes.getByID(a_link.linkedID);
                if (treeNode != null)
                {
                    bFound = true;
                    break;
                }
            }

            if (!bFound)
            {
                throw new Exception("Tree ID:" + a_link.linkedID + " wurde nicht gefunden.");
            }
        }

        private static void checkParameterLink(CTroDatabase a_db, CLink a_link)
        {
            bool bFound = false;

            foreach (CParameterTable pt in a_db._VERSION.PARAMETERTables)
            {
                // Counts as found when the indexer returns a non-null parameter for the ID in any
                // parameter table.
                if (pt.parameters[a_link.linkedID] != null)
                {
                    bFound = true;
                    break;
                }
            }

            if (!bFound)
            {
                throw new Exception("Parameter ID:" + a_link.linkedID + " wurde nicht gefunden.");
            }
        }
    }

    public class CNextIDTest
    {
        public static string test(CTroDatabase a_db)
        {
            try
            {
                foreach (CTreeTable treetbl in a_db._VERSION.TREETables)
                {
                    // After the sort call, the stored node order must match position by position a
                    // pre-order walk starting at rootNode.
                    treetbl.TREENodes.sort(true, false);

                    List<CTreeNode> linTreeNodes = new List<CTreeNode>(treetbl.TREENodes.Count);
                    treetbl.getLinearisedTreeInPreOrder(treetbl.rootNode, linTreeNodes);

                    // A different count shows the walk from rootNode did not yield as many nodes
                    // as the table holds.
                    if (linTreeNodes.Count != treetbl.TREENodes.Count)
                        throw new Exception("Beim untersuchen der Baumstruktur wurde eine abweichende Anzahl an Baumknoten ermittelt!");

                    for (int i = 0; i < linTreeNodes.Count; i++)
                    {
                        if (linTreeNodes[i].id != treetbl.TREENodes[i].id)
                            throw new Exception("Der TreeNode mit der ID " + treetbl.TREENodes[i].id + " kommt an einer falschen Stelle im Baum. (Next ID berücksichtigt nicht die Baumstruktur von Parent ID)");
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, including from the sort or the walk, becomes the returned
                // message; an empty string means every tree passed.
                return e.Message;
            }

            return "";
        }
    }


    public class CTreeLinkedTest
    {
        public static void test(CTroDatabase a_db)
        {
        }
    }

    public class CTreeVisibleTest
    {
        public static void test(CTroDatabase a_db)
        {
        }
    }

    public class CUnusedDirectoriesTest
    {
        public static string test(CTroDatabase a_db, bool a_bRemove)
        {
            return "";
        }
    }

    public class CUnusedFunctionsTest
    {
        public static string test(CTroDatabase a_db, bool a_bRemove)
        {
            // Records the ID of each function referenced during a full save; the flag is turned
            // off right after.
            CFunctionDesc.logSaveTolken = true;
            CFunctionDesc.loggedFunctionCallsDict.Clear();
            a_db.saveTo();
            CFunctionDesc.logSaveTolken = false;

            string retVal = ""; int count = 0;
            foreach (CFunctionTable ft in a_db._VERSION.FUNCTIONTables)
            {
                for (int i = 0; i < ft.functions.Count; i++)
                {
                    CFunction func = ft.functions[i];
                    if (!CFunctionDesc.loggedFunctionCallsDict.ContainsKey(func.id))
                    {
                        if (a_bRemove)
                        {
                            // Removal shifts the list, so i is decremented to examine the element
                            // that moved into slot i.
                            ft.functions.RemoveAt(i);
                            i--;
                            count++;
                        }
                        else
                        {
                            if (retVal == "")
                                retVal = "Folgende Funktionsangaben werden nicht aufgerufen:\r\n";
                            retVal += ft.name + " : ID=" + func.id + " Name:" + func.name + " in " + func.fileName + "\r\n";
                        }
                    }
                }
            }

            // When anything was removed only the count is returned; the listing is built only in
            // report mode.
            if (count > 0)
                return count + " Funktionseinträge wurden entfernt.";
            else
                return retVal;
        }
    }

    public class CUnusedParameterTest
    {
        public static string test(CTroDatabase a_db)
        {   
            return "";
        }
    }

    public class CUnusedStructsTest
    {
        public static string test(CTroDatabase a_db)
        {
            string retVal = "";

            // Texteinträge Sprachunabhängig unschädlich machen(gegen Übersetzungsfehler).
            a_db._LANGUAGE.setExternalFileName(null);

            // The save writes all tables into an in-memory data set whose cell texts are searched
            // below.
            CTurboDataSet out_dataSet = new CTurboDataSet();
            a_db.saveTo(out_dataSet, false);

            List<string> structs = new List<string>();
            foreach (CStructTable table in a_db._VERSION.StructTables)
            {
                structs.Add(table.name);
            }
            structs.Sort();

            foreach (CTurboDataTable td in out_dataSet.tables)
            {
                for (int row = 0; row < td.getRowCount(); row++)
                {
                    for (int col = 0; col < td.getColumnCount(); col++)
                    {
                        string item = td.getItem(col, row);
                        for (int s = 0; s < structs.Count; s++)
                        {
                            // Matching is by substring, so a struct named "Pos" counts as used
                            // wherever a cell contains "Pos", for example inside "Position"; hence
                            // the report says possibly unnecessary.
                            if(item.IndexOf(structs[s]) >= 0)
                            {
                                // A found struct is dropped so later cells no longer search for
                                // it; s is decremented so the next name is not skipped.
                                structs.RemoveAt(s); s--;
                            }
                        }
                    }
                }
            }

            foreach (string str in structs)
            {
                if (retVal == "")
                    retVal = "Folgende Structs sind möglicherweise überflüssig:\r\n";
                retVal += str + "\r\n";
            }

            return retVal;
        }
    }

    public class CUnusedUserTablesTest
    {
        public static string test(CTroDatabase a_db)
        {
            string retVal = "";

            a_db._LANGUAGE.setExternalFileName(null);

            CTurboDataSet out_dataSet = new CTurboDataSet();
            a_db.saveTo(out_dataSet, false);

            SortedDictionary<string, bool> utables = new SortedDictionary<string,bool>();
            foreach (CUserTable table in a_db._VERSION.UserTables)
            {
                // Add throws ArgumentException if two user tables share a name.
                utables.Add(table.name, false);
            }


            foreach (CTurboDataTable td in out_dataSet.tables)
            {
                for (int row = 0; row < td.getRowCount(); row++)
                {
                    for (int col = 0; col < td.getColumnCount(); col++)
                    {
                        string item = td.getItem(col, row);
                        // Unlike the struct check, a cell must equal the table name exactly to
                        // count as a use.
                        if (utables.ContainsKey(item))
                            utables[item] = true;
                    }
                }
            }

            // SortedDictionary yields the names in key order, so the report lists them sorted.
            foreach (KeyValuePair<string, bool> kvp in utables)
            {
                if (!kvp.Value)
                {
                    if (retVal == "")
                        retVal = "Folgende Benutzertabellen sind möglicherweise überflüssig:\r\n";
                    retVal += kvp.Key + "\r\n";
                }
            }

            return retVal;
        }
    }

    public class CVisibilityLockedTest
    {
        public static string test(CTroDatabase a_db, bool a_bCorrect)
        {
            return "";
        }
    }

    public class CWriteableStatusFlagsTest
    {
        public static void test(CTroDatabase a_db)
        {
        }
    }
}
