/*
 * Holds one tree of CTreeNode entries for a CVersionTable and keeps three views of it in step. The
 * first is the flat TREENodes list. The second is the parentNode/childNodes links that rebuildTree
 * derives from each node's parentID. The third is a nextID chain that follows the flat pre-order
 * sequence. loadFrom reads a _TREE data table in one of two layouts: an older one with explicit
 * ID, Parent ID, Next ID and optional SortID columns, or a newer one that gives nesting through
 * "-->" and "<--" marker rows. It only fills the flat list and removes the source table from the
 * dataset, so rootNode and childNodes reflect the loaded rows only after rebuildTree runs. saveTo
 * always writes the marker layout by walking childNodes from rootNode, so the links must be
 * rebuilt after any change to the list or to parent IDs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    public class CTreeTable : CTroDBObject, ITroTable
    {
        /// <summary>
        /// Numbers taken from the suffixes of VER_ column names in column order, e.g. a column
        /// "VER_12" adds 12. saveTo writes them back as VER_ columns, and each node's
        /// versionIncludeColumns holds one bool per entry in the same order.
        /// </summary>
        public List<int> versionIncludeIDs { get { return m_versionIncludeIDs; } }
        private List<int> m_versionIncludeIDs = new List<int>();
        /// <summary>
        /// Names of columns that are neither in KNOWN_COLUMNS nor prefixed IncludeIn or VER_, kept
        /// so that they are written again by saveTo. Each node's otherColumns holds the matching
        /// cell values by position, so this order must not change independently of the nodes.
        /// </summary>
        public List<string> otherColumnNames { get; } = new List<string>();
        /// <summary>
        /// Full IncludeIn column names in column order, aligned by position with every node's
        /// includeColumns list.
        /// </summary>
        public List<string> includeColumnNames { get; } = new List<string>();
        /// <summary>
        /// Flat list of all nodes. rebuildTree sorts it, and insertNodeAt and removeNode use its
        /// indices as the pre-order positions that the nextID chain follows.
        /// </summary>
        public CTreeNodeCollection TREENodes { get; set; } = new CTreeNodeCollection();
        /// <summary>
        /// Replaced by loadFrom with the loaded table's name. saveTo uses it as the name of the
        /// table it writes.
        /// </summary>
        public string name { get; set; } = "_TREE";
        /// <summary>
        /// Columns the loaders do not collect into otherColumnNames. The list covers names from
        /// both the old and the new layout.
        /// </summary>
        readonly string[] KNOWN_COLUMNS = { "ID", "Tree ID", "Parent ID", "Item ID", "From Table", "VISIBLE", "LOCKED", "WRITE", "READ", "SortID",
            "Next ID", "HelpID", "Help", "DeviceHelp", "EDIT", "CommentD", "AddressValue" };

        /// <summary>
        /// Reached through the owning CVersionTable's parent. It is the same object the loaders
        /// reach as parent.parent when they set saveWithHex.
        /// </summary>
        public override CTroDatabase database { get { return parent.parent; } }
        /// <summary>
        /// Set by loadOldFormatTree when the table has a SortID column, and passed to
        /// TREENodes.sort on every rebuild. rebuildSortOrder turns the old order into a nextID
        /// chain and clears it.
        /// </summary>
        bool m_bUseOldSortIDs;

        /// <summary>
        /// Starts with a lone root node: id 0, parentID -1 and source _DIRECTORY. rebuildTree
        /// demands exactly this kind of node as root, so the rebuild at the end succeeds on the
        /// fresh table.
        /// </summary>
        public CTreeTable(CVersionTable a_parent)
        {
            parent = a_parent;
            rootNode = new CTreeNode(this) { id = 0, parentID = -1, itemID = 0, nextID = -1, source = CTreeNode.SOURCE._DIRECTORY };
            TREENodes.Add(rootNode);
            rebuildTree();
        }

        /// <summary>
        /// With a_bCreateRoot false, TREENodes stays empty and rootNode null, and no rebuild is
        /// attempted because rebuildTree on an empty list throws "no root". The root created here
        /// leaves source at CTreeNode's default, and rebuildTree accepts it only if that default is
        /// _DIRECTORY.
        /// </summary>
        public CTreeTable(CVersionTable a_parent, bool a_bCreateRoot, bool a_bRecreateSortOnSave)
        {
            parent = a_parent;
            if (a_bCreateRoot)
            {
                rootNode = new CTreeNode(this) { id = 0, parentID = -1, itemID = 0, nextID = -1 };
                TREENodes.Add(rootNode);
                rebuildTree();
            }
        }

        /// <summary>
        /// Any structural error in the source table's nodes surfaces as an exception from this
        /// constructor, since copyFrom and the line after it both rebuild the tree.
        /// </summary>
        public CTreeTable(CVersionTable a_parent, CTreeTable a_TableToCopy)
        {
            parent = a_parent;
            copyFrom(a_TableToCopy);
            rebuildTree();
        }

        /// <summary>
        /// Replaces rather than appends: name, the three column lists and the node list are cleared
        /// and then filled from a_TableToCopy, followed by a rebuild.
        /// </summary>
        public void copyFrom(CTreeTable a_TableToCopy)
        {
            name = a_TableToCopy.name;
            m_versionIncludeIDs.Clear();
            otherColumnNames.Clear();
            includeColumnNames.Clear();
            m_versionIncludeIDs.AddRange(a_TableToCopy.m_versionIncludeIDs);
            otherColumnNames.AddRange(a_TableToCopy.otherColumnNames);
            includeColumnNames.AddRange(a_TableToCopy.includeColumnNames);
            TREENodes.Clear();

            // The CTreeNode objects themselves are added, not cloned. Both tables therefore hold
            // the same instances, and the rebuild below rewrites the parentNode and childNodes of
            // nodes that the source table also uses.
            foreach (CTreeNode node in a_TableToCopy.TREENodes)
            {
                TREENodes.Add(node);
            }

            rebuildTree();
        }

        /// <summary>
        /// Linear scan that skips a_node by reference, so it gives the same answer whether or not
        /// a_node is already in TREENodes. Duplicate ids matter because rebuildTree keys a
        /// Hashtable by id, and Hashtable.Add throws ArgumentException on a repeated key.
        /// </summary>
        public bool isIDUnique(CTreeNode a_node)
        {
            foreach (CTreeNode node in TREENodes)
            {
                if (node.id == a_node.id && node != a_node)
                {
                    return false;
                }
            }

            return true;
        }

        public void rebuildTree()
        {
            rootNode = null;
            // The sort runs first because children are appended to childNodes in TREENodes order
            // below. The sorted list order therefore becomes the child order that pre-order walks
            // and saveTo follow.
            TREENodes.sort(false, m_bUseOldSortIDs);

            // erstelle Zuordnung zwischen IDs und Knoten für leichteren nachfolgenden Zugriff
            Hashtable nodeTable = new Hashtable();
            foreach (CTreeNode node in TREENodes)
            {
                // childNodes is cleared here so that repeated rebuilds do not add the same child
                // twice.
                nodeTable.Add(node.id, node);
                node.childNodes.Clear();
            }

            // bilde Baum
            for (int i = 0; i < TREENodes.Count; i++)
            {
                CTreeNode node = TREENodes[i];
                // A parentID of -1 marks the root. If several nodes carry it, the last one in
                // sorted order becomes rootNode, and the earlier ones are reported later as not
                // integrated because the reachability walk starts only from rootNode.
                if (node.parentID == -1)
                {
                    rootNode = node;
                    if (rootNode.source != CTreeNode.SOURCE._DIRECTORY)
                    {
                        throw new System.Exception("Tabelle " + name + ": Eine Wurzel muss ein Verweis auf _DIRECTORY sein.");
                    }
                }
                else
                {
                    // The Hashtable indexer returns null for a missing key, which is what makes
                    // the missing-parent check below work.
                    CTreeNode parent = (CTreeNode)nodeTable[node.parentID];
                    if (parent == null)
                    {
                        throw new System.Exception("Tabelle " + name + ":Fehler in Baumstruktur, Knoten ID " + node.parentID.ToString() +
                            " kann nicht gefunden werden. Verwiesen von ID " + node.id.ToString());
                    }
                    // A _SEPARATOR can never have children. A _PARAMETER parent accepts children
                    // only when they are neither _DIRECTORY nor _SEPARATOR; for example, a
                    // _DIRECTORY node whose parentID names a _PARAMETER node throws. Any other
                    // source is accepted as a parent.
                    if (parent.source == CTreeNode.SOURCE._SEPARATOR)
                    {
                        throw new System.Exception("Tabelle " + name + ":Fehler in Baumstruktur, Knoten ID " + node.parentID.ToString() +
                            " ist kein _DIRECTORY oder _PARAMETER Knoten. Verwiesen von ID " + node.id.ToString());
                    }
                    else if (parent.source == CTreeNode.SOURCE._PARAMETER)
                    {
                        if (node.source == CTreeNode.SOURCE._DIRECTORY ||
                            node.source == CTreeNode.SOURCE._SEPARATOR)
                        {
                            throw new System.Exception("Tabelle " + name + ":Fehler in Baumstruktur, Knoten ID " + node.id.ToString() +
                                " ist kein _PARAMETER Knoten, obwohl sein Parent (ID " + node.parentID.ToString() + ") ein _PARAMETER ist.");
                        }
                    }

                    node.parentNode = parent;
                    parent.childNodes.Add(node);
                }
            }

            if (rootNode == null)
            {
                throw new System.Exception("Tabelle " + name + ": Es existiert keine Wurzel der Baumstruktur.");
            }

            // The loop above assigns parentNode only to non-root nodes, so a value left on the
            // root from an earlier rebuild, where it may have had a parent, is cleared here.
            rootNode.parentNode = null;

            // es muss nun eine Funktion die die Knoten integriert in einen CheckBau
            Hashtable checkTable = new Hashtable();
            // The reachability check walks childNodes from rootNode only. Any node left unreached
            // is listed, one line per ID, in a single exception. For example, nodes 5 and 6 that
            // name each other as parent get linked to each other, but the walk from the root never
            // reaches them.
            insertInCheckTable(rootNode, checkTable);

            string message = "";

            foreach (CTreeNode node in TREENodes)
            {
                // Entries are keyed by GetHashCode, the same key insertInCheckTable uses when it
                // records each visited node.
                if (!checkTable.ContainsKey(node.GetHashCode()))
                {
                    message += "Knoten ID " + node.id.ToString() + " ist nicht in den Baum integriert\r\n";
                }
            }

            if (message != "")
            {
                throw new Exception(message);
            }
        }

        /// <summary>
        /// Post-order walk: every descendant is recorded before the node itself. Recursion depth
        /// equals the tree depth.
        /// </summary>
        void insertInCheckTable(CTreeNode a_Node, Hashtable a_checkTable)
        {
            foreach (CTreeNode child in a_Node.childNodes)
            {
                insertInCheckTable(child, a_checkTable);
            }

            a_checkTable.Add(a_Node.GetHashCode(), a_Node);
        }

        public override string ToString()
        {
            return name;
        }

        public CVersionTable parent { get; set; }
        public CTreeNode rootNode { get; internal set; }

        /// <summary>
        /// Only rewires nextID values; it does not put a_NodeToInsert into TREENodes. With list [A,
        /// B] and index 1, A.nextID becomes X.id, and the node that X.getLastChildNode() returns
        /// gets nextID = B.id. At index == Count that node gets -1. If a_NodeToInsert already sits
        /// at a_nIndex, its next link is left unchanged.
        /// </summary>
        public void insertNodeAt(int a_nIndex, CTreeNode a_NodeToInsert)
        {
            CTreeNode nodeAtIndex = null;
            if (a_nIndex > 0)// previous Node exists
            {
                TREENodes[a_nIndex - 1].nextID = a_NodeToInsert.id;
            }

            if (a_nIndex < TREENodes.Count)// there is nextNode
            {
                nodeAtIndex = TREENodes[a_nIndex];
                if (nodeAtIndex != a_NodeToInsert)
                {
                    CTreeNode lastNodeInBranchUnderNodeToInsert = a_NodeToInsert.getLastChildNode();
                    lastNodeInBranchUnderNodeToInsert.nextID = nodeAtIndex.id;
                }
            }
            else // no nextNode
            {
                CTreeNode lastNodeInBranchUnderNodeToInsert = a_NodeToInsert.getLastChildNode();
                lastNodeInBranchUnderNodeToInsert.nextID = -1;
            }
        }
        /// <summary>
        /// Unlinks a_NodeToRemove's whole branch from the nextID chain without removing anything
        /// from TREENodes. It returns early when the node is not in the list (index -1) or is first
        /// (index 0), because there is then no predecessor whose nextID could change.
        /// </summary>
        public void removeNode(CTreeNode a_NodeToRemove)
        {
            int index = TREENodes.IndexOf(a_NodeToRemove);
            if (index <= 0) // this node has no previous node
            {
                return;
            }
            // Despite its name, this holds the node at index, which is a_NodeToRemove itself. The
            // last node of its branch decides where the chain resumes.
            CTreeNode previousNode = TREENodes[index];
            CTreeNode lastNodeInBranchUnderNodeToRemove = previousNode.getLastChildNode();
            // Example with list [A, B, C, D], where C is B's only child, and B removed: index 1,
            // the branch ends at C (index 2), indexNextNode is 3, so A.nextID becomes D.id.
            int indexNextNode = TREENodes.IndexOf(lastNodeInBranchUnderNodeToRemove) + 1;
            if (indexNextNode < TREENodes.Count) // there is a nextNode
            {
                TREENodes[index - 1].nextID = TREENodes[indexNextNode].id;
            }

            else // no nextNode
            {
                TREENodes[index - 1].nextID = -1;
            }
        }

        /// <summary>
        /// Removes the node and its whole subtree from the links, the nextID chain and TREENodes,
        /// then rebuilds so that sorting and reachability are checked again.
        /// </summary>
        public void deleteNodeWithChilds(CTreeNode a_NodeToDelete)
        {
            deleteNodeWithChildsInternal(a_NodeToDelete);
            rebuildTree();
        }

        void deleteNodeWithChildsInternal(CTreeNode a_NodeToDelete)
        {
            // Children are deleted from the last one backward. Each recursive call removes its
            // child from this childNodes list, so the count shrinks and the loop ends.
            while (a_NodeToDelete.childNodes.Count > 0)
            {
                deleteNodeWithChildsInternal(a_NodeToDelete.childNodes[a_NodeToDelete.childNodes.Count - 1]);
            }
            // parentNode must be set, so the root cannot be passed: rebuildTree clears the root's
            // parentNode and this line would throw.
            a_NodeToDelete.parentNode.childNodes.Remove(a_NodeToDelete);
            // Must run while the node is still in TREENodes, because removeNode finds its position
            // with IndexOf. After TREENodes.Remove, that lookup would return -1 and leave the
            // chain unchanged.
            removeNode(a_NodeToDelete);
            TREENodes.Remove(a_NodeToDelete);
        }

        /// <summary>
        /// Only with old SortIDs active: rebuilds using the SortID order and writes that pre-order
        /// into nextID, making each node point at the next and the last at -1. It then drops the
        /// flag so the final rebuild sorts without SortIDs.
        /// </summary>
        public void rebuildSortOrder()
        {
            if (m_bUseOldSortIDs)
            {
                rebuildTree();
                List<CTreeNode> nodeList = new List<CTreeNode>(TREENodes.Count);
                getLinearisedTreeInPreOrder(rootNode, nodeList);
                for (int i = 1; i < nodeList.Count; i++)
                {
                    nodeList[i - 1].nextID = nodeList[i].id;
                }

                // nodeList is never empty here: rebuildTree above throws when there is no root,
                // and the pre-order walk always adds rootNode first.
                nodeList[nodeList.Count - 1].nextID = -1;
                m_bUseOldSortIDs = false;
            }

            rebuildTree();
        }

        /// <summary>
        /// Pre-order walk: each node before its children, the children in childNodes order.
        /// Example: root R with children A (which has child A1) and B yields R, A, A1, B.
        /// </summary>
        public void getLinearisedTreeInPreOrder(CTreeNode a_Node, List<CTreeNode> a_nodeList)
        {
            a_nodeList.Add(a_Node);
            foreach (CTreeNode child in a_Node.childNodes)
            {
                getLinearisedTreeInPreOrder(child, a_nodeList);
            }
        }

        // new format changed in version 4.3 - see AELSysDatenbankFormat_V2_3_0_11.doc
        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            // check name

            if (!a_strTableName.StartsWith("_TREE", StringComparison.Ordinal))
            {
                // Ordinal prefix check, so "_TREE_MAIN" passes while "_tree_main" or "TREE" throw
                // before anything is cleared.
                throw new System.Exception("Tabelle " + a_strTableName + ": TREE Tabellen müssen mit _TREE beginnen !");
            }

            // Cleared before the table lookup, so a missing table leaves the node list empty while
            // name keeps its previous value.
            TREENodes.Clear();

            CTurboDataTable table = a_DataSet.getTable(a_strTableName);
            if (table == null)
            {
                return;
            }
            name = a_strTableName;
            // An empty table is dropped from the dataset and no node is created. name is already
            // set to a_strTableName at this point.
            if (table.getRowCount() == 0)
            {
                a_DataSet.removeTable(table.name); 
                return;
            }

            // init - modified in 4.3 for extended tree format
            m_bUseOldSortIDs = false;

            // The layout is chosen solely by the presence of a Tree ID column. Neither loader
            // calls rebuildTree.
            if (table.containsColumn("Tree ID"))
            {
                loadNewFormatTree(a_DataSet, a_LanguageTable, a_strTableName, table);
            }
            else
            {
                loadOldFormatTree(a_DataSet, a_LanguageTable, a_strTableName, table);
            }

        }

        /// <summary>
        /// Reads the marker layout, in which each node row is followed by a "--&gt;" row, its
        /// children and a "&lt;--" row, so that nesting alone yields each parentID. File order
        /// yields the nextID chain. It mirrors saveTreeNodeWithChildren.
        /// </summary>
        void loadNewFormatTree(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName, CTurboDataTable a_table)
        {
            // check necessary columns
            if (!a_table.containsColumn("Tree ID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte Tree ID haben.");
            }
            // Parent ID, Next ID, SortID and LOCKED carry structure or permissions only in the old
            // layout. Here structure comes from the marker rows and edit permissions from EDIT, so
            // their presence is rejected.
            if (a_table.containsColumn("Parent ID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle darf keine Spalte Parent ID haben.");
            }
            if (a_table.containsColumn("Next ID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle darf keine Spalte Next ID haben.");
            }
            if (a_table.containsColumn("SortID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle darf keine Spalte SortID haben.");
            }
            if (a_table.containsColumn("LOCKED"))
            {
                throw new System.Exception(a_strTableName + " Tabelle darf keine Spalte LOCKED haben.");
            }
            if (!a_table.containsColumn("Item ID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte Item ID haben.");
            }
            if (!a_table.containsColumn("From Table"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte From Table haben.");
            }
            if (!a_table.containsColumn("VISIBLE"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte VISIBLE haben.");
            }
            if (!a_table.containsColumn("READ"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte READ haben.");
            }
            if (!a_table.containsColumn("WRITE"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte WRITE haben.");
            }
            if (!a_table.containsColumn("EDIT"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte EDIT haben.");
            }

            // spalten auslesen und nicht insgesamt benötigte spalten ausfiltern (z.b. alte spalte) werden nicht übernommen
            for (int i = 0; i < a_table.getColumnCount(); i++)
            {
                string strColumnName = a_table.getColumnName(i);
                bool bKnown = KNOWN_COLUMNS.Contains(strColumnName);

                // A column can be counted as known, as an include column and as a version column
                // at once. Only columns matching none of these end up in otherColumnNames.
                if (strColumnName.StartsWith("IncludeIn", StringComparison.Ordinal))
                {
                    bKnown = true;
                    includeColumnNames.Add(strColumnName);
                }
                if (strColumnName.StartsWith("VER_", StringComparison.Ordinal))
                {
                    bKnown = true;
                    // int.Parse on the text after the prefix, e.g. "VER_12" gives 12. A
                    // non-numeric suffix throws before any row is read.
                    m_versionIncludeIDs.Add(int.Parse(strColumnName.Substring(4)));
                }
                if (!bKnown)
                {
                    otherColumnNames.Add(strColumnName);
                }
            }

            try
            {
                // Holds the ids of the currently open ancestors. Its top is the parent of the next
                // node row.
                Stack<int> treePathIndices = new Stack<int>();
                CTreeNode prevNode = null;
                for (int i = 0; i < a_table.getRowCount(); i++)
                {
                    string ID = a_table.getItem("Tree ID", i);
                    if (ID == "-->")
                    {
                        // Pushes the id of the last node row read, so a "-->" row must follow at
                        // least one node row. saveTreeNodeWithChildren writes "-->" directly after
                        // the parent's own row.
                        treePathIndices.Push(prevNode.id);
                        continue;
                    }

                    else if (ID == "<--")
                    {
                        // Stack.Pop on an empty stack throws InvalidOperationException, so a
                        // surplus "<--" fails here. The outer catch wraps that failure with the
                        // table name.
                        treePathIndices.Pop();
                        continue;
                    }
                    
                    CTreeNode node = new CTreeNode(this);
                    // Presized to the number of other columns, since one value per such column is
                    // appended below.
                    node.otherColumns.Capacity = otherColumnNames.Count;

                    // if its an existing hex ID, derive ID always as a hex string
                    if (ID.StartsWith("0x", StringComparison.Ordinal))
                    {
                        // saveWithHex lives on the database object, so one hex ID in any table
                        // makes every later convertIDtoString call write Item IDs in hex.
                        parent.parent.saveWithHex = true;
                        // Convert.ToUInt32 with base 16 accepts the "0x" prefix, e.g. "0x10" gives
                        // 16. The value is then cast to int.
                        node.id = (int)Convert.ToUInt32(ID, 16);
                    }
                    else
                    {
                        // uint.Parse rejects a sign, so a text such as "-1" throws. Negative ids
                        // only arise from the uint-to-int cast.
                        node.id = (int)uint.Parse(ID);
                    }

                    if (prevNode != null)
                    {
                        // Links consecutive node rows regardless of depth, skipping marker rows.
                        // This reproduces the pre-order chain that saveTo wrote.
                        prevNode.nextID = node.id;
                    }
                    prevNode = node;

                    // With no open "-->", the row is top level and parentID keeps CTreeNode's
                    // default value.
                    if (treePathIndices.Count > 0)
                    {
                        node.parentID = treePathIndices.Peek();
                    }

                    string[] values;
                    try
                    {
                        values = a_table.getRow(i);
                        for (int j = 0; j < values.Length; j++)
                        {
                            // getRow returns cells by column index, so the column name at index j
                            // decides what each cell means.
                            switch (a_table.getColumnName(j))
                            {
                                case "Tree ID":
                                    // already handled - stored in ID
                                    break;
                                case "Item ID":
                                    if (values[j].StartsWith("0x", StringComparison.Ordinal))
                                    {
                                        parent.parent.saveWithHex = true;
                                        node.itemID = (int)Convert.ToUInt32(values[j], 16);
                                    }
                                    else
                                    {
                                        node.itemID = (int)uint.Parse(values[j]);
                                    }
                                    break;
                                case "VISIBLE":
                                    node.visible = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                case "From Table":
                                    // Sets the node's source from the From Table text. The
                                    // separator handling after the row loop depends on it.
                                    node.setSource(values[j]);
                                    break;
                                case "DeviceHelp":
                                    node.DeviceHelp = new CLinkedString(values[j], a_LanguageTable, lstring.Source.TreeDeviceHelp, false);
                                    break;
                                case "EDIT":
                                    node.edit = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                case "READ":
                                    node.read = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                case "Help":
                                    node.Help = new CLinkedString(values[j], a_LanguageTable, lstring.Source.TreeHelp, false);
                                    break;
                                case "WRITE":
                                    node.write = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                case "AddressValue":
                                    node.addressValue = values[j];
                                    break;
                                // CommentD holds the explanatory text saveTo writes in explain
                                // mode. It is ignored when reading.
                                case "CommentD":
                                    break;
                                default:
                                    if (a_table.getColumnName(j).StartsWith("IncludeIn", StringComparison.Ordinal))
                                    {
                                        // bool.Parse accepts "True" or "False" in any case and
                                        // throws on an empty cell. An empty VER_ cell, by
                                        // contrast, becomes true.
                                        node.includeColumns.Add(bool.Parse(values[j]));
                                    }
                                    else if (a_table.getColumnName(j).StartsWith("VER_", StringComparison.Ordinal))
                                    {
                                        // in 4.3-3.0 there are empty cells which should result in true value
                                        if (string.IsNullOrEmpty(values[j]))
                                        {
                                            node.versionIncludeColumns.Add(true);
                                        }
                                        else
                                        {
                                            node.versionIncludeColumns.Add(bool.Parse(values[j]));
                                        }
                                    }
                                    else
                                    {
                                        // other column
                                        node.otherColumns.Add(values[j]);
                                    }
                                    break;
                            }

                        }
                    }
                    catch (System.Exception e)
                    {
                        // Adds the row's id to the message. The outer catch then adds the table
                        // name, giving e.g. "Tabelle _TREE_X,Zeile ID 7: ...". Errors in parsing
                        // Tree ID itself occur before this try and get only the table prefix.
                        throw new System.Exception("Zeile ID " + node.id + ": " + e.Message);
                    }

                    // Separators get read, write and edit permissions built from the database
                    // alone, overriding whatever the row held.
                    if (node.source == CTreeNode.SOURCE._SEPARATOR)
                    {
                        node.read = new CTreeNodePermission(parent.parent);
                        node.write = new CTreeNodePermission(parent.parent);
                        node.edit = new CTreeNodePermission(parent.parent);
                    }

                    TREENodes.Add(node);
                }

                // am Ende muss der Stack wieder leer sein
                if (treePathIndices.Count != 0)
                {
                    // A leftover ancestor means there were more "-->" than "<--" rows. The
                    // opposite case already failed at Pop.
                    throw new Exception(a_strTableName + " Tabelle hat keine ausgeglichene Verwendung von --> und <--");
                }

                // The source table is removed from the dataset only after every row loaded. On any
                // exception it stays in the dataset.
                a_DataSet.removeTable(name);
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Tabelle " + name + "," + e.Message);
            }
        }

        /// <summary>
        /// Reads the old layout, in which each row carries its own Parent ID and Next ID. An empty
        /// cell in either becomes -1. The edit permission comes from EDIT or LOCKED depending on
        /// the database version.
        /// </summary>
        void loadOldFormatTree(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName, CTurboDataTable a_table)
        {
            // check necessary columns
            if (!a_table.containsColumn("ID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte ID haben.");
            }
            if (!a_table.containsColumn("Parent ID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte Parent ID haben.");
            }
            if (!a_table.containsColumn("Item ID"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte Item ID haben.");
            }
            if (!a_table.containsColumn("From Table"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte From Table haben.");
            }
            if (!a_table.containsColumn("VISIBLE"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte VISIBLE haben.");
            }
            // Reset on every load. It becomes true only when a LOCKED column is read for a
            // database of version 4.2 or newer, and invertEditColumn consumes it.
            requiresEditColumnInvert = false;
            // For version 4.2 or newer, exactly one of LOCKED or EDIT must exist. LOCKED values
            // are stored into edit and flagged for inversion, which is what the message about
            // saving it as EDIT refers to.
            if (parent.parent._STATIC.isVersion42OrNewer)
            {
                if (a_table.containsColumn("LOCKED") && a_table.containsColumn("EDIT"))
                {
                    throw new System.Exception(a_strTableName + " Tabelle darf keine Spalte EDIT und LOCKED haben.");
                }
                if (!a_table.containsColumn("LOCKED") && !a_table.containsColumn("EDIT"))
                {
                    throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte EDIT oder LOCKED haben (würde dann als EDIT gespeichert).");
                }
                if (a_table.containsColumn("LOCKED"))
                {
                    requiresEditColumnInvert = true;
                }
            }
            else
            {
                // For older databases, LOCKED is mandatory and EDIT forbidden. LOCKED is then kept
                // as a CIntRange in node.locked instead of in edit.
                if (!a_table.containsColumn("LOCKED"))
                {
                    throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte LOCKED haben.");
                }
                if (a_table.containsColumn("EDIT"))
                {
                    throw new System.Exception(a_strTableName + " Tabelle darf keine Spalte EDIT haben.");
                }
            }
            if (!a_table.containsColumn("WRITE"))
            {
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte WRITE haben.");
            }
            if (a_table.containsColumn("SortID"))
            {
                // Makes rebuildTree sort by the per-row oldSortID values until rebuildSortOrder
                // converts them into a nextID chain.
                m_bUseOldSortIDs = true;
            }

            // spalten auslesen und nicht insgesamt benötigte spalten ausfiltern (z.b. alte spalte) werden nicht übernommen
            for (int i = 0; i < a_table.getColumnCount(); i++)
            {
                string strColumnName = a_table.getColumnName(i);
                bool bKnown = false;
                // Same membership test as KNOWN_COLUMNS.Contains in the new-format loader.
                foreach (string knownString in KNOWN_COLUMNS)
                {
                    if (knownString == strColumnName)
                    {
                        bKnown = true;
                        break;
                    }
                }
                if (strColumnName.StartsWith("IncludeIn", StringComparison.Ordinal))
                {
                    bKnown = true;
                    includeColumnNames.Add(strColumnName);
                }
                if (strColumnName.StartsWith("VER_", StringComparison.Ordinal))
                {
                    bKnown = true;
                    m_versionIncludeIDs.Add(int.Parse(strColumnName.Substring(4)));
                }
                if (!bKnown)
                {
                    otherColumnNames.Add(strColumnName);
                }
            }

            try
            {
                for (int i = 0; i < a_table.getRowCount(); i++)
                {
                    CTreeNode node = new CTreeNode(this);
                    node.otherColumns.Capacity = otherColumnNames.Count;

                    string strID = a_table.getItem("ID", i);
                    if (strID.StartsWith("0x", StringComparison.Ordinal))
                    {
                        parent.parent.saveWithHex = true;
                        node.id = (int)Convert.ToUInt32(strID, 16);
                    }
                    else
                    {
                        node.id = (int)uint.Parse(strID);
                    }

                    string[] values;
                    try
                    {
                        values = a_table.getRow(i);
                        for (int j = 0; j < values.Length; j++)
                        {
                            switch (a_table.getColumnName(j))
                            {
                                case "ID":
                                    break;
                                case "SortID":
                                    // An empty SortID cell becomes -1; any other value goes
                                    // through uint.Parse and a cast to int.
                                    if (values[j] == "")
                                    {
                                        node.oldSortID = -1;
                                    }
                                    else
                                    {
                                        node.oldSortID = (int)uint.Parse(values[j]);
                                    }
                                    break;
                                case "Next ID":
                                    if (values[j] == "")
                                    {
                                        node.nextID = -1;
                                    }
                                    else
                                    {
                                        node.nextID = (int)uint.Parse(values[j]);
                                    }
                                    break;
                                case "Parent ID":
                                    if (values[j] == "")
                                    {
                                        // An empty Parent ID becomes -1, which rebuildTree treats
                                        // as the root marker.
                                        node.parentID = -1;
                                    }
                                    else
                                    {
                                        node.parentID = (int)uint.Parse(values[j]);
                                    }
                                    break;
                                case "Item ID":
                                    if (values[j].StartsWith("0x", StringComparison.Ordinal))
                                    {
                                        parent.parent.saveWithHex = true;
                                        node.itemID = (int)Convert.ToUInt32(values[j], 16);
                                    }
                                    else
                                    {
                                        node.itemID = (int)uint.Parse(values[j]);
                                    }
                                    break;
                                case "LOCKED":
                                    // Follows the same version split as the column checks above:
                                    // for 4.2 or newer, the LOCKED text is parsed as a permission
                                    // into edit, to be inverted later.
                                    if (parent.parent._STATIC.isVersion42OrNewer)
                                    {
                                        node.edit = new CTreeNodePermission(values[j], a_LanguageTable);
                                    }
                                    else
                                    {
                                        node.locked = new CIntRange(parent.parent, values[j]);
                                    }
                                    break;
                                case "VISIBLE":
                                    node.visible = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                case "From Table":
                                    node.setSource(values[j]);
                                    break;
                                case "DeviceHelp":
                                    node.DeviceHelp = new CLinkedString(values[j], a_LanguageTable, lstring.Source.TreeDeviceHelp, false);
                                    break;
                                case "EDIT":
                                    node.edit = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                case "READ":
                                    node.read = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                case "WRITE":
                                    node.write = new CTreeNodePermission(values[j], a_LanguageTable);
                                    break;
                                // HelpID and Help both fill node.Help. When a table has both, the
                                // column that comes later wins.
                                case "HelpID":
                                case "Help":
                                    node.Help = new CLinkedString(values[j], a_LanguageTable, lstring.Source.TreeHelp, false);
                                    break;
                                case "CommentD":
                                    break;
                                default:
                                    if (a_table.getColumnName(j).StartsWith("IncludeIn", StringComparison.Ordinal))
                                    {
                                        node.includeColumns.Add(bool.Parse(values[j]));
                                    }
                                    else if (a_table.getColumnName(j).StartsWith("VER_", StringComparison.Ordinal))
                                    {
                                        // in 4.3-3.0 there are empty cells which should result in true value
                                        if (string.IsNullOrEmpty(values[j]))
                                        {
                                            node.versionIncludeColumns.Add(true);
                                        }
                                        else
                                        {
                                            node.versionIncludeColumns.Add(bool.Parse(values[j]));
                                        }
                                    }
                                    else
                                    {
                                        // other column
                                        node.otherColumns.Add(values[j]);
                                    }
                                    break;
                            }

                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception("Zeile ID " + node.id + ": " + e.Message);
                    }

                    // Separators additionally get an empty-from-database locked range, next to the
                    // replaced permissions.
                    if (node.source == CTreeNode.SOURCE._SEPARATOR)
                    {
                        node.read = new CTreeNodePermission(parent.parent);
                        node.write = new CTreeNodePermission(parent.parent);
                        node.locked = new CIntRange(parent.parent);
                        node.edit = new CTreeNodePermission(parent.parent);
                    }

                    TREENodes.Add(node);
                }
                a_DataSet.removeTable(name);
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Tabelle " + name + "," + e.Message);
            }
        }


        /// <summary>
        /// Private flag set by loadOldFormatTree and cleared by invertEditColumn, so the inversion
        /// happens at most once per LOCKED load.
        /// </summary>
        bool requiresEditColumnInvert
        {
            get;
            set;
        }


        /// <summary>
        /// Always writes the marker layout. Seven fixed columns are followed by optional ones in a
        /// fixed order: CommentD, AddressValue, Help, DeviceHelp, the IncludeIn columns, the VER_
        /// columns, then the other columns. saveTreeNode fills each row in the same order, and
        /// iColumnsCount sizes the row array.
        /// </summary>
        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            // neues turbotable
            CTurboDataTable table = new CTurboDataTable(name);

            // saving as columns the necessary information
            // required
            int iColumnsCount = 0;
            // Parent ID and Next ID are not written. Structure is carried only by the marker rows,
            // which loadNewFormatTree turns back into parentID and nextID.
            table.addColumn("Tree ID");
            iColumnsCount++;
            table.addColumn("Item ID");
            iColumnsCount++;
            table.addColumn("From Table");
            iColumnsCount++;
            table.addColumn("VISIBLE");
            iColumnsCount++;
            table.addColumn("EDIT");
            iColumnsCount++;
            table.addColumn("READ");
            iColumnsCount++;
            table.addColumn("WRITE");
            iColumnsCount++;

            // find out which columns are necessary (via empty check)
            bool bNeedHelpID = false;
            bool bNeedAddressValue = false;
            bool bNeedDeviceHelp = false;

            string comment;
            // An optional column is added only when at least one node has a non-empty value. Every
            // node's Help and DeviceHelp must be non-null, since ToString is called on them.
            foreach (CTreeNode node in TREENodes)
            {
                if (node.Help.ToString() != "")
                {
                    bNeedHelpID = true;
                }
                if (node.DeviceHelp.ToString() != "")
                {
                    bNeedDeviceHelp = true;
                }
                if (node.addressValue != "")
                {
                    bNeedAddressValue = true;
                }
            }

            // optional columns
            if (a_bExplain)
            {
                // CommentD is the first optional column, at index 7. The marker rows place their
                // path text at exactly that index.
                table.addColumn("CommentD");
                iColumnsCount++;
            }
            if (bNeedAddressValue)
            {
                table.addColumn("AddressValue");
                iColumnsCount++;
            }
            if (bNeedHelpID)
            {
                table.addColumn("Help");
                iColumnsCount++;
            }
            // DeviceHelp is dropped for databases older than 4.2 even when some nodes have it.
            bNeedDeviceHelp = bNeedDeviceHelp && parent.parent._STATIC.isVersion42OrNewer;
            if (bNeedDeviceHelp)
            {
                table.addColumn("DeviceHelp");
                iColumnsCount++;
            }

            foreach (string includeColumn in includeColumnNames)
            {
                table.addColumn(includeColumn);
                iColumnsCount++;
            }

            foreach (int iID in m_versionIncludeIDs)
            {
                // Rebuilds the column names from the stored numbers, e.g. 12 gives "VER_12".
                table.addColumn("VER_" + iID);
                iColumnsCount++;
            }

            foreach (string otherColumn in otherColumnNames)
            {
                table.addColumn(otherColumn);
                iColumnsCount++;

            }

            // Paths start empty. Each level adds its parent's comment and a backslash.
            comment = "";
            // save tree structure starting at rootNode
            saveTreeNodeWithChildren(rootNode, table, a_LanguageTable, iColumnsCount, bNeedHelpID, bNeedAddressValue, bNeedDeviceHelp, a_bExplain, comment);

            // add table to dataset
            a_DataSet.addTable(table);
        }

        /// <summary>
        /// Writes a node's row, and for nodes with children a "--&gt;" row, the children
        /// recursively in childNodes order, then a "&lt;--" row. rootNode must be set, and only
        /// nodes reachable through childNodes are written.
        /// </summary>
        void saveTreeNodeWithChildren(CTreeNode a_treeNode, CTurboDataTable a_table, CLanguageTable a_LanguageTable, int a_nColumnsCount, bool a_bHelp, bool a_bAddressValue, bool a_bDeviceHelp, bool a_bExplain, string a_strCurrentPath)
        {
            saveTreeNode(a_treeNode, a_table, a_LanguageTable, a_nColumnsCount, a_bHelp, a_bAddressValue, a_bDeviceHelp, a_bExplain);
            if (a_treeNode.childNodes.Count > 0)
            {
                string strOldPath = a_strCurrentPath;
                // Example with root comment "A" and child comment "B": the "-->" after the root
                // carries "A\", the "-->" after B carries "A\B\", and the "<--" closing B's
                // children carries "A\" again.
                a_strCurrentPath += a_treeNode.getComment() + "\\";
                if (a_bExplain)
                {
                    // Marker rows hold seven or eight values, fewer than the column count. Only
                    // the first cell (the marker) and, in explain mode, the path at the CommentD
                    // index carry content.
                    a_table.addRow(new string[] { "-->", "", "", "", "", "", "", a_strCurrentPath });
                }
                else
                {
                    a_table.addRow(new string[] { "-->", "", "", "", "", "", "" });
                }
                
                foreach (CTreeNode node in a_treeNode.childNodes)
                {
                    saveTreeNodeWithChildren(node, a_table, a_LanguageTable, a_nColumnsCount, a_bHelp, a_bAddressValue, a_bDeviceHelp, a_bExplain, a_strCurrentPath);
                }
                // Restores the parent level's path so that the closing "<--" row shows the path of
                // the level being returned to.
                a_strCurrentPath = strOldPath;
                if (a_bExplain)
                {
                    a_table.addRow(new string[] { "<--", "", "", "", "", "", "", a_strCurrentPath });
                }
                else
                {
                    a_table.addRow(new string[] { "<--", "", "", "", "", "", "" });
                }
            }
        }

        void saveTreeNode(CTreeNode a_node, CTurboDataTable a_table, CLanguageTable a_LanguageTable, int a_nColumnsCount, bool a_bHelp, bool a_bAddressValue, bool a_bDeviceHelp, bool a_bExplain)
        {
            // Sized to the header count built in saveTo. Cells are filled strictly in header
            // order, so adding a column in saveTo also requires a matching step here.
            string[] values = new string[a_nColumnsCount];

            // fill with values for columns belonging to this node
            int value_iColumn = 0;
            // Tree ID is always written as unsigned decimal, whatever saveWithHex says. For
            // example, id -2 becomes "4294967294", which uint.Parse and the int cast on load turn
            // back into -2.
            values[value_iColumn] = unchecked((uint)a_node.id).ToString();
            value_iColumn++;
            // Only Item ID follows the hex setting.
            values[value_iColumn] = convertIDtoString(a_node.itemID);
            value_iColumn++;
            values[value_iColumn] = a_node.getSource();
            value_iColumn++;
            values[value_iColumn] = a_node.visible.saveToken(a_LanguageTable);
            value_iColumn++;
            values[value_iColumn] = a_node.edit.saveToken(a_LanguageTable);
            value_iColumn++;
            values[value_iColumn] = a_node.read.saveToken(a_LanguageTable);
            value_iColumn++;
            values[value_iColumn] = a_node.write.saveToken(a_LanguageTable);
            value_iColumn++;

            // optional columns
            if (a_bExplain)
            {
                values[value_iColumn] = a_node.getComment();
                value_iColumn++;
            }
            if (a_bAddressValue)
            {
                values[value_iColumn] = a_node.addressValue;
                value_iColumn++;
            }
            if (a_bHelp)
            {
                values[value_iColumn] = a_node.Help.saveTolken(a_LanguageTable);
                value_iColumn++;
            }
            if (a_bDeviceHelp)
            {
                values[value_iColumn] = a_node.DeviceHelp.saveTolken(a_LanguageTable);
                value_iColumn++;
            }

            foreach (bool include in a_node.includeColumns)
            {
                // bool.ToString gives "True" or "False", which bool.Parse reads back on load.
                values[value_iColumn] = include.ToString();
                value_iColumn++;
            }

            foreach (bool include in a_node.versionIncludeColumns)
            {
                values[value_iColumn] = include.ToString();
                value_iColumn++;
            }

            // Written in node order. This matches otherColumnNames only because both lists were
            // filled in the same column order when the table was loaded.
            foreach (string otherColumn in a_node.otherColumns)
            {
                values[value_iColumn] = otherColumn;
                value_iColumn++;
            }

            // add row to table
            a_table.addRow(values);            
        }


        /// <summary>
        /// With saveWithHex set, ids become "0x" plus eight lowercase hex digits: 26 gives
        /// "0x0000001a" and -2 gives "0xfffffffe". Both read back through Convert.ToUInt32 with
        /// base 16. Otherwise the id is written as a signed decimal.
        /// </summary>
        string convertIDtoString(int a_nID)
        {
            if (parent.parent.saveWithHex)
            {
                return "0x" + a_nID.ToString("x8");
            }
            else
            {
                return a_nID.ToString();
            }
        }

        /// <summary>
        /// Turns LOCKED ranges read into edit into EDIT ranges, once after an old-format load for
        /// version 4.2 or newer. Otherwise it does nothing.
        /// </summary>
        internal void invertEditColumn()
        {
            if (requiresEditColumnInvert)
            {
                // Cleared before the loop, so a second call does nothing even if this one throws
                // partway.
                requiresEditColumnInvert = false;
                foreach (var node in TREENodes)
                {
                    // Separators are skipped because their edit permission was rebuilt from the
                    // database rather than read from LOCKED.
                    if (node.source != CTreeNode.SOURCE._SEPARATOR)
                    {
                        // Only a plain integer range can be inverted. A logical expression in a
                        // LOCKED cell cannot be turned into EDIT and throws NotSupportedException.
                        if (node.edit.permissionKind != CTreeNodePermission.PermissionKind.INT_RANGE)
                        {
                            throw new NotSupportedException("Es darf keinen logischen Ausdruck in der LOCKED Spalte geben für die Umkehrung in der EDIT-Spalte.");
                        }
                        // The inversion is computed against the version's level tables.
                        node.edit.intRange.invert(parent.parent._VERSION.LEVELTables);
                    }
                }
            }
        }
    }
}
