/*
 * Manages user-added virtual tree items: own directories, separators and value, combo or string
 * parameters, plus linked copies that point at existing tree nodes. Each create or add method
 * draws fresh IDs from counters seeded above the highest existing keys. It writes the item into
 * the database's directory, separator, parameter and tree tables and also records it in one of
 * this class's private dictionaries. The delete, clear and save paths use those dictionaries to
 * tell virtual items from predefined ones. Saving writes the tree depth-first into dataset tables
 * with a running SortID; loading checks module key and version, replays the rows in SortID order
 * and remaps saved node IDs so children find their newly created parents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreUserControls;
using IXRIRIO.TurboDataSet;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic.VirtualDatabase;
using IXRIRIO.TrovisView4SettingsManager;
using IXRIRIO.ApplicationConfigurationManager;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Virtual items can be deleted, cleared or saved only through the instance that created or
    /// loaded them, because every one of those paths looks them up in this instance's own
    /// dictionaries.
    /// </summary>
    class CVirtualTreeManager
    {
        /// <summary>
        /// Positions in the six-element string row that saveTreeNode builds for the _TREE table;
        /// they must match the order of the addColumn calls in saveVirtualTreeToDataset. The
        /// FullNameD column is written on save but never read back on load.
        /// </summary>
        const int COLUMN_TREE_ID = 0;
        const int COLUMN_TREE_SORT_ID = 1;
        const int COLUMN_TREE_PARENT_ID = 2;
        const int COLUMN_TREE_LINKED_ID = 3;
        const int COLUMN_TREE_LINKED_TYPE = 4;
        const int COLUMN_TREE_FULLNAMED = 5;

        /// <summary>
        /// Column names used on load to check and read the _TREE table; loading addresses columns
        /// by name, so it does not depend on the save-side indexes above.
        /// </summary>
        const string COLUMN_TREE_NAME_ID = "ID";
        const string COLUMN_TREE_NAME_SORT_ID = "SortID";
        const string COLUMN_TREE_NAME_PARENT_ID = "ParentID";
        const string COLUMN_TREE_NAME_LINKED_ID = "LinkedID";
        const string COLUMN_TREE_NAME_LINKED_TYPE = "LinkedType";

        /// <summary>
        /// Columns of the one-row _TREE_INFOTABLE; on load their values must equal the database's
        /// module key and current version number exactly, or loading throws.
        /// </summary>
        const string COLUMN_TREE_INFOTABLE_MODULE_KEY = "ModuleKey";
        const string COLUMN_TREE_INFOTABLE_MODULE_VERSION = "ModuleVersion";

        /// <summary>
        /// Index 0 is the ID column of both language tables and is used to sort them on save; the
        /// name form is used by loadLanguageDict to find a row for both the directory and the
        /// separator table.
        /// </summary>
        const int COLUMN_LANGUAGE_INDEX_ID = 0;
        const string COLUMN_DIRECTORY_LANGUAGE_ID = "ID";

        /// <summary>
        /// Positions in the eleven-element row written by saveParameter; they must follow the
        /// addColumn order of the _PARAMETER table in saveVirtualTreeToDataset.
        /// </summary>
        const int COLUMN_PARAMETER_ID = 0;
        const int COLUMN_PARAMETER_NAME = 1;
        const int COLUMN_PARAMETER_CLASS = 2;
        const int COLUMN_PARAMETER_TREEITEMFLAGS = 3;
        const int COLUMN_PARAMETER_SHORTNAME = 4;
        const int COLUMN_PARAMETER_COMMENT = 5;
        const int COLUMN_PARAMETER_EDIT = 6;
        const int COLUMN_PARAMETER_UNIT = 7;
        const int COLUMN_PARAMETER_RANGE = 8;
        const int COLUMN_PARAMETER_DEFUALT = 9;
        const int COLUMN_PARAMETER_COMMID = 10;

        /// <summary>
        /// Database whose directory, separator, parameter and tree tables this class edits in
        /// place.
        /// </summary>
        CTV4BaseDatabase m_database;

        /// <summary>
        /// Maps each virtual directory object, linked ones included, to the key it was given in
        /// directoryTable; clearAll and the directory delete methods read these values to remove
        /// the matching table entries.
        /// </summary>
        Dictionary<CVirtualDirectory, int> m_virtualDirectoryDict = new Dictionary<CVirtualDirectory, int>();
        /// <summary>
        /// Same role as the directory map, for own and linked virtual separators and their keys in
        /// separatorTable.
        /// </summary>
        Dictionary<CVirtualSeparator, int> m_virtualSeparatorDict = new Dictionary<CVirtualSeparator, int>();
        /// <summary>
        /// Maps each own virtual parameter to its parameter-table ID. Linked parameters create no
        /// parameter, so they never appear here.
        /// </summary>
        Dictionary<ITV4Parameter, int> m_virtualParameterDict = new Dictionary<ITV4Parameter, int>();

        /// <summary>
        /// One map per virtual node class, keyed by tree-node ID. saveTreeNode tests membership in
        /// these maps, not the runtime type, to decide how to fill LinkedID and which extra rows to
        /// write.
        /// </summary>
        Dictionary<int, CVirtualDirectoryTreeNode> m_virtualDirectoryTreeNodeDict = new Dictionary<int, CVirtualDirectoryTreeNode>();
        Dictionary<int, CVirtualLinkedDirectoryTreeNode> m_virtualLinkedDirectoryTreeNodeDict = new Dictionary<int, CVirtualLinkedDirectoryTreeNode>();
        Dictionary<int, CVirtualParameterTreeNode> m_virtualParameterTreeNodeDict = new Dictionary<int, CVirtualParameterTreeNode>();
        Dictionary<int, CVirtualLinkedParameterTreeNode> m_virtualLinkedParameterTreeNodeDict = new Dictionary<int, CVirtualLinkedParameterTreeNode>();
        Dictionary<int, CVirtualSeparatorTreeNode> m_virtualSeparatorTreeNodeDict = new Dictionary<int, CVirtualSeparatorTreeNode>();
        Dictionary<int, CVirtualLinkedSeparatorTreeNode> m_virtualLinkedSeparatorTreeNodeDict = new Dictionary<int, CVirtualLinkedSeparatorTreeNode>();
        /// <summary>
        /// Next IDs to hand out. Each is seeded to one more than the largest key in its table (1
        /// for an empty table) and is incremented after every use.
        /// </summary>
        int m_nNextVirDirectoryID;
        int m_nNextVirTreeNodeID;
        int m_nNextVirSeparatorID;

        /// <summary>
        /// Snapshot of the database's current tree and parameter tables, refreshed by each create
        /// or add call. clearAll works on this snapshot and returns early while it is still null,
        /// that is, before anything was created through this instance.
        /// </summary>
        IBaseTreeTable m_currentTreeTable;
        IBaseParameterTable m_currentParameterTable;

        /// <summary>
        /// The three detect calls read directoryTable, separatorTable and currentTreeTable, so
        /// these must already exist when the manager is built.
        /// </summary>
        public CVirtualTreeManager(CTV4BaseDatabase a_database)
        {
            m_database = a_database;

            //detect next free virtual directory ID
            detectNextVirDirectoryID();

            detectNextVirSeparatorID();

            detectNextVirTreeNodeID();
        }
        /// <summary>
        /// Called at the start of every create and add method, so clearAll later works on the
        /// tables that were current when the last item was added.
        /// </summary>
        private void updateCurrentTables()
        {
            m_currentParameterTable = m_database.currentParameterTable;
            m_currentTreeTable = m_database.currentTreeTable;
        }
        /// <summary>
        /// Seeds the separator counter with the largest separator key plus one. Example: keys 3, 7
        /// and 5 give 8. Because the scan starts at 0, no keys or only negative keys give 1.
        /// </summary>
        private void detectNextVirSeparatorID()
        {
            m_nNextVirSeparatorID = 0;
            foreach (KeyValuePair<int, IBaseSeparator> separatorKeyValuePair in m_database.separatorTable.separators)
            {
                if (separatorKeyValuePair.Key > m_nNextVirSeparatorID)
                {
                    m_nNextVirSeparatorID = separatorKeyValuePair.Key;
                }
            }
            m_nNextVirSeparatorID++;
        }
        /// <summary>
        /// Same seeding as detectNextVirSeparatorID, over the keys of the current tree table's
        /// nodeDictionary, so new tree nodes cannot clash with predefined node IDs that exist at
        /// seeding time.
        /// </summary>
        private void detectNextVirTreeNodeID()
        {
            m_nNextVirTreeNodeID = 0;
            foreach (KeyValuePair<int, IBaseTreeNode> nodeSet in m_database.currentTreeTable.nodeDictionary)
            {
                if (nodeSet.Key > m_nNextVirTreeNodeID)
                {
                    m_nNextVirTreeNodeID = nodeSet.Key;
                }
            }
            m_nNextVirTreeNodeID++;
        }

        /// <summary>
        /// Same seeding over directoryTable keys. clearAll calls all three detect methods again
        /// after removal, so IDs of cleared items become available again.
        /// </summary>
        private void detectNextVirDirectoryID()
        {
            m_nNextVirDirectoryID = 0;
            foreach (KeyValuePair<int, IBaseDirectory> directorySet in m_database.directoryTable.directories)
            {
                if (directorySet.Key > m_nNextVirDirectoryID)
                {
                    m_nNextVirDirectoryID = directorySet.Key;
                }
            }
            m_nNextVirDirectoryID++;
        }

        /// <summary>
        /// Builds a linked directory: a CVirtualLinkedDirectory wrapping the original node's
        /// directory, registered under a new directory ID, and a new tree node under a new
        /// tree-node ID that refers to the original node. The casts to CTV4Directory and
        /// CTV4DirectoryTreeNode throw InvalidCastException for other implementations. The same
        /// directory map as for own directories is used, so the delete and clear paths treat both
        /// kinds alike.
        /// </summary>
        public CVirtualLinkedDirectoryTreeNode addVirtualLinkedDirectory(ITV4DirectoryTreeNode a_parentDirTreeNode, ITV4DirectoryTreeNode a_OrgDirectoryTreeNode, IDirectoryType a_directoryType)
        {
            updateCurrentTables();

            CVirtualLinkedDirectory virtualDirectory = new CVirtualLinkedDirectory(m_database, (CTV4Directory)a_OrgDirectoryTreeNode.treeItemDirectory);
            int nDirectoryID = m_nNextVirDirectoryID;
            m_nNextVirDirectoryID++;
            
            m_virtualDirectoryDict.Add(virtualDirectory, nDirectoryID);
            // Dictionary.Add throws ArgumentException if the directory table already holds this
            // ID, for example one added elsewhere after the counter was seeded.
            m_database.directoryTable.directories.Add(nDirectoryID, virtualDirectory);

            int nTreeNodeID = m_nNextVirTreeNodeID;
            m_nNextVirTreeNodeID++;
            CVirtualLinkedDirectoryTreeNode virTreeNode = new CVirtualLinkedDirectoryTreeNode(nTreeNodeID, a_parentDirTreeNode.id, nDirectoryID, (CTV4DirectoryTreeNode) a_OrgDirectoryTreeNode, m_database, virtualDirectory, a_directoryType);
            // The node goes into the lookup dictionary and is appended to the end of nodeList;
            // clearAll relies on virtual nodes sitting at the end of that list.
            m_database.currentTreeTable.nodeDictionary.Add(nTreeNodeID, virTreeNode);
            m_database.currentTreeTable.nodeList.Add(virTreeNode);
            // Links the new node under its parent; the delete and clear paths later undo this by
            // removing the node from parentTreeNode.childNodes.
            virTreeNode.setParentTreeNode(a_parentDirTreeNode);

            m_virtualLinkedDirectoryTreeNodeDict.Add(nTreeNodeID, virTreeNode);
            return virTreeNode;
        }
        /// <summary>
        /// Creates an own virtual directory with the given name under a new directory ID and
        /// tree-node ID. The load path passes an empty name and fills the directory's language
        /// dictionary afterwards.
        /// </summary>
        public CVirtualDirectoryTreeNode createVirtualDirectory(string a_strName, ITV4DirectoryTreeNode a_parentDirTreeNode, IDirectoryType a_directoryType)
        {
            updateCurrentTables();

            CVirtualDirectory virtualDirectory = new CVirtualDirectory(m_database, a_strName);
            int nDirectoryID = m_nNextVirDirectoryID;
            m_nNextVirDirectoryID++;
            m_virtualDirectoryDict.Add(virtualDirectory, nDirectoryID);
            m_database.directoryTable.directories.Add(nDirectoryID, virtualDirectory);

            int nTreeNodeID = m_nNextVirTreeNodeID;
            m_nNextVirTreeNodeID++;
            CVirtualDirectoryTreeNode virTreeNode = new CVirtualDirectoryTreeNode(nTreeNodeID, a_parentDirTreeNode.id, nDirectoryID, m_database, virtualDirectory, a_directoryType);
            m_database.currentTreeTable.nodeDictionary.Add(nTreeNodeID, virTreeNode);
            m_database.currentTreeTable.nodeList.Add(virTreeNode);
            virTreeNode.setParentTreeNode(a_parentDirTreeNode);

            m_virtualDirectoryTreeNodeDict.Add(nTreeNodeID, virTreeNode);
            return virTreeNode;
        }

        /// <summary>
        /// Linked separator, built in the same way as addVirtualLinkedDirectory: a
        /// CVirtualLinkedSeparator wrapping the original's separator under a new separator ID, plus
        /// a new tree node that refers to the original node. Both casts throw InvalidCastException
        /// for other separator or node implementations.
        /// </summary>
        public CVirtualLinkedSeparatorTreeNode addVirtualLinkedSeparator(ITV4DirectoryTreeNode a_parentDirTreeNode, IBaseTreeNode a_OrgSeparatorTreeNode)
        {
            updateCurrentTables();

            CVirtualLinkedSeparator virtualSeparator = new CVirtualLinkedSeparator(m_database, (CTV4Separator)a_OrgSeparatorTreeNode.treeItemSeparator);
            int nSeparatorID = m_nNextVirSeparatorID;
            m_nNextVirSeparatorID++;
            
            m_virtualSeparatorDict.Add(virtualSeparator, nSeparatorID);
            m_database.separatorTable.separators.Add(nSeparatorID, virtualSeparator);

            int nTreeNodeID = m_nNextVirTreeNodeID;
            m_nNextVirTreeNodeID++;
            CVirtualLinkedSeparatorTreeNode virTreeNode = new CVirtualLinkedSeparatorTreeNode(nTreeNodeID, a_parentDirTreeNode.id, nSeparatorID, (CTV4SeparatorTreeNode) a_OrgSeparatorTreeNode, m_database, virtualSeparator);
            m_database.currentTreeTable.nodeDictionary.Add(nTreeNodeID, virTreeNode);
            m_database.currentTreeTable.nodeList.Add(virTreeNode);
            virTreeNode.setParentTreeNode(a_parentDirTreeNode);

            m_virtualLinkedSeparatorTreeNodeDict.Add(nTreeNodeID, virTreeNode);
            return virTreeNode;
        }
        /// <summary>
        /// Own virtual separator with its own separator ID and tree-node ID. Unlike directories, it
        /// takes no directory type, so the type filter on save applies to it only through its
        /// parent directory.
        /// </summary>
        public CVirtualSeparatorTreeNode createVirtualSeparator(string a_strName, ITV4DirectoryTreeNode a_parentDirTreeNode)
        {
            updateCurrentTables();

            CVirtualSeparator virtualSeparator = new CVirtualSeparator(m_database, a_strName);
            int nSeparatorID = m_nNextVirSeparatorID;
            m_nNextVirSeparatorID++;
            m_virtualSeparatorDict.Add(virtualSeparator, nSeparatorID);
            m_database.separatorTable.separators.Add(nSeparatorID, virtualSeparator);

            int nTreeNodeID = m_nNextVirTreeNodeID;
            m_nNextVirTreeNodeID++;
            CVirtualSeparatorTreeNode virTreeNode = new CVirtualSeparatorTreeNode(nTreeNodeID, a_parentDirTreeNode.id, nSeparatorID, m_database, virtualSeparator);
            m_database.currentTreeTable.nodeDictionary.Add(nTreeNodeID, virTreeNode);
            m_database.currentTreeTable.nodeList.Add(virTreeNode);
            virTreeNode.setParentTreeNode(a_parentDirTreeNode);

            m_virtualSeparatorTreeNodeDict.Add(nTreeNodeID, virTreeNode);
            return virTreeNode;
        }
        /// <summary>
        /// Adds only a tree node that shows an existing parameter node. No parameter-table entry
        /// and no m_virtualParameterDict entry are made, so deleting it later leaves the original
        /// parameter in place.
        /// </summary>
        public CVirtualLinkedParameterTreeNode addVirtualLinkedParameter(IBaseTreeNode a_ParentTreeNode, CTV4ParameterTreeNode a_ParameterTreeNode)
        {
            updateCurrentTables();

            //create virtual linked parameter tree node
            int nTreeNodeID = m_nNextVirTreeNodeID;
            m_nNextVirTreeNodeID++;

            CVirtualLinkedParameterTreeNode virTreeNode = new CVirtualLinkedParameterTreeNode(nTreeNodeID, a_ParentTreeNode.id, a_ParameterTreeNode, m_database);
            m_database.currentTreeTable.nodeDictionary.Add(nTreeNodeID, virTreeNode);
            m_database.currentTreeTable.nodeList.Add(virTreeNode);
            virTreeNode.setParentTreeNode(a_ParentTreeNode);

            m_virtualLinkedParameterTreeNodeDict.Add(nTreeNodeID, virTreeNode);
            return virTreeNode;
        }
        /// <summary>
        /// Resolves the directory that holds a new parameter: the parent itself when it is a
        /// directory node, otherwise the parent's parentDirectoryTreeNode. The explicit cast throws
        /// InvalidCastException when that node is not an ITV4DirectoryTreeNode, which stops
        /// creation before any ID is taken.
        /// </summary>
        private void checkParentTreeNode(IBaseTreeNode a_ParentTreeNode)
        {
            ITV4DirectoryTreeNode parentTV4DirectoryTreeNode;
            if (a_ParentTreeNode is IBaseDirectoryTreeNode)
            {
                parentTV4DirectoryTreeNode = a_ParentTreeNode as ITV4DirectoryTreeNode;
            }
            else
            {
                parentTV4DirectoryTreeNode = (ITV4DirectoryTreeNode)a_ParentTreeNode.parentDirectoryTreeNode;
            }
        }
        /// <summary>
        /// Probes upward from the desired ID until it finds a free parameter key. Example: desired
        /// 100 with 100 and 101 taken returns 102. A reloaded parameter can therefore get a
        /// different ID than the one it was saved with.
        /// </summary>
        private int getNextAvailableParameterId(int a_nDesiredParameterID)
        {
            while (m_database.currentParameterTable.parameters.ContainsKey(a_nDesiredParameterID))
            {
                a_nDesiredParameterID++;
            }
            return a_nDesiredParameterID;
        }

        //a_VirParameter can be CVirtualParameter or CVirtualParameterSet
        private CVirtualParameterTreeNode createVirtualParameterTreeNode(IBaseTreeNode a_ParentTreeNode, ITV4Parameter a_VirParameter, TTreeItemFlags a_treeItemFlags)
        {
            //create virtual parameter tree node
            int nTreeNodeID = m_nNextVirTreeNodeID;
            // Shared by all three parameter kinds. The tree node takes its own tree-node ID, while
            // the parameter already carries its parameter ID, which is passed as the node's linked
            // ID.
            m_nNextVirTreeNodeID++;

            CVirtualParameterTreeNode virTreeNode = new CVirtualParameterTreeNode(nTreeNodeID, a_ParentTreeNode.id, a_VirParameter.id, m_database, a_VirParameter, a_treeItemFlags);
            m_database.currentTreeTable.nodeDictionary.Add(nTreeNodeID, virTreeNode);
            m_database.currentTreeTable.nodeList.Add(virTreeNode);
            virTreeNode.setParentTreeNode(a_ParentTreeNode);

            // Registering the node here is what makes saveTreeNode write a _PARAMETER row for it.
            m_virtualParameterTreeNodeDict.Add(nTreeNodeID, virTreeNode);
            return virTreeNode;
        }
        /// <summary>
        /// Creates a value parameter and its tree node. The parent check runs first, then the ID is
        /// moved to the first free one. The parameter goes into both the private map and the
        /// parameter table under that same ID, and the returned value is the tree node, not the
        /// parameter.
        /// </summary>
        public ITV4TreeNode createVirtualValueParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment,
            string a_strEdit, string a_strUnit, double a_fMinValue, double a_fMaxValue, double a_fDefaultValue, int a_nDesiredParameterID, string a_strCommunicationID)
        {
            updateCurrentTables();
            checkParentTreeNode(a_ParentTreeNode);
            // The parameter is built with the adjusted ID, so the private map and the parameter
            // table below agree on the key.
            a_nDesiredParameterID = getNextAvailableParameterId(a_nDesiredParameterID);

            //create virtual parameter
            CVirtualValueParameter virtualValueParameter = new CVirtualValueParameter(a_nDesiredParameterID, (CBaseParameterTable) m_database.currentParameterTable, a_strName, a_strShortName, a_strComment, a_strEdit, a_strUnit, a_fMinValue, a_fMaxValue, a_fDefaultValue, a_strCommunicationID);
            m_virtualParameterDict.Add(virtualValueParameter, virtualValueParameter.id);
            m_database.currentParameterTable.parameters.Add(virtualValueParameter.id, virtualValueParameter);

            CVirtualParameterTreeNode virParameterTreeNode = createVirtualParameterTreeNode(a_ParentTreeNode, virtualValueParameter, a_treeItemFlags);

            return virParameterTreeNode;
        }
        /// <summary>
        /// Same sequence as createVirtualValueParameter; the combo options list is passed through
        /// unchanged, and there is no edit-format argument.
        /// </summary>
        public ITV4TreeNode createVirtualComboParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment,
            string a_strUnit, double a_fMinValue, double a_fMaxValue, double a_fDefaultValue, int a_nDesiredParameterID, string a_strCommunicationID, IList<CVirtualComboEntry> a_ComboOptions)
        {
            updateCurrentTables();
            checkParentTreeNode(a_ParentTreeNode);
            a_nDesiredParameterID = getNextAvailableParameterId(a_nDesiredParameterID);

            //create virtual parameter
            CVirtualComboParameter virtualComboParameter = new CVirtualComboParameter(a_nDesiredParameterID, (CBaseParameterTable)m_database.currentParameterTable, a_strName, a_strShortName, a_strComment, a_strUnit, a_fMinValue, a_fMaxValue, a_fDefaultValue, a_strCommunicationID, a_ComboOptions);
            m_virtualParameterDict.Add(virtualComboParameter, virtualComboParameter.id);
            m_database.currentParameterTable.parameters.Add(virtualComboParameter.id, virtualComboParameter);

            CVirtualParameterTreeNode virParameterTreeNode = createVirtualParameterTreeNode(a_ParentTreeNode, virtualComboParameter, a_treeItemFlags);

            return virParameterTreeNode;
        }
        /// <summary>
        /// Same sequence again; the default value is kept as a string, and the maximum byte length
        /// is saved later in the Edit column.
        /// </summary>
        public ITV4TreeNode createVirtualStringParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment,
            string a_strUnit, double a_fMinValue, double a_fMaxValue, string a_strDefaultValue, int a_nDesiredParameterID, string a_strCommunicationID, int a_maxStringByteLength)
        {
            updateCurrentTables();
            checkParentTreeNode(a_ParentTreeNode);
            a_nDesiredParameterID = getNextAvailableParameterId(a_nDesiredParameterID);

            //create virtual parameter
            CVirtualStringParameter virtualstringParameter = new CVirtualStringParameter(a_nDesiredParameterID, (CBaseParameterTable)m_database.currentParameterTable, a_strName, a_strShortName, a_strComment, a_strUnit, a_fMinValue, a_fMaxValue, a_strDefaultValue, a_strCommunicationID, a_maxStringByteLength);
            m_virtualParameterDict.Add(virtualstringParameter, virtualstringParameter.id);
            m_database.currentParameterTable.parameters.Add(virtualstringParameter.id, virtualstringParameter);

            CVirtualParameterTreeNode virParameterTreeNode = createVirtualParameterTreeNode(a_ParentTreeNode, virtualstringParameter, a_treeItemFlags);

            return virParameterTreeNode;
        }
        /// <summary>
        /// Recomputes derived tree state after structural changes: the parameter lookup of the
        /// current tree table, then the invalid and error-message counters starting at the node
        /// with ID 0. That node must exist and be a CDirectoryTreeNode, or the indexer or cast
        /// throws. The view is notified only when a change manager is set.
        /// </summary>
        public void rebuildTreeFlags()
        {
            //rebuild tree item flags
            ((CBaseTreeTable)m_database.currentTreeTable).rebuildParameterLookupDictionary(m_database.currentParameterTable);
            ((CDirectoryTreeNode)m_database.currentTreeTable.nodeDictionary[0]).rebuildInvalidCounter();
            ((CDirectoryTreeNode)m_database.currentTreeTable.nodeDictionary[0]).rebuildErrorMessageCounter();

            //inform correct view
            if (m_database.viewChangeManager != null)
            {
                m_database.viewChangeManager.signalChangedDatabase();
            }
        }
        /// <summary>
        /// Removes every virtual item this instance knows of, category by category. It first
        /// deletes the directory, separator or parameter table entries, then each tree node from
        /// its parent's children and from nodeDictionary, and clears the private maps as it goes.
        /// nodeList is trimmed at the end, and afterwards the counters are reseeded and flags
        /// rebuilt.
        /// </summary>
        public void clearAll()
        {
            if (m_currentTreeTable == null)
            {
                return;
            }
            if (m_currentParameterTable == null)
            {
                return;
            }

            //Remove all virtual directories
            foreach (int nDirectoryID in m_virtualDirectoryDict.Values)
            {
                m_database.directoryTable.directories.Remove(nDirectoryID);
            }
            m_virtualDirectoryDict.Clear();
            foreach (int nTreeNodeID in m_virtualDirectoryTreeNodeDict.Keys)
            {
                // Uses the indexer, so a node that is already gone from nodeDictionary throws
                // KeyNotFoundException; the delete methods keep the private maps in step with
                // nodeDictionary to avoid this.
                IBaseTreeNode treeNode = m_currentTreeTable.nodeDictionary[nTreeNodeID];
                treeNode.parentTreeNode.childNodes.Remove(treeNode);
                m_currentTreeTable.nodeDictionary.Remove(nTreeNodeID);
            }
            m_virtualDirectoryTreeNodeDict.Clear();
            foreach (int nTreeNodeID in m_virtualLinkedDirectoryTreeNodeDict.Keys)
            {
                IBaseTreeNode treeNode = m_currentTreeTable.nodeDictionary[nTreeNodeID];
                treeNode.parentTreeNode.childNodes.Remove(treeNode);
                m_currentTreeTable.nodeDictionary.Remove(nTreeNodeID);
            }
            m_virtualLinkedDirectoryTreeNodeDict.Clear();

            //Remove all virtual separators
            foreach (int nSeparatorID in m_virtualSeparatorDict.Values)
            {
                m_database.separatorTable.separators.Remove(nSeparatorID);
            }
            m_virtualSeparatorDict.Clear();
            foreach (int nTreeNodeID in m_virtualSeparatorTreeNodeDict.Keys)
            {
                IBaseTreeNode treeNode = m_currentTreeTable.nodeDictionary[nTreeNodeID];
                treeNode.parentTreeNode.childNodes.Remove(treeNode);
                m_currentTreeTable.nodeDictionary.Remove(nTreeNodeID);
            }
            m_virtualSeparatorTreeNodeDict.Clear();
            foreach (int nTreeNodeID in m_virtualLinkedSeparatorTreeNodeDict.Keys)
            {
                IBaseTreeNode treeNode = m_currentTreeTable.nodeDictionary[nTreeNodeID];
                treeNode.parentTreeNode.childNodes.Remove(treeNode);
                m_currentTreeTable.nodeDictionary.Remove(nTreeNodeID);
            }
            m_virtualLinkedSeparatorTreeNodeDict.Clear();

            //Remove all virtual parameters
            foreach (int nParameterID in m_virtualParameterDict.Values)
            {
                // Linked parameters own no parameter entry, so only own virtual parameters are
                // removed from the parameter table here.
                m_currentParameterTable.parameters.Remove(nParameterID);
            }
            m_virtualParameterDict.Clear();
            foreach (int nTreeNodeID in m_virtualParameterTreeNodeDict.Keys)
            {
                IBaseTreeNode treeNode = m_currentTreeTable.nodeDictionary[nTreeNodeID];
                treeNode.parentTreeNode.childNodes.Remove(treeNode);
                m_currentTreeTable.nodeDictionary.Remove(nTreeNodeID);
            }
            m_virtualParameterTreeNodeDict.Clear();
            foreach (int nTreeNodeID in m_virtualLinkedParameterTreeNodeDict.Keys)
            {
                IBaseTreeNode treeNode = m_currentTreeTable.nodeDictionary[nTreeNodeID];
                treeNode.parentTreeNode.childNodes.Remove(treeNode);
                m_currentTreeTable.nodeDictionary.Remove(nTreeNodeID);
            }
            m_virtualLinkedParameterTreeNodeDict.Clear();

            //move parent directory to top of list again
            while ((m_currentTreeTable.nodeList[m_currentTreeTable.nodeList.Count - 1] is CVirtualDirectoryTreeNode)
                || (m_currentTreeTable.nodeList[m_currentTreeTable.nodeList.Count - 1] is CVirtualLinkedParameterTreeNode)
                || (m_currentTreeTable.nodeList[m_currentTreeTable.nodeList.Count - 1] is CVirtualLinkedDirectoryTreeNode)
                || (m_currentTreeTable.nodeList[m_currentTreeTable.nodeList.Count - 1] is CVirtualSeparatorTreeNode)
                || (m_currentTreeTable.nodeList[m_currentTreeTable.nodeList.Count - 1] is CVirtualLinkedSeparatorTreeNode)
                || (m_currentTreeTable.nodeList[m_currentTreeTable.nodeList.Count - 1] is CVirtualParameterTreeNode))
            {
                // Pops nodes from the end of nodeList while the last one is of a virtual class.
                // Every create and add method appends, so virtual nodes sit after the predefined
                // ones and all of them are popped before the loop hits a predefined node.
                m_currentTreeTable.nodeList.RemoveAt(m_currentTreeTable.nodeList.Count - 1);
            }
            // Reseeding after removal makes the next created items reuse IDs starting just above
            // the remaining predefined keys.
            detectNextVirDirectoryID();
            detectNextVirSeparatorID();
            detectNextVirTreeNodeID();
            rebuildTreeFlags();
        }

        /// <summary>
        /// Deletes a virtual parameter node together with any descendants, collecting every removed
        /// node so nodeList is updated in a single removeSet call, then rebuilds flags and notifies
        /// the view.
        /// </summary>
        public void deleteOrRemoveVirtualParameter(IBaseTreeNode a_virParameterTreeNode)
        {
            HashSet<IBaseTreeNode> treenodesToDelete = new HashSet<IBaseTreeNode>();
            deleteOrRemoveTreeNodeWithChilds(a_virParameterTreeNode, treenodesToDelete);
            m_database.currentTreeTable.nodeList.removeSet(treenodesToDelete);
            rebuildTreeFlags();
        }

        /// <summary>
        /// Anything that is not a CVirtualParameterTreeNode is cast to the linked type, so passing
        /// a predefined parameter node throws InvalidCastException.
        /// </summary>
        void deleteOrRemoveVirtualParameterInternal(IBaseTreeNode a_virParameterTreeNode)
        {
            if (a_virParameterTreeNode is CVirtualParameterTreeNode)
            {
                deleteVirtualParameterInternal((CVirtualParameterTreeNode)a_virParameterTreeNode);
            }
            else
            {
                removeVirtualLinkedParameterInternal((CVirtualLinkedParameterTreeNode)a_virParameterTreeNode);
            }
        }
        /// <summary>
        /// Removes the node from its private map and from nodeDictionary, then the parameter from
        /// the parameter table, using the ID stored for it in m_virtualParameterDict. That lookup
        /// throws KeyNotFoundException for a parameter not created through this instance.
        /// </summary>
        void deleteVirtualParameterInternal(CVirtualParameterTreeNode a_VirtualParameterTreeNode)
        {
            m_virtualParameterTreeNodeDict.Remove(a_VirtualParameterTreeNode.id);
            m_database.currentTreeTable.nodeDictionary.Remove(a_VirtualParameterTreeNode.id);
            m_database.currentParameterTable.parameters.Remove(m_virtualParameterDict[(ITV4Parameter)a_VirtualParameterTreeNode.treeItemParameter]);

            a_VirtualParameterTreeNode.parentTreeNode.childNodes.Remove(a_VirtualParameterTreeNode);
        }
        /// <summary>
        /// A linked parameter owns only its tree node, so the original parameter and its node are
        /// left untouched.
        /// </summary>
        void removeVirtualLinkedParameterInternal(CVirtualLinkedParameterTreeNode a_virParameterTreeNode)
        {
            m_virtualLinkedParameterTreeNodeDict.Remove(a_virParameterTreeNode.id);
            m_database.currentTreeTable.nodeDictionary.Remove(a_virParameterTreeNode.id);

            a_virParameterTreeNode.parentTreeNode.childNodes.Remove(a_virParameterTreeNode);
        }

        /// <summary>
        /// As with parameters, any non-own directory node is cast to the linked type, and a
        /// predefined directory throws InvalidCastException.
        /// </summary>
        void deleteOrRemoveVirtualDirectoryInternal(ITV4DirectoryTreeNode a_virDirectoryTreeNode)
        {
            if (a_virDirectoryTreeNode is CVirtualDirectoryTreeNode)
            {
                deleteVirtualDirectoryInternal((CVirtualDirectoryTreeNode)a_virDirectoryTreeNode);
            }
            else
            {
                removeVirtualLinkedDirectoryInternal((CVirtualLinkedDirectoryTreeNode)a_virDirectoryTreeNode);
            }
        }
        /// <summary>
        /// The linked directory's object is cast to CVirtualDirectory because
        /// addVirtualLinkedDirectory stored it in the same directory map, and that map supplies the
        /// directoryTable key to remove.
        /// </summary>
        void removeVirtualLinkedDirectoryInternal(CVirtualLinkedDirectoryTreeNode a_VirtualLinkedDirectoryTreeNode)
        {
            m_virtualLinkedDirectoryTreeNodeDict.Remove(a_VirtualLinkedDirectoryTreeNode.id);
            m_database.currentTreeTable.nodeDictionary.Remove(a_VirtualLinkedDirectoryTreeNode.id);

            m_database.directoryTable.directories.Remove(m_virtualDirectoryDict[(CVirtualDirectory)a_VirtualLinkedDirectoryTreeNode.treeItemDirectory]);

            a_VirtualLinkedDirectoryTreeNode.parentTreeNode.childNodes.Remove(a_VirtualLinkedDirectoryTreeNode);
        }
        /// <summary>
        /// Removes an own virtual directory's node and its directoryTable entry. Its children must
        /// already be gone, which deleteOrRemoveTreeNodeWithChilds ensures by recursing first.
        /// </summary>
        void deleteVirtualDirectoryInternal(CVirtualDirectoryTreeNode a_VirtualDirectoryTreeNode)
        {
            m_virtualDirectoryTreeNodeDict.Remove(a_VirtualDirectoryTreeNode.id);
            m_database.currentTreeTable.nodeDictionary.Remove(a_VirtualDirectoryTreeNode.id);

            m_database.directoryTable.directories.Remove(m_virtualDirectoryDict[(CVirtualDirectory)a_VirtualDirectoryTreeNode.treeItemDirectory]);

            a_VirtualDirectoryTreeNode.parentTreeNode.childNodes.Remove(a_VirtualDirectoryTreeNode);
        }
        /// <summary>
        /// Entry point for deleting a virtual directory subtree; the recursion handles the maps,
        /// nodeDictionary and child lists, and this method then removes the collected nodes from
        /// nodeList in one step.
        /// </summary>
        public void deleteOrRemoveVirtualDirectory(ITV4DirectoryTreeNode a_virDirectoryTreeNode)
        {
            //We first need to add all trees to delete to a dictionary
            HashSet<IBaseTreeNode> treenodesToDelete = new HashSet<IBaseTreeNode>();
            deleteOrRemoveTreeNodeWithChilds(a_virDirectoryTreeNode, treenodesToDelete);
            m_database.currentTreeTable.nodeList.removeSet(treenodesToDelete);

            //rebuild tree flags
            rebuildTreeFlags();
        }

        /// <summary>
        /// Post-order delete: children go first. The loop keeps taking childNodes[0] because each
        /// internal delete removes that child from this node's childNodes, so the list shrinks on
        /// every pass; a foreach would fail on the modified list. Item types other than directory,
        /// parameter or separator throw ArgumentException.
        /// </summary>
        void deleteOrRemoveTreeNodeWithChilds(IBaseTreeNode a_treeNode, HashSet<IBaseTreeNode> a_treenodesToDelete)
        {
            //delete all children recursivly
            for (; a_treeNode.childNodes.Count > 0; )
            {
                deleteOrRemoveTreeNodeWithChilds(a_treeNode.childNodes[0], a_treenodesToDelete);
            }

            //delete this tree
            switch (a_treeNode.treeItemType)
            {
                case TTreeItemTypes.Directory:
                    deleteOrRemoveVirtualDirectoryInternal((ITV4DirectoryTreeNode)a_treeNode);
                    break;
                case TTreeItemTypes.Parameter:
                    deleteOrRemoveVirtualParameterInternal(a_treeNode);
                    break;
                case TTreeItemTypes.Separator:
                    deleteOrRemoveVirtualSeparatorInternal(a_treeNode);
                    break;
                default:
                    throw new ArgumentException();
            }

            // A node is added only after its subtree, so the set passed to removeSet holds the
            // whole subtree.
            a_treenodesToDelete.Add(a_treeNode);
        }

        /// <summary>
        /// Separators are handled without recursion: their node is removed from nodeList directly,
        /// and flags are rebuilt afterwards.
        /// </summary>
        public void deleteOrRemoveVirtualSeparator(IBaseTreeNode a_virSepTreeNode)
        {
            deleteOrRemoveVirtualSeparatorInternal(a_virSepTreeNode);
            m_database.currentTreeTable.nodeList.Remove(a_virSepTreeNode);
            rebuildTreeFlags();
        }

        /// <summary>
        /// Same dispatch as for directories; a predefined separator node throws
        /// InvalidCastException in the linked-type cast.
        /// </summary>
        void deleteOrRemoveVirtualSeparatorInternal(IBaseTreeNode a_SepTreeNode)
        {
            if (a_SepTreeNode is CVirtualSeparatorTreeNode)
            {
                deleteVirtualSeparatorInternal((CVirtualSeparatorTreeNode)a_SepTreeNode);
            }
            else
            {
                removeVirtualLinkedSeparatorInternal((CVirtualLinkedSeparatorTreeNode)a_SepTreeNode);
            }
        }
        void removeVirtualLinkedSeparatorInternal(CVirtualLinkedSeparatorTreeNode a_VirtualLinkedSeparatorTreeNode)
        {
            m_virtualLinkedSeparatorTreeNodeDict.Remove(a_VirtualLinkedSeparatorTreeNode.id);
            m_database.currentTreeTable.nodeDictionary.Remove(a_VirtualLinkedSeparatorTreeNode.id);
            
            // The double cast reaches the map key type: the linked separator was stored in the
            // separator map, whose key type is CVirtualSeparator.
            m_database.separatorTable.separators.Remove(m_virtualSeparatorDict[(CVirtualSeparator)(CVirtualLinkedSeparator)a_VirtualLinkedSeparatorTreeNode.treeItemSeparator]);

            a_VirtualLinkedSeparatorTreeNode.parentTreeNode.childNodes.Remove(a_VirtualLinkedSeparatorTreeNode);
        }
        /// <summary>
        /// Removes an own virtual separator's node, its separatorTable entry (found through the
        /// separator map) and its place among the parent's children.
        /// </summary>
        void deleteVirtualSeparatorInternal(CVirtualSeparatorTreeNode a_VirtualSeparatorTreeNode)
        {
            m_virtualSeparatorTreeNodeDict.Remove(a_VirtualSeparatorTreeNode.id);
            m_database.currentTreeTable.nodeDictionary.Remove(a_VirtualSeparatorTreeNode.id);

            m_database.separatorTable.separators.Remove(m_virtualSeparatorDict[(CVirtualSeparator)a_VirtualSeparatorTreeNode.treeItemSeparator]);

            a_VirtualSeparatorTreeNode.parentTreeNode.childNodes.Remove(a_VirtualSeparatorTreeNode);
        }

        /// <summary>
        /// Moves each listed node, in list order, to just before the target, or to the end when the
        /// target is null. Example: nodes A and B with target T: A is placed before T, then B
        /// before T, giving A, B, T, so the given order is kept. Only the view is notified; flags
        /// are not rebuilt.
        /// </summary>
        public void reorderVirtualTreeNodes(IList<IBaseTreeNode> a_VirtualTreeNodes, IBaseTreeNode a_InsertAtVirtualTreeNode)
        {
            //a_InsertAtVirtualTreeNode may be null to append node at end
            foreach (IBaseTreeNode treeNode in a_VirtualTreeNodes)
            {
                reorderVirtualTreeNode(treeNode, a_InsertAtVirtualTreeNode);
            }

            if (m_database.viewChangeManager != null)
            {
                m_database.viewChangeManager.signalChangedDatabase();
            }
        }

        private void reorderVirtualTreeNode(IBaseTreeNode a_nodeToMove, IBaseTreeNode a_InsertAtVirtualTreeNode)
        {
            // Moving a node onto itself would remove the target before its index is looked up.
            if (a_nodeToMove == a_InsertAtVirtualTreeNode)
            {
                //Do not move tree before itself
                return;
            }

            //remove from old position in treeNodes list
            m_database.currentTreeTable.nodeList.Remove(a_nodeToMove);

            //insert at new position in treeNodes list
            if (a_InsertAtVirtualTreeNode == null)
            {
                m_database.currentTreeTable.nodeList.Add(a_nodeToMove);
            }
            else
            {
                // The index is read after the moving node was removed, so it points at the
                // target's current slot. A target that is not in nodeList gives -1, and Insert
                // then throws ArgumentOutOfRangeException.
                m_database.currentTreeTable.nodeList.Insert(m_database.currentTreeTable.nodeList.IndexOf(a_InsertAtVirtualTreeNode), a_nodeToMove);
            }

            //change position in parent node
            if (a_InsertAtVirtualTreeNode != null)
            {
                // Child order changes only when both nodes share a parent; with different parents
                // only nodeList order changes, and the node stays under its old parent.
                if (a_nodeToMove.parentTreeNode == a_InsertAtVirtualTreeNode.parentTreeNode)
                {
                    //should be in same parent - reorder childs
                    a_nodeToMove.parentTreeNode.childNodes.Remove(a_nodeToMove);
                    // Index taken after removal. Example: children X, M, Y, T and M moves before
                    // T: removal gives X, Y, T, T is at 2, and inserting there gives X, Y, M, T.
                    int nChildPosition = a_nodeToMove.parentTreeNode.childNodes.IndexOf(a_InsertAtVirtualTreeNode);
                    a_nodeToMove.parentTreeNode.childNodes.Insert(nChildPosition, a_nodeToMove);
                }
            }
            else
            {
                //move child at end of child list
                a_nodeToMove.parentTreeNode.childNodes.Remove(a_nodeToMove);
                // With no target the node becomes the last child of its own parent, matching the
                // append to nodeList above.
                a_nodeToMove.parentTreeNode.childNodes.Add(a_nodeToMove);
            }
        }

        /// <summary>
        /// Writes the whole tree, predefined and virtual nodes alike, for one directory type into
        /// new _TREE, language, info and parameter tables. Only the root's directory children of
        /// that type are walked. The info row stores the module key and current version number that
        /// loading later requires to match exactly.
        /// </summary>
        public void saveVirtualTreeToDataset(CTurboDataSet a_dataset, IDirectoryType a_dirType)
        {
            //Save content of tree to some tables (directories are also saved here)
            //save parameters to parametertable

            CTurboDataTable treeTable = new CTurboDataTable("_TREE");
            treeTable.addColumn("ID");
            treeTable.addColumn("SortID");
            treeTable.addColumn("ParentID");
            treeTable.addColumn("LinkedID");
            treeTable.addColumn("LinkedType");
            treeTable.addColumn("FullNameD");
            CTurboDataTable directoryLanguageTable = new CTurboDataTable("_DIRECTORY_LANGUAGE");
            directoryLanguageTable.addColumn("ID");
            CTurboDataTable separatorLanguageTable = new CTurboDataTable("_SEPARATOR_LANGUAGE");
            separatorLanguageTable.addColumn("ID");
            CTurboDataTable treeInfoTable = new CTurboDataTable("_TREE_INFOTABLE");
            treeInfoTable.addColumn("ModuleKey");
            treeInfoTable.addColumn("ModuleVersion");
            treeInfoTable.addRow(new string[] { m_database.moduleKey, m_database.versionTable.currentVersionNr.ToString() });
            CTurboDataTable parameterTable = new CTurboDataTable("_PARAMETER");
            parameterTable.addColumn("ID");
            parameterTable.addColumn("Name");
            parameterTable.addColumn("Class");
            parameterTable.addColumn("TreeItemFlags");
            parameterTable.addColumn("ShortName");
            parameterTable.addColumn("Comment");
            parameterTable.addColumn("Edit");
            parameterTable.addColumn("Unit");
            parameterTable.addColumn("Range");
            parameterTable.addColumn("Default");
            parameterTable.addColumn("commID");

            // Running counter passed by ref through the recursion, so SortID follows visit order
            // across all subtrees.
            int nSortID = 0;
            foreach (IBaseTreeNode treenode in ((IBaseTreeNode)m_database.currentTreeTable.rootNode).childNodes)
            {
                if (treenode.treeItemType == TTreeItemTypes.Directory)
                {
                    saveTreeNodeIncludingChildren(a_dataset, a_dirType, treenode, treeTable, directoryLanguageTable, separatorLanguageTable, parameterTable, ref nSortID);
                }
            }

            //sort id depends on sorting so we first have to sort and then add to result dataset
            treeTable.sort(COLUMN_TREE_SORT_ID);
            // Language rows are added during the walk and are sorted by their ID column before the
            // tables go into the dataset.
            directoryLanguageTable.sort(COLUMN_LANGUAGE_INDEX_ID);
            separatorLanguageTable.sort(COLUMN_LANGUAGE_INDEX_ID);

            a_dataset.addTable(treeTable);
            a_dataset.addTable(directoryLanguageTable);
            a_dataset.addTable(separatorLanguageTable);
            a_dataset.addTable(treeInfoTable);
            // _PARAMETER is added only when at least one own virtual parameter was saved; the
            // other four tables are always added.
            if (parameterTable.rowCount > 0)
            {
                a_dataset.addTable(parameterTable);
            }
        }
        /// <summary>
        /// A directory whose type differs from the requested one is skipped together with its whole
        /// subtree. Other nodes are always written. Writing a node before its children gives
        /// parents lower SortIDs than their descendants, which loading needs to create parents
        /// first.
        /// </summary>
        private void saveTreeNodeIncludingChildren(CTurboDataSet a_dataset, IDirectoryType a_dirType, IBaseTreeNode a_baseTreeNode, CTurboDataTable a_treeTable, CTurboDataTable a_directoryLanguageTable, CTurboDataTable a_separatorLanguageTable, CTurboDataTable a_parameterTable, ref int a_nSortID)
        {
            if (a_baseTreeNode.treeItemType == TTreeItemTypes.Directory)
            {
                if (((ITV4DirectoryTreeNode)a_baseTreeNode).directoryType != a_dirType)
                {
                    return;
                }
            }
            saveTreeNode(a_dataset, a_baseTreeNode, a_treeTable, a_directoryLanguageTable, a_separatorLanguageTable, a_parameterTable, ref a_nSortID);

            foreach (IBaseTreeNode childTreeNode in a_baseTreeNode.childNodes)
            {
                saveTreeNodeIncludingChildren(a_dataset, a_dirType, childTreeNode, a_treeTable, a_directoryLanguageTable, a_separatorLanguageTable, a_parameterTable, ref a_nSortID);
            }
        }
        /// <summary>
        /// Writes one _TREE row. LinkedID depends on the node's category: the original node's ID
        /// for linked items, the parameter ID for own parameters, and the node's own ID for own
        /// directories and separators. Predefined nodes match no map, so their LinkedID stays null.
        /// </summary>
        private void saveTreeNode(CTurboDataSet a_dataset, IBaseTreeNode a_baseTreeNode, CTurboDataTable a_treeTable, CTurboDataTable a_directoryLanguageTable, CTurboDataTable a_separatorLanguageTable, CTurboDataTable a_parameterTable, ref int a_nSortID)
        {
            string[] strRow = new string[6];
            strRow[COLUMN_TREE_ID] = a_baseTreeNode.id.ToString();
            strRow[COLUMN_TREE_SORT_ID] = a_nSortID.ToString();
            // Every saved node lies below the root, so parentTreeNode is set here.
            strRow[COLUMN_TREE_PARENT_ID] = a_baseTreeNode.parentTreeNode.id.ToString();
            if (m_virtualLinkedParameterTreeNodeDict.ContainsKey(a_baseTreeNode.id))
            {
                CVirtualLinkedParameterTreeNode treeNode = (CVirtualLinkedParameterTreeNode)a_baseTreeNode;
                strRow[COLUMN_TREE_LINKED_ID] = treeNode.linkedTreeNode.id.ToString();
            }
            if (m_virtualParameterTreeNodeDict.ContainsKey(a_baseTreeNode.id))
            {
                ITV4Parameter parameter = (ITV4Parameter)a_baseTreeNode.treeItemParameter;
                // The stored map value is the parameter's own id, so this matches the ID column
                // that saveParameter writes and that loading searches.
                strRow[COLUMN_TREE_LINKED_ID] = m_virtualParameterDict[parameter].ToString();

                //Save new parameter to parametertable
                saveParameter(a_dataset, a_parameterTable, (CVirtualParameterTreeNode)a_baseTreeNode);
            }
            if (m_virtualLinkedDirectoryTreeNodeDict.ContainsKey(a_baseTreeNode.id))
            {
                CVirtualLinkedDirectoryTreeNode treeNode = (CVirtualLinkedDirectoryTreeNode)a_baseTreeNode;
                strRow[COLUMN_TREE_LINKED_ID] = treeNode.linkedTreeNode.id.ToString();

                CVirtualDirectory virDirectory = (CVirtualDirectory)a_baseTreeNode.treeItemDirectory;
                //add directory to language directory table
                a_directoryLanguageTable.addRow(new string[] { strRow[COLUMN_TREE_LINKED_ID] });
                saveLanguageDict(a_directoryLanguageTable, virDirectory.languageDict);
            }
            if (m_virtualDirectoryTreeNodeDict.ContainsKey(a_baseTreeNode.id))
            {
                CVirtualDirectory virDirectory = (CVirtualDirectory)a_baseTreeNode.treeItemDirectory;
                // Keyed by its own tree-node ID: linked rows use the original's tree-node ID, so a
                // directory ID here could name the same language row.
                strRow[COLUMN_TREE_LINKED_ID] = a_baseTreeNode.id.ToString();
                //add directory to language directory table
                a_directoryLanguageTable.addRow(new string[] { strRow[COLUMN_TREE_LINKED_ID] });
                saveLanguageDict(a_directoryLanguageTable, virDirectory.languageDict);
            }

            if (m_virtualLinkedSeparatorTreeNodeDict.ContainsKey(a_baseTreeNode.id))
            {
                CVirtualSeparator virSeparator = (CVirtualSeparator)a_baseTreeNode.treeItemSeparator;
                CVirtualLinkedSeparatorTreeNode treeNode = (CVirtualLinkedSeparatorTreeNode)a_baseTreeNode;
                strRow[COLUMN_TREE_LINKED_ID] = treeNode.linkedTreeNode.id.ToString();

                //add separator to language separator table
                a_separatorLanguageTable.addRow(new string[] { strRow[COLUMN_TREE_LINKED_ID] });
                saveLanguageDict(a_separatorLanguageTable, virSeparator.languageDict);
            }
            if (m_virtualSeparatorTreeNodeDict.ContainsKey(a_baseTreeNode.id))
            {
                CVirtualSeparator virSeparator = (CVirtualSeparator)a_baseTreeNode.treeItemSeparator;
                // Own tree-node ID, for the same reason as own virtual directories.
                strRow[COLUMN_TREE_LINKED_ID] = a_baseTreeNode.id.ToString();
                //add separator to language separator table
                a_separatorLanguageTable.addRow(new string[] { strRow[COLUMN_TREE_LINKED_ID] });
                saveLanguageDict(a_separatorLanguageTable, virSeparator.languageDict);
            }

            // Loading switches on this class name, so renaming a virtual node class makes saved
            // trees with that name load nothing for those rows.
            strRow[COLUMN_TREE_LINKED_TYPE] = a_baseTreeNode.GetType().Name;
            
            strRow[COLUMN_TREE_FULLNAMED] = ((ITV4TreeNode)a_baseTreeNode).fullName;

            a_treeTable.addRow(strRow);

            // Incremented after every row, so SortIDs are 0, 1, 2 and so on in preorder.
            a_nSortID++;
        }
        /// <summary>
        /// Writes one _PARAMETER row. The Edit column holds the format conversion for value
        /// parameters, the maximum byte length for string parameters, and, for combo parameters,
        /// the name returned by saveToDataSet, which writes the options into the dataset. Range and
        /// default are stored as strings and parsed back on load; an unknown parameter class throws
        /// NotImplementedException.
        /// </summary>
        void saveParameter(CTurboDataSet a_dataset, CTurboDataTable a_parameterTable, CVirtualParameterTreeNode a_parameterTreeNode)
        {
            // Eleven slots, one per _PARAMETER column, indexed by the COLUMN_PARAMETER constants.
            string[] strLine = new string[11];
            ITV4Parameter par = a_parameterTreeNode.treeItemParameter as ITV4Parameter;
            strLine[COLUMN_PARAMETER_ID] = par.id.ToString();
            strLine[COLUMN_PARAMETER_NAME] = par.name;

            var basePar = a_parameterTreeNode.treeItemParameter;
            switch (basePar)
            {
                case CVirtualValueParameter valueParam:
                    strLine[COLUMN_PARAMETER_CLASS] = "Value";
                    strLine[COLUMN_PARAMETER_EDIT] = valueParam.formatConversion;
                    break;
                case CVirtualStringParameter stringParam:
                    strLine[COLUMN_PARAMETER_CLASS] = "String";
                    strLine[COLUMN_PARAMETER_EDIT] = stringParam.maxStringByteLength.ToString();
                    break;
                case CVirtualComboParameter comboParam:
                    string comboOptionsDataSetTable = comboParam.comboOptions.saveToDataSet(a_dataset, comboParam);
                    strLine[COLUMN_PARAMETER_CLASS] = "Combo";
                    strLine[COLUMN_PARAMETER_EDIT] = comboOptionsDataSetTable;
                    break;
                default:
                    throw new NotImplementedException("Unknown virtual parameter instance: " + a_parameterTreeNode.treeItemParameter.GetType().Name);
            }

            strLine[COLUMN_PARAMETER_TREEITEMFLAGS] = a_parameterTreeNode.treeItemFlags.ToString();
            strLine[COLUMN_PARAMETER_SHORTNAME] = par.shortName;
            strLine[COLUMN_PARAMETER_COMMENT] = par.comment;
            strLine[COLUMN_PARAMETER_UNIT] = par.unit;
            strLine[COLUMN_PARAMETER_RANGE] = par.rangeString;
            strLine[COLUMN_PARAMETER_DEFUALT] = par.defaultValue;
            strLine[COLUMN_PARAMETER_COMMID] = par.communicationItem;
            a_parameterTable.addRow(strLine);
        }
        /// <summary>
        /// Copies a language dictionary into the last row of the table, adding a column the first
        /// time a language key appears. The column set is therefore the union of all languages
        /// seen; cells a row has no value for are skipped on load when null or empty.
        /// </summary>
        void saveLanguageDict(CTurboDataTable a_Table, Dictionary<string, string> a_langDict)
        {
            int nLineID = a_Table.rowCount - 1;
            foreach (KeyValuePair<string, string> keyValuePair in a_langDict)
            {
                if (!a_Table.containsColumn(keyValuePair.Key))
                {
                    a_Table.addColumn(keyValuePair.Key);
                }
                a_Table.setItem(keyValuePair.Key, nLineID, keyValuePair.Value);
            }
        }
        /// <summary>
        /// Rebuilds saved virtual items under the current tree. treeNodeDict maps each saved
        /// tree-node ID to the ID of the node created for it, so later rows whose parent was also
        /// virtual can find that parent.
        /// </summary>
        public void loadVirtualTreeFromDataset(CTurboDataSet a_dataset, IDirectoryType a_directoryType)
        {
            Dictionary<int, int> treeNodeDict = new Dictionary<int, int>();

            CTurboDataTable treeTable = a_dataset.getTable("_TREE");
            CTurboDataTable directoryLanguageTable = a_dataset.getTable("_DIRECTORY_LANGUAGE");
            CTurboDataTable separatorLanguageTable = a_dataset.getTable("_SEPARATOR_LANGUAGE");
            CTurboDataTable treeInfoTable = a_dataset.getTable("_TREE_INFOTABLE");
            CTurboDataTable parameterTable = a_dataset.getTable("_PARAMETER");


            //Check data
            if (treeTable == null)
            {
                // The tree table and both language tables are required; a missing _PARAMETER table
                // is checked only when a parameter row is actually read.
                throw new FormatException("Invalid file format.");
            }
            if (directoryLanguageTable == null)
            {
                throw new FormatException("Invalid file format.");
            }
            if (separatorLanguageTable == null)
            {
                throw new FormatException("Invalid file format.");
            }
            if (treeTable.rowCount == 0)
            {
                // An empty tree returns before the info table and version checks, and without
                // rebuilding flags.
                return;
            }


            //Sort treetable by SortID
            if (!treeTable.containsColumn(COLUMN_TREE_NAME_ID))
            {
                throw new FormatException("Invalid file format.");
            }
            if (!treeTable.containsColumn(COLUMN_TREE_NAME_SORT_ID))
            {
                throw new FormatException("Invalid file format.");
            }
            if (!treeTable.containsColumn(COLUMN_TREE_NAME_PARENT_ID))
            {
                throw new FormatException("Invalid file format.");
            }
            if (!treeTable.containsColumn(COLUMN_TREE_NAME_LINKED_ID))
            {
                throw new FormatException("Invalid file format.");
            }
            if (!treeTable.containsColumn(COLUMN_TREE_NAME_LINKED_TYPE))
            {
                throw new FormatException("Invalid file format.");
            }

            //Check version
            if (treeInfoTable == null)
            {
                throw new FormatException("Invalid file format.");
            }
            if (!treeInfoTable.containsColumn(COLUMN_TREE_INFOTABLE_MODULE_KEY))
            {
                throw new FormatException("Invalid file format.");
            }
            if (!treeInfoTable.containsColumn(COLUMN_TREE_INFOTABLE_MODULE_VERSION))
            {
                throw new FormatException("Invalid file format.");
            }
            if (treeInfoTable.rowCount == 0)
            {
                 throw new FormatException("Invalid file format.");
            }
            string strModuleKey = treeInfoTable.getItem(COLUMN_TREE_INFOTABLE_MODULE_KEY, 0);
            // A dataset from another module throws. The message names that module when its key
            // resolves to a known one and otherwise quotes the raw key.
            if (strModuleKey != m_database.moduleKey)
            {
                var xmlFileName = CTV4ApplicationControlManager.getFullModuleKey(strModuleKey);
                if (xmlFileName != null)
                {
                    var moduleVersionInfoParser = new CVersionXMLParser(xmlFileName, CTV4LanguageManager.languageManager.currentLanguage);
                    throw new Exception(CTV4LanguageManager.languageManager.getString("strWrongModuleKeyForTree")
                        .Replace("$OTHER_MODULE_NAME$", moduleVersionInfoParser.translatedModuleName));
                }
                else
                {
                    throw new Exception(CTV4LanguageManager.languageManager.getString("strUnknownModuleKeyForTree")
                        .Replace("$DATASET_MODULE_KEY$", strModuleKey));
                }
            }
            string versionName;
            string strVersion = treeInfoTable.getItem(COLUMN_TREE_INFOTABLE_MODULE_VERSION, 0);
            // Any version difference throws. The compatibility check only chooses which message is
            // shown; a non-numeric version string makes Int32.Parse throw FormatException first.
            if (strVersion != m_database.versionTable.currentVersionNr.ToString())
            {
                int nVersionIndex = m_database.versionTable.getVersionIndexForVersionNr(Int32.Parse(strVersion));
                if (nVersionIndex < 0)
                {
                    throw new Exception(CTV4LanguageManager.languageManager.getString("strUnknownVersionOfTree")
                        .Replace("$DATASET_MODULE_VERSION$", strVersion));
                }
                versionName = m_database.versionTable.getVersionName(nVersionIndex);
                if (m_database.versionTable.isVersionCompatible(nVersionIndex, false))
                {
                    throw new Exception(CTV4LanguageManager.languageManager.getString("strTreeInCompatibleVersion")
                        .Replace("$DATASET_VERSION_NAME$", versionName));
                }
                else
                {
                    throw new Exception(CTV4LanguageManager.languageManager.getString("strTreeInIncompatibleVersion")
                        .Replace("$DATASET_VERSION_NAME$", versionName));
                }
            }

            // Sorting by SortID restores save order, in which every parent row comes before its
            // children.
            treeTable.sort(COLUMN_TREE_NAME_SORT_ID);

            for (int nLineID = 0; nLineID < treeTable.rowCount; nLineID++)
            {
                IBaseTreeNode newTreeNode = null;
                IBaseTreeNode parentTreeNode = null;
                // The parent is looked up first among nodes created in this load, then among
                // existing nodes. Rows whose parent is neither are skipped, and so are their
                // descendants, since a skipped row is never entered in treeNodeDict.
                int nParentID = Int32.Parse(treeTable.getItem(COLUMN_TREE_NAME_PARENT_ID, nLineID));
                if (treeNodeDict.ContainsKey(nParentID))
                {
                    //created before
                    parentTreeNode = m_database.currentTreeTable.nodeDictionary[treeNodeDict[nParentID]];
                }
                else if (m_database.currentTreeTable.nodeDictionary.ContainsKey(nParentID))
                {
                    //predefined parent node
                    parentTreeNode = m_database.currentTreeTable.nodeDictionary[nParentID];
                }
                else
                {
                    //no node to create - skip this line
                    continue;
                }

                // An empty or non-numeric LinkedID leaves nLinkedID at 0.
                Int32.TryParse(treeTable.getItem(COLUMN_TREE_NAME_LINKED_ID, nLineID), out int nLinkedID);

                // Predefined nodes (saved with an empty LinkedID) have type names that match no case,
                // so newTreeNode stays null and such rows are not recorded.
                switch (treeTable.getItem(COLUMN_TREE_NAME_LINKED_TYPE, nLineID))
                {
                    case "CVirtualDirectoryTreeNode":
                        newTreeNode = loadVirtualDirectoryTreeNode(nLinkedID, directoryLanguageTable, parentTreeNode as ITV4DirectoryTreeNode, a_directoryType);
                        break;
                    case "CVirtualParameterTreeNode":
                        newTreeNode = loadVirtualParameterTreeNode(a_dataset, nLinkedID, parameterTable, parentTreeNode);
                        break;
                    case "CVirtualLinkedDirectoryTreeNode":
                        newTreeNode = loadVirtualLinkedDirectoryTreeNode(nLinkedID, directoryLanguageTable, parentTreeNode as ITV4DirectoryTreeNode, a_directoryType);
                        break;
                    case "CVirtualLinkedParameterTreeNode":
                        newTreeNode = loadVirtualLinkedParameterTreeNode(nLinkedID, parentTreeNode);
                        break;
                    case "CVirtualSeparatorTreeNode":
                        newTreeNode = loadVirtualSeparator(nLinkedID, separatorLanguageTable, parentTreeNode as ITV4DirectoryTreeNode);
                        break;
                    case "CVirtualLinkedSeparatorTreeNode":
                        newTreeNode = loadVirtualLinkedSeparator(nLinkedID, separatorLanguageTable, parentTreeNode as ITV4DirectoryTreeNode);
                        break;
                }

                // Add throws ArgumentException if two rows carry the same saved ID.
                if (newTreeNode != null)
                {
                    //remember created tree node
                    treeNodeDict.Add(Int32.Parse(treeTable.getItem(COLUMN_TREE_NAME_ID, nLineID)), newTreeNode.id);
                }
            }

            // Rebuilding once after all rows keeps the counters and view refresh out of the loop.
            rebuildTreeFlags();
        }

        /// <summary>
        /// Finds the _PARAMETER row whose ID equals the saved LinkedID and rebuilds the parameter
        /// through the matching create method, with that ID as the desired one. Value parameters
        /// need a two-part range and a numeric default, or the row is dropped. Combo parameters
        /// keep NaN for unparsed numbers, and string parameters need an integer Edit value. An
        /// unknown class throws FormatException, and a bad TreeItemFlags value makes Enum.Parse
        /// throw.
        /// </summary>
        private IBaseTreeNode loadVirtualParameterTreeNode(CTurboDataSet a_dataset, int a_nLinkedID, CTurboDataTable a_parameterTable, IBaseTreeNode a_parentTreeNode)
        {
            if (a_parentTreeNode == null)
            {
                return null;
            }

            int nLineIndex = a_parameterTable.findRowIndex("ID", a_nLinkedID.ToString());
            if (nLineIndex < 0)
            {
                return null;
            }

            //parse range
            string strRange = a_parameterTable.getItem("Range", nLineIndex);
            // Example: "0..100" splits into "0" and "100". A range without ".." gives one part, so
            // min and max stay NaN and their parse flags stay false.
            string[] strSplitRange = strRange.Split(new string[] { ".." }, StringSplitOptions.None);
            double fMin = double.NaN;
            double fMax = double.NaN;
            bool bMinParseOk = false;
            bool bMaxParseOk = false;
            if (strSplitRange.Length == 2)
            {
                bMinParseOk = CMathHelper.tryParseDouble(strSplitRange[0], out fMin);
                bMaxParseOk = CMathHelper.tryParseDouble(strSplitRange[1], out fMax);
            }

            //parse default
            double fDefault;
            bool bDefaultParse = CMathHelper.tryParseDouble(a_parameterTable.getItem("Default", nLineIndex), out fDefault);

            switch (a_parameterTable.getItem("Class", nLineIndex))
            {
                case "Value":
                    if (strSplitRange.Length != 2 || !bMinParseOk || !bMaxParseOk || !bDefaultParse)
                    {
                        return null;
                    }

                    return createVirtualValueParameter(
                        a_parameterTable.getItem("Name", nLineIndex),
                        a_parentTreeNode,

                        (TTreeItemFlags)Enum.Parse(typeof(TTreeItemFlags), a_parameterTable.getItem("TreeItemFlags", nLineIndex)),

                        a_parameterTable.getItem("ShortName", nLineIndex),
                        a_parameterTable.getItem("Comment", nLineIndex),
                        a_parameterTable.getItem("Edit", nLineIndex),
                        a_parameterTable.getItem("Unit", nLineIndex),
                        fMin,
                        fMax,
                        fDefault,
                        a_nLinkedID,
                        a_parameterTable.getItem("commID", nLineIndex)
                    );

                case "Combo":
                    string strName = a_parameterTable.getItem("Name", nLineIndex);

                    TTreeItemFlags treeItemFlags = (TTreeItemFlags)Enum.Parse(
                        typeof(TTreeItemFlags),
                        a_parameterTable.getItem("TreeItemFlags", nLineIndex));

                    string strDataSetTableName = a_parameterTable.getItem("Edit", nLineIndex);
                    IList<CVirtualComboEntry> comboOptions = CVirtualComboEntry.loadFromDataSet(a_dataset, strDataSetTableName);

                    return createVirtualComboParameter(
                        strName,
                        a_parentTreeNode,

                        treeItemFlags,

                        a_parameterTable.getItem("ShortName", nLineIndex),
                        a_parameterTable.getItem("Comment", nLineIndex),
                        a_parameterTable.getItem("Unit", nLineIndex),
                        fMin,
                        fMax,
                        fDefault,
                        a_nLinkedID,
                        a_parameterTable.getItem("commID", nLineIndex),
                        comboOptions
                    );

                case "String":
                    int maxStringByteLength;
                    if (!int.TryParse(a_parameterTable.getItem("Edit", nLineIndex), out maxStringByteLength))
                    {
                        return null;
                    }

                    return createVirtualStringParameter(
                        a_parameterTable.getItem("Name", nLineIndex),
                        a_parentTreeNode,

                        (TTreeItemFlags)Enum.Parse(typeof(TTreeItemFlags), a_parameterTable.getItem("TreeItemFlags", nLineIndex)),

                        a_parameterTable.getItem("ShortName", nLineIndex),
                        a_parameterTable.getItem("Comment", nLineIndex),
                        a_parameterTable.getItem("Unit", nLineIndex),
                        fMin,
                        fMax,
                        a_parameterTable.getItem("Default", nLineIndex),
                        a_nLinkedID,
                        a_parameterTable.getItem("commID", nLineIndex),
                        maxStringByteLength
                    );

                default:
                    throw new FormatException("Invalid file format.");
            }
        }

        /// <summary>
        /// The target must exist in the current tree and be a separator node, or nothing is
        /// created. Language overrides come from the separator language row keyed by the original
        /// node's ID, which is the key saveTreeNode used.
        /// </summary>
        private IBaseTreeNode loadVirtualLinkedSeparator(int a_nLinkedID, CTurboDataTable a_separatorLanguageTable, ITV4DirectoryTreeNode a_parentDirTreeNode)
        {
            if (a_parentDirTreeNode == null)
            {
                return null;
            }

            if (!m_database.currentTreeTable.nodeDictionary.ContainsKey(a_nLinkedID))
            {
                //non existing id
                return null;
            }

            IBaseTreeNode orgSeparatorTreeNode = m_database.currentTreeTable.nodeDictionary[a_nLinkedID];
            if (orgSeparatorTreeNode.treeItemType != TTreeItemTypes.Separator)
            {
                //node to link to is not a separator node
                return null;
            }

            CVirtualLinkedSeparatorTreeNode virSeparatorTreeNode = addVirtualLinkedSeparator(a_parentDirTreeNode, orgSeparatorTreeNode);
            CVirtualLinkedSeparator virSeparator = (CVirtualLinkedSeparator)virSeparatorTreeNode.treeItemSeparator;
            loadLanguageDict(a_separatorLanguageTable, a_nLinkedID, virSeparator.languageDict);
            return virSeparatorTreeNode;
        }
        /// <summary>
        /// Own separators are saved under their own tree-node ID, so that saved ID finds their
        /// language row, and the new separator then gets a fresh ID.
        /// </summary>
        private IBaseTreeNode loadVirtualSeparator(int a_nLinkedID, CTurboDataTable a_separatorLanguageTable, ITV4DirectoryTreeNode a_parentDirTreeNode)
        {
            if (a_parentDirTreeNode == null)
            {
                return null;
            }

            CVirtualSeparatorTreeNode virSeparatorTreeNode = createVirtualSeparator("", a_parentDirTreeNode);
            CVirtualSeparator virSeparator = (CVirtualSeparator)virSeparatorTreeNode.treeItemSeparator;
            loadLanguageDict(a_separatorLanguageTable, a_nLinkedID, virSeparator.languageDict);
            return virSeparatorTreeNode;
        }

        /// <summary>
        /// The target must be a CTV4ParameterTreeNode; a virtual parameter node as target is
        /// rejected because it is not of that type.
        /// </summary>
        private IBaseTreeNode loadVirtualLinkedParameterTreeNode(int a_nLinkedID, IBaseTreeNode a_parentTreeNode)
        {
            if (a_parentTreeNode == null)
            {
                return null;
            }

            if (!m_database.currentTreeTable.nodeDictionary.ContainsKey(a_nLinkedID))
            {
                //non existing id
                return null;
            }

            CTV4ParameterTreeNode parTreeNode = m_database.currentTreeTable.nodeDictionary[a_nLinkedID] as CTV4ParameterTreeNode;
            if (parTreeNode == null)
            {
                return null;
            }

            return addVirtualLinkedParameter(a_parentTreeNode, parTreeNode);
        }
        /// <summary>
        /// Creates an unnamed directory and takes its texts from the directory language row
        /// matching the saved own node ID.
        /// </summary>
        private IBaseTreeNode loadVirtualDirectoryTreeNode(int a_nLinkedID, CTurboDataTable a_directoryLanguageTable, ITV4DirectoryTreeNode a_parentDirTreeNode, IDirectoryType a_directoryType)
        {
            if (a_parentDirTreeNode == null)
            {
                return null;
            }

            CVirtualDirectoryTreeNode virDirectoryTreeNode = createVirtualDirectory("", a_parentDirTreeNode, a_directoryType);
            CVirtualDirectory virDirectory = (CVirtualDirectory)virDirectoryTreeNode.treeItemDirectory;
            loadLanguageDict(a_directoryLanguageTable, a_nLinkedID, virDirectory.languageDict);
            return virDirectoryTreeNode;
        }
        /// <summary>
        /// The target must exist and be a directory node; the language row is the one keyed by the
        /// original node's ID.
        /// </summary>
        private IBaseTreeNode loadVirtualLinkedDirectoryTreeNode(int a_nLinkedID, CTurboDataTable a_directoryLanguageTable, ITV4DirectoryTreeNode a_parentDirTreeNode, IDirectoryType a_directoryType)
        {
            if (a_parentDirTreeNode == null)
            {
                return null;
            }

            if (!m_database.currentTreeTable.nodeDictionary.ContainsKey(a_nLinkedID))
            {
                //non existing id
                return null;
            }

            ITV4DirectoryTreeNode orgDirectoryTreeNode = m_database.currentTreeTable.nodeDictionary[a_nLinkedID] as ITV4DirectoryTreeNode;
            if (orgDirectoryTreeNode == null)
            {
                return null;
            }

            CVirtualLinkedDirectoryTreeNode virLinkedDirectoryTreeNode = addVirtualLinkedDirectory(a_parentDirTreeNode, orgDirectoryTreeNode, a_directoryType);
            CVirtualLinkedDirectory virLinkedDirectory = (CVirtualLinkedDirectory)virLinkedDirectoryTreeNode.treeItemDirectory;
            loadLanguageDict(a_directoryLanguageTable, a_nLinkedID, virLinkedDirectory.languageDict);
            return virLinkedDirectoryTreeNode;
        }
        /// <summary>
        /// When a row matches, the entry for the database's current language is dropped first so
        /// the saved row decides it; other entries are overwritten only by non-empty cells.
        /// Example: entries eng "A" and deu "B", current language deu, row eng "X" and deu empty,
        /// gives just eng "X". An empty result gets an eng entry with an empty text.
        /// </summary>
        void loadLanguageDict(CTurboDataTable a_Table, int a_nLinkedID, Dictionary<string, string> a_langDict)
        {
            int nLineIndex = a_Table.findRowIndex(COLUMN_DIRECTORY_LANGUAGE_ID, a_nLinkedID.ToString());
            if (nLineIndex >= 0)
            {
                if (a_langDict.ContainsKey(m_database.language))
                {
                    a_langDict.Remove(m_database.language);
                }
                foreach (string strColumn in a_Table.columns)
                {
                    if (strColumn == COLUMN_DIRECTORY_LANGUAGE_ID)
                    {
                        continue;
                    }

                    string strLanguageDictItem = a_Table.getItem(strColumn, nLineIndex);
                    if (string.IsNullOrEmpty(strLanguageDictItem))
                    {
                        continue;
                    }

                    a_langDict[strColumn] = strLanguageDictItem;
                }
            }
            if (a_langDict.Count == 0)
            {
                a_langDict.Add("eng", "");
            }
        }
    }
}
