/*
 * Represents one node of a tree table: its own id, the id of the next node in stored order, its
 * parent's id, and an itemID that points into the _DIRECTORY, _SEPARATOR, _DEV_TREE or a parameter
 * table, depending on source. getComment resolves the display text on demand, and getPathComment
 * joins it up the parentNode chain, while getLinkedObject returns the referenced entry itself.
 * Visible, read, write and edit permissions, a locked range and two help texts sit next to flag
 * lists indexed in step with the owning tree table's include-column and version lists. This class
 * only reads childNodes and parentNode, and the recursive collectors and inclusion checks walk
 * those links.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    public class CTreeNode : CTroDBObject
    {
        /// <summary>
        /// Climbs three owner levels from the tree table to reach the database, so a node without a
        /// parent table throws here.
        /// </summary>
        public override CTroDatabase database
        {
            get { return this.parent.parent.parent; }
        }

        /// <summary>
        /// Says which table itemID refers to; NDEF (-1) is the unset value, which getSource and
        /// getComment reject.
        /// </summary>
        public enum SOURCE { NDEF = -1, _DIRECTORY = 0, _SEPARATOR = 1, _PARAMETER = 2, _DEV_TREE = 3 }

        /// <summary>
        /// Stays -1 until set; CTreeNodeCollection.sort with a_bUseOldSortID orders nodes by this
        /// value instead of by the nextID chain.
        /// </summary>
        private Int32 m_nOldSortID = -1;

        /// <summary>
        /// Temporäre Eigenschaft zum Sortieren der Liste.
        /// </summary>
        internal Int32 oldSortID
        {
            get { return this.m_nOldSortID; }
            set { this.m_nOldSortID = value; }
        }



        /// <summary>
        /// Key under which CTreeNodeCollection stores the node; it must be unique within one
        /// collection, and GetHashCode returns it.
        /// </summary>
        public Int32 id
        { get; set; } = -1;
        
        /// <summary>
        /// Id of the node that follows this one in stored order; -1 ends the chain that
        /// CTreeNodeCollection.sort walks from id 0.
        /// </summary>
        public Int32 nextID
        { get; set; } = -1;

        public Int32 parentID
        { get; set; } = -1;

        /// <summary>
        /// Key into the table chosen by source; for _PARAMETER it is looked up in parameter tables,
        /// not in a single global table.
        /// </summary>
        public Int32 itemID
        { get; set; } = -1;

        public CTreeNode.SOURCE source
        { get; set; } = CTreeNode.SOURCE.NDEF;

        /// <summary>
        /// Filled by callers; getAllChildNodes, getLastChildNode, addParameters and hasChildrenWith
        /// recurse through it.
        /// </summary>
        public CTreeNodeCollection childNodes
        { get; set; } = new CTreeNodeCollection();

        public List<String> otherColumns
        { get; private set; } = new List<String>();
        /// <summary>
        /// Flags aligned by index with the parent table's includeColumnNames; isIncludedIn reads
        /// the flag at the matching position.
        /// </summary>
        public List<Boolean> includeColumns
        { get; private set; } = new List<Boolean>();
        /// <summary>
        /// Flags aligned by index with the parent table's versionIncludeIDs; isIncludedInVersion
        /// reads the flag at the matching position.
        /// </summary>
        public List<Boolean> versionIncludeColumns
        { get; private set; } = new List<Boolean>();

        /// <summary>
        /// Binds the help texts, the four permissions and the locked range to the database three
        /// levels above the table; the permissions start as INT_RANGE with a new empty range.
        /// </summary>
        public CTreeNode(CTreeTable a_parent)
        {
            this.parent = a_parent;
            this.Help = new CLinkedString(a_parent.parent.parent, lstring.Source.TreeHelp);
            this.DeviceHelp = new CLinkedString(a_parent.parent.parent, lstring.Source.TreeDeviceHelp);
            this.visible = new CTreeNodePermission(a_parent.parent.parent);
            this.edit = new CTreeNodePermission(a_parent.parent.parent);
            this.write = new CTreeNodePermission(a_parent.parent.parent);
            this.read = new CTreeNodePermission(a_parent.parent.parent);
            this.locked = new CIntRange(a_parent.parent.parent);
        }

        /// <summary>
        /// The copy belongs to a_parent rather than to the source's table, and copyFrom copies
        /// neither childNodes nor parentNode, so it starts with an empty child collection and no
        /// parent link.
        /// </summary>
        public CTreeNode(CTreeTable a_parent , CTreeNode a_TreeNodeToCopy)
        {
            this.parent = a_parent;
            this.locked = new CIntRange(a_parent.parent.parent);

            copyFrom(a_TreeNodeToCopy);
        }

        /// <summary>
        /// Builds new permission, range and linked-string objects from the source's members, so
        /// reassigning them on the copy leaves the source's references in place.
        /// </summary>
        public void copyFrom(CTreeNode a_TreeNodeToCopy)
        {
            this.id = a_TreeNodeToCopy.id;
            this.source = a_TreeNodeToCopy.source;
            this.itemID = a_TreeNodeToCopy.itemID;
            this.visible = new CTreeNodePermission(a_TreeNodeToCopy.visible);
            this.locked = new CIntRange(a_TreeNodeToCopy.locked);
            this.edit = new CTreeNodePermission(a_TreeNodeToCopy.edit);
            this.write = new CTreeNodePermission(a_TreeNodeToCopy.write);
            this.read = new CTreeNodePermission(a_TreeNodeToCopy.read);
            this.Help = new CLinkedString(a_TreeNodeToCopy.Help);
            this.DeviceHelp = new CLinkedString(a_TreeNodeToCopy.DeviceHelp);
            this.parentID = a_TreeNodeToCopy.parentID;
            this.nextID = a_TreeNodeToCopy.nextID;
            this.m_nOldSortID = a_TreeNodeToCopy.m_nOldSortID;
            this.addressValue = a_TreeNodeToCopy.addressValue;

            // New lists, so adding or changing flags on the copy does not change the source's
            // lists.
            this.otherColumns = new List<String>(a_TreeNodeToCopy.otherColumns);
            this.includeColumns = new List<Boolean>(a_TreeNodeToCopy.includeColumns);
            this.versionIncludeColumns = new List<Boolean>(a_TreeNodeToCopy.versionIncludeColumns);
        }

        public CTreeTable parent
        { get; set; }

        public String addressValue
        { get; set; } = "";

        public CTreeNodePermission visible
        { get; set; }

        public CIntRange locked
        { get; set; }
        public CTreeNodePermission edit
        { get; set; }
        public CTreeNodePermission write
        { get; set; }
        public CTreeNodePermission read
        { get; set; }
        public CLinkedString Help
        { set; get; }
        public CLinkedString DeviceHelp
        { set; get; }

        /// <summary>
        /// Link to the node above; null at a root, which ends the walks in getPathComment and
        /// isIncludedInVersionWithParentCheck.
        /// </summary>
        public CTreeNode parentNode
        { get; set; }

        /// <summary>
        /// Maps the stored token to SOURCE; any other text, including empty, throws with the token
        /// in the message.
        /// </summary>
        public void setSource(String a_strToken)
        {
            switch (a_strToken)
            {
                case "_DIRECTORY":
                    this.source = SOURCE._DIRECTORY;
                    break;
                case "_SEPARATOR":
                    this.source = SOURCE._SEPARATOR;
                    break;
                case "_PARAMETER":
                    this.source = SOURCE._PARAMETER;
                    break;
                case "_DEV_TREE":
                    this.source = SOURCE._DEV_TREE;
                    break;
                default:
                    throw new Exception("Spalte From Table, Wert:" + a_strToken + " ist unbekannter Verweistyp!");
            }
        }

        /// <summary>
        /// Inverse of setSource; NDEF or any unlisted value throws instead of producing a token.
        /// </summary>
        public String getSource()
        {
            String strRet;
            switch (this.source)
            {
                case SOURCE._DIRECTORY:
                    strRet = "_DIRECTORY";
                    break;
                case SOURCE._SEPARATOR:
                    strRet = "_SEPARATOR";
                    break;
                case SOURCE._PARAMETER:
                    strRet = "_PARAMETER";
                    break;
                case SOURCE._DEV_TREE:
                    strRet = "_DEV_TREE";
                    break;
                default:
                    throw new Exception("Unbekannte Source in TreeNode");
            }
            return strRet;
        }

        /// <summary>
        /// Prepends each ancestor's comment, so the root comes first: a root "Config", its child
        /// "Net" and this node "IP" give "Config/Net/IP".
        /// </summary>
        public String getPathComment()
        {
            CTreeNode node = this;
            String strPath = "";
            while (node != null)
            {
                if (strPath != "")
                {
                    strPath = node.getComment() + "/" + strPath;
                }
                else
                {
                    strPath = node.getComment();
                }
                node = node.parentNode;
            }
            return strPath;
        }

        /// <summary>
        /// Looks up the name for itemID in the table selected by source; a missing directory,
        /// separator or device-tree entry yields an explanatory text rather than an exception.
        /// </summary>
        public String getComment()
        {
            String strRet = "";
            

            switch (this.source)
            {
                case CTreeNode.SOURCE._DIRECTORY:
                    CDirectoryEntry de;
                    this.parent.parent.parent._DIRECTORY.directoryEntries.TryGetValue(this.itemID, out de);
                    if (de != null)
                    {
                        strRet = de.name.getComment();
                    }
                    else
                    {
                        strRet = "Ungültiger Verweis. ID:" + this.itemID + " kann in der _DIRECTORY Tabelle nicht gefunden werden.";
                    }
                    break;
   
                case CTreeNode.SOURCE._SEPARATOR:
                    CSeparatorEntry st;
                    this.parent.parent.parent._SEPARATOR.separatorEntries.TryGetValue(this.itemID, out st);
                    if (st != null)
                    {
                        strRet = st.name.getComment();
                    }
                    else
                    {
                        strRet = "Ungültiger Verweis. ID:" + this.itemID + " kann in der _SEPARATOR Tabelle nicht gefunden werden.";
                    }
                    break;

                case CTreeNode.SOURCE._DEV_TREE:
                    CDevTreeEntry dte;
                    this.parent.parent.parent._DEV_TREE.devTreeEntries.TryGetValue(this.itemID, out dte);
                    if (dte != null)
                    {
                        strRet = dte.name;
                    }
                    else
                    {
                        strRet = "Ungültiger Verweis. ID:" + this.itemID + " kann in der _DEV_TREE Tabelle nicht gefunden werden.";
                    }
                    break;

                case CTreeNode.SOURCE._PARAMETER:
                    // A tree table can be shared by several version table sets, so every set whose
                    // TREE is this very table contributes, and different names are joined with
                    // "/".
                    foreach (CVersionTableSet vts in this.parent.parent.versionTableSets)
                    {
                        if (vts.TREE == this.parent && vts.PARAMETER.parameters.ContainsKey(this.itemID))
                        {
                            IParameter pr = vts.PARAMETER.parameters[this.itemID];
                            getCommentInternal(ref strRet, pr);
                        }
                    }
                    // Nothing matched directly, so the tree may be one produced by optimisation:
                    // if an optimize item names this table as its new table, every parameter table
                    // is searched for itemID.
                    if (strRet == "")
                    {
                        foreach (CTreeOptimizeItem item in this.parent.parent.treeOptimizeList)
                        {
                            if (item.newTableName == this.parent.name)
                            {
                                foreach (CParameterTable pt in this.parent.parent.PARAMETERTables)
                                {
                                    if (pt.parameters.ContainsKey(this.itemID))
                                    {
                                        IParameter pr = pt.parameters[this.itemID];
                                        getCommentInternal(ref strRet, pr);
                                    }
                                }
                            }
                        }
                    }
                    break;
                default:
                    throw new Exception("Unbekannte Source in TreeNode");
            }
            return strRet;
        }

        /// <summary>
        /// Appends the parameter name unless it equals the whole text gathered so far: "" then "A"
        /// gives "A", another "A" keeps "A", then "B" gives "A/B", and a later "A" gives "A/B/A".
        /// </summary>
        private void getCommentInternal(ref String ret, IParameter a_parameter)
        {
            String strParamName;
            if (a_parameter == null)
            {
                strParamName = "Ungültiger Verweis. ID:" + this.itemID;
            }
            else
            {
                strParamName = a_parameter.name.getComment();
            }
            if (ret == "")
            {
                ret = strParamName;
            }
            else
            {
                if (ret != strParamName)
                {
                    ret = ret + "/" + strParamName;
                }
            }
        }


        // hier wird dann auch im Bezug auf die Version gesucht :):)
        public Object getLinkedObject(CVersionTableSet a_vts)
        {
            // Any exception inside, including a null a_vts for a parameter node or an unknown
            // source, ends in the catch and returns null, so callers only ever see null for a
            // failed lookup.
            try
            {
                switch (this.source)
                {
                    case CTreeNode.SOURCE._DIRECTORY:
                        CDirectoryEntry de;
                        this.parent.parent.parent._DIRECTORY.directoryEntries.TryGetValue(this.itemID, out de);

                        return de;
                    case CTreeNode.SOURCE._SEPARATOR:
                        CSeparatorEntry se;
                        this.parent.parent.parent._SEPARATOR.separatorEntries.TryGetValue(this.itemID, out se);
                        return se;

                    // Only parameters depend on the version table set; the other sources are read
                    // from the database-wide tables.
                    case CTreeNode.SOURCE._PARAMETER:
                        IParameter pr;
                        a_vts.PARAMETER.parameters.TryGetValue(this.itemID, out pr);
                        return pr;
                    case CTreeNode.SOURCE._DEV_TREE:
                        CDevTreeEntry dte;
                        this.parent.parent.parent._DEV_TREE.devTreeEntries.TryGetValue(this.itemID, out dte);
                        return dte;
                    case SOURCE.NDEF:
                        return null;

                    default:
                        throw new Exception("Unbekannte Source in TreeNode");
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns this node and all its descendants as a new collection; nodes with duplicate ids
        /// in the subtree make Add throw.
        /// </summary>
        public CTreeNodeCollection getAllChildNodes()
        {
            CTreeNodeCollection sub = new CTreeNodeCollection();
            addChilds(sub, this);
            return sub;
        }

        /// <summary>
        /// Post-order: children are added before their parent, so for A with children B (with child
        /// C) and D the order is C, B, D, A.
        /// </summary>
        private void addChilds(CTreeNodeCollection a_Collection, CTreeNode a_Node)
        {

            foreach (CTreeNode childNode in a_Node.childNodes)
            {
                addChilds(a_Collection, childNode);
            }
            a_Collection.Add(a_Node);
        }

        /// <summary>
        /// Only valid on a directory node; any other source throws InvalidOperationException.
        /// </summary>
        public CTreeNodeCollection getParametersAndSubparameters()
        {
            if (this.source != SOURCE._DIRECTORY)
            {
                throw new InvalidOperationException();
            }
            CTreeNodeCollection subParameters = new CTreeNodeCollection();
            addParameters(subParameters, this);
            return subParameters;
        }

        /// <summary>
        /// Pre-order and limited to parameter nodes: a non-parameter child is skipped together with
        /// its whole subtree, while parameters nested under parameters are included.
        /// </summary>
        private void addParameters(CTreeNodeCollection a_Collection, CTreeNode a_TreeNode)
        {
            foreach (CTreeNode childNode in a_TreeNode.childNodes)
            {
                if (childNode.source == CTreeNode.SOURCE._PARAMETER)
                {
                    a_Collection.Add(childNode);
                    addParameters(a_Collection, childNode);
                }
            }
        }

        /// <summary>
        /// Compares the ids, help texts and links first and returns false at the first difference;
        /// permissions are then compared according to their kind.
        /// </summary>
        public Boolean equalsAll(CTreeNode a_TreeNode)
        {
            if (this.id != a_TreeNode.id)
            {
                return false;
            }

            if (Help.equals(a_TreeNode.Help) == false)
            {
                return false;
            }

            if (DeviceHelp.equals(a_TreeNode.DeviceHelp) == false)
            {
                return false;
            }

            if (this.itemID != a_TreeNode.itemID)
            {
                return false;
            }

            if (this.parentID != a_TreeNode.parentID)
            {
                return false;
            }

            if (this.nextID != a_TreeNode.nextID)
            {
                return false;
            }

            if (this.source != a_TreeNode.source)
            {
                return false;
            }

            // Level ids come from every version table set whose tree name matches each node's own
            // table name, so two nodes in different trees can have different level sets.
            List<int> nLstOwnLevelIDs = getAllLevelIDS(this);
            List<int> nLstOtherLevelIDs = getAllLevelIDS(a_TreeNode);

            // nimm die Schnittmenge 
            List<int> nLstDifCross = new List<int>();
            // Only levels known to both trees are compared; if the intersection is empty, every
            // INT_RANGE check below passes.
            foreach (int i in nLstOwnLevelIDs) if (nLstOtherLevelIDs.Contains(i)) nLstDifCross.Add(i);

            if (this.visible.permissionKind != a_TreeNode.visible.permissionKind)
            {
                return false;
            }

            // For ranges, only membership of the shared level ids counts, so ranges that differ
            // only outside the intersection are treated as equal.
            if (this.visible.permissionKind == CTreeNodePermission.PermissionKind.INT_RANGE)
            {
                foreach (int nLid in nLstDifCross)
                {
                    if (this.visible.intRange.isMember(nLid) != a_TreeNode.visible.intRange.isMember(nLid))
                        return false;
                }
            }
            else
            {
                // Boolean expressions and function calls have no per-level check and are compared
                // by their text form.
                if (this.visible.ToString() != a_TreeNode.visible.ToString())
                {
                    return false;
                }
            }

            if (this.read.permissionKind != a_TreeNode.read.permissionKind)
            {
                return false;
            }

            if (this.read.permissionKind == CTreeNodePermission.PermissionKind.INT_RANGE)
            {
                foreach (int nLid in nLstDifCross)
                {
                    if (this.read.intRange.isMember(nLid) != a_TreeNode.read.intRange.isMember(nLid))
                        return false;
                }
            }
            else
            {
                if (this.read.ToString() != a_TreeNode.read.ToString())
                {
                    return false;
                }
            }

            if (this.write.permissionKind != a_TreeNode.write.permissionKind)
            {
                return false;
            }

            if (this.write.permissionKind == CTreeNodePermission.PermissionKind.INT_RANGE)
            {
                foreach (int nLid in nLstDifCross)
                {
                    if (this.write.intRange.isMember(nLid) != a_TreeNode.write.intRange.isMember(nLid))
                        return false;
                }
            }
            else
            {
                if (this.write.ToString() != a_TreeNode.write.ToString())
                {
                    return false;
                }
            }

            // locked is always a range and is compared only on the shared level ids.
            foreach (int nLid in nLstDifCross)
            {
                if (this.locked.isMember(nLid) != a_TreeNode.locked.isMember(nLid))
                    return false;
            }

            if (this.edit.permissionKind != a_TreeNode.edit.permissionKind)
            {
                return false;
            }

            if (this.edit.permissionKind == CTreeNodePermission.PermissionKind.INT_RANGE)
            {
                foreach (int nLid in nLstDifCross)
                {
                    if (this.edit.intRange.isMember(nLid) != a_TreeNode.edit.intRange.isMember(nLid))
                        return false;
                }
            }
            else
            {
                if (this.edit.ToString() != a_TreeNode.edit.ToString())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Level ids may repeat if several matching version table sets list the same level; the
        /// intersection in equalsAll keeps such repeats.
        /// </summary>
        static List<int> getAllLevelIDS(CTreeNode a_node)
        {
            List<int> nLstDif = new List<int>();

            // get all ids as list
            foreach (CVersionTableSet vts in a_node.parent.parent.versionTableSets)
            {
                if (vts.TREE.name == a_node.parent.name)
                {
                    foreach (CLevel lvl in vts.LEVEL.levels.Values)
                    {
                        nLstDif.Add(lvl.levelID);
                    }
                }
            }

            return nLstDif;
        }

        /// <summary>
        /// Based only on id, which is also the key CTreeNodeCollection uses.
        /// </summary>
        public override int GetHashCode()
        {
            return this.id;
        }


        public override string ToString()
        {
            return "ID " + this.id.ToString();
        }

        public CTreeNode getLastChildNode()
        {
            return getLastChildNodeInternal(this);
        }

        /// <summary>
        /// Follows the last child down to a leaf: for A whose last child B has last child C, the
        /// result is C, and a node without children returns itself.
        /// </summary>
        static CTreeNode getLastChildNodeInternal(CTreeNode a_TreeNode)
        {
            if (a_TreeNode.childNodes.Count == 0)
            {
                return a_TreeNode;
            }
            else
            {
                return getLastChildNodeInternal(a_TreeNode.childNodes[a_TreeNode.childNodes.Count - 1]);
            }
        }

        /// <summary>
        /// An unknown column name counts as not included.
        /// </summary>
        public Boolean isIncludedIn(string a_strTreeColumn)
        {
            int nIndex = this.parent.includeColumnNames.IndexOf(a_strTreeColumn);
            if (nIndex < 0)
                return false;
            return this.includeColumns[nIndex];
        }

        /// <summary>
        /// Unlike isIncludedIn, a version the tree table does not list counts as included.
        /// </summary>
        public Boolean isIncludedInVersion(int a_nVersion)
        {
            int nIndex = this.parent.versionIncludeIDs.IndexOf(a_nVersion);
            if (nIndex < 0)
                return true;
            return this.versionIncludeColumns[nIndex];
        }

        /// <summary>
        /// A node counts as included in a version only if it and every ancestor up to the root are
        /// included.
        /// </summary>
        public Boolean isIncludedInVersionWithParentCheck(int a_nVersion)
        {
            CTreeNode curNode = this;

            while(curNode != null)
            {
                if (curNode.isIncludedInVersion(a_nVersion) == false)
                    return false;
                curNode = curNode.parentNode;
            }
            return true;
        }

        /// <summary>
        /// Looks for a child visible in both the column and the version.
        /// </summary>
        public Boolean hasChildrenWith(string a_strTreeColumn, int a_nVersion)
        {
            foreach(CTreeNode childNode in this.childNodes)
            {
                if(childNode.isIncludedInVersion(a_nVersion) &&
                    childNode.isIncludedIn(a_strTreeColumn))
                {
                    // A non-directory child counts at once, but a directory counts only if it
                    // recursively holds such a child, so directories that are empty after
                    // filtering are ignored.
                    if ((childNode.source != CTreeNode.SOURCE._DIRECTORY) || childNode.hasChildrenWith(a_strTreeColumn, a_nVersion))
                        return true;
                }
            }
            return false;
        }
    }
}
