/*
 * Builds one slice of a fixed node table: a single static method creates parameter and directory
 * tree nodes from literal values and appends them, in a fixed order, to the list it is given.
 * Every node receives the same database object, both directly and through its own newly made
 * string link resolver. Only a few arguments vary: three leading integers, four strings, a later
 * count, and, for the later nodes, a permission member taken from the tree table object. The
 * second integer of most nodes repeats the first integer of an earlier node, so the list is
 * written parent first, with each subtree finished before the next sibling starts. Nothing is read
 * back or returned; the caller's list is the only output.
 */
using System;
using System.Runtime.CompilerServices;
using System.Resources;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2  {
    public partial class C_TREE_3020000_Static {
        /// <summary>
        /// Appends exactly 100 nodes to a_list, one per statement, and does nothing else.
        /// m_database goes to every constructor twice, once as a plain argument and once inside
        /// each resolver. a_list is only ever called through Add. a_treeTable is touched only by
        /// the later statements, to supply a permission member. No argument is checked. A null
        /// a_list throws at the first Add, after the first node is built but before anything is
        /// stored. A null a_treeTable throws only once the first permission argument is evaluated,
        /// by which point 66 nodes are already in a_list.
        /// </summary>
        private static void initTree6( CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable )
        {        CBaseTreeNode l_node;
            // Every call below uses the same positional layout. First comes an integer that later
            // nodes repeat as their second integer. Then come the node's own second integer, a
            // third integer, four strings and a fresh resolver. After those are a count, the
            // database, three nulls, and a last slot that stays null for this first block. The
            // (int) casts on literals change nothing, since every value in this method fits in
            // int.
            l_node = new CUdoParameterTreeNode((int)2758, (int)5615, (int)469766167, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // Node 5628 declares a count of 11. The eleven statements after it all give 5628 as
            // their second integer, so the count matches the children that directly follow. This
            // node uses "10-" for its last three strings while its children use "40-". The strings
            // are therefore set per node and are not carried from parent to child by this code.
            l_node = new CUdoParameterTreeNode((int)5628, (int)5602, (int)469768789, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)11, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2544, (int)5628, (int)469766148, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2545, (int)5628, (int)469766149, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2546, (int)5628, (int)469766150, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2547, (int)5628, (int)469766151, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2548, (int)5628, (int)469766152, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // A very large first integer sits among small ones in the same sibling group. It is
            // still an ordinary int literal, and its place among the eleven children of 5628 is
            // simply where it is written.
            l_node = new CUdoParameterTreeNode((int)1508211334, (int)5628, (int)469766179, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2559, (int)5628, (int)469766163, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2560, (int)5628, (int)469766164, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2964, (int)5628, (int)469766169, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2759, (int)5628, (int)469766168, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)6270, (int)5628, (int)469766178, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // Starts a new branch under 1159 with a count of 2. The two statements that follow,
            // 3170 and 933022025, give 1286882308 as their second integer, which completes this
            // small subtree before the list moves on.
            l_node = new CUdoParameterTreeNode((int)1286882308, (int)1159, (int)469768798, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3170, (int)1286882308, (int)469766170, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)933022025, (int)1286882308, (int)469766180, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // The first of three siblings under 1156: 5122, 5123 and 5116. Each is followed
            // directly by its own children. Their third integers, 486545922, 486545923 and
            // 486545924, run consecutively, while their children's third integers do not.
            l_node = new CUdoParameterTreeNode((int)5122, (int)1156, (int)486545922, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)5, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5675, (int)5122, (int)469766306, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4413, (int)5122, (int)469766345, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3078, (int)5122, (int)469766304, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3077, (int)5122, (int)469766305, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)538970124, (int)5122, (int)469766365, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // Count 4, matching the four nodes 1840, 3396, 3530 and 777378717 that follow and give
            // 5123 as their second integer.
            l_node = new CUdoParameterTreeNode((int)5123, (int)1156, (int)486545923, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)4, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1840, (int)5123, (int)469766294, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3396, (int)5123, (int)469766301, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3530, (int)5123, (int)469766290, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)777378717, (int)5123, (int)469766355, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // Declares 23, the largest count here. Its direct children are not contiguous, because
            // 5633, 5621, 5598 and 5640 each bring their own children in between. Worked: 23
            // direct children plus 2 + 2 + 7 + 2 = 13 grandchildren make the 36 statements that
            // follow up to the directory node.
            l_node = new CUdoParameterTreeNode((int)5116, (int)1156, (int)486545924, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)23, m_database, null, null, null, null); a_list.Add(l_node);
            // A nested level: 5633 is itself a child of 5116 and declares 2, which covers 1907 and
            // 1908 right after it. The next statement, 5621, goes back to naming 5116, so a reader
            // finds each entry's parent by its second integer, not by its position.
            l_node = new CUdoParameterTreeNode((int)5633, (int)5116, (int)469768795, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1907, (int)5633, (int)469766194, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1908, (int)5633, (int)469766195, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5621, (int)5116, (int)469768796, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1913, (int)5621, (int)469766200, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1914, (int)5621, (int)469766201, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4105, (int)5116, (int)469766342, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // Declares 7: the nodes 4104, 4619, 4543, 4542, 235022322, 4154 and 4367 that follow.
            // Like the children of 5628, they switch to "40-" strings while 5598 itself keeps
            // "10-".
            l_node = new CUdoParameterTreeNode((int)5598, (int)5116, (int)469768797, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)7, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4104, (int)5598, (int)469766341, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4619, (int)5598, (int)469766291, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4543, (int)5598, (int)469766347, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4542, (int)5598, (int)469766346, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)235022322, (int)5598, (int)469766364, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4154, (int)5598, (int)469766343, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4367, (int)5598, (int)469766344, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // After the seven children of 5598, the list returns to direct children of 5116. This
            // statement and the eight after it are leaves with a count of 0.
            l_node = new CUdoParameterTreeNode((int)3209, (int)5116, (int)469766300, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3719, (int)5116, (int)469766339, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)616513315, (int)5116, (int)469766340, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3115, (int)5116, (int)469766299, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3780, (int)5116, (int)469766338, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4523, (int)5116, (int)469766293, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3186, (int)5116, (int)469766297, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)4522, (int)5116, (int)469766292, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)3187, (int)5116, (int)469766298, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // Another nested pair: 5640 declares 2, and its children 5560 and 5561 again use "40-"
            // strings under a "10-" parent.
            l_node = new CUdoParameterTreeNode((int)5640, (int)5116, (int)469768786, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5560, (int)5640, (int)469766302, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5561, (int)5640, (int)469766303, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // The last nine direct children of 5116. Together with the earlier ones they bring its
            // direct children to the declared 23, and they close the subtree that started under
            // 1156.
            l_node = new CUdoParameterTreeNode((int)2380, (int)5116, (int)469766288, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2381, (int)5116, (int)469766289, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)32940303, (int)5116, (int)469766359, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)417849262, (int)5116, (int)469766366, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)165028406, (int)5116, (int)469766367, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1514124732, (int)5116, (int)469766368, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)922452109, (int)5116, (int)469766369, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1591402968, (int)5116, (int)469766370, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1030329121, (int)5116, (int)469766371, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, null); a_list.Add(l_node);
            // The only directory node created in this method. Its third integer, 1048, is far
            // smaller than those of the parameter nodes, and its second and third strings hold the
            // comma list "0,10,20,30,35,40,90" instead of the "NN-" form. Its count of 1 matches
            // its single child 1157, added next.
            l_node = new CUdoDirectoryTreeNode((int)1155, (int)3300, (int)1048, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, null); a_list.Add(l_node);
            // Node 1157 sits under the directory node. Its two middle strings are empty, and only
            // its first and last strings carry "0-". Its direct children 5085, 5086 and 1822
            // appear further down, each after the complete subtree of the sibling before it.
            l_node = new CUdoParameterTreeNode((int)1157, (int)1155, (int)486554112, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), (int)4, m_database, null, null, null, null); a_list.Add(l_node);
            // From here to the end, the last argument is a member of a_treeTable instead of null.
            // Because it is named without a call, what is passed is either a method group bound to
            // this a_treeTable instance or the current value of a property, read once at this
            // point. Either way, a null a_treeTable throws here before the node reaches a_list.
            l_node = new CUdoParameterTreeNode((int)5085, (int)1157, (int)486554113, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)2, m_database, null, null, null, a_treeTable.getPermission_Function_200); a_list.Add(l_node);
            // Node 5601 declares 11, and eleven statements below give 5601 as their second
            // integer. Its own permission member names a PID and a user level in its identifier.
            // All its strings after the first are empty, as for the other non-leaf nodes in this
            // permission block.
            l_node = new CUdoParameterTreeNode((int)5601, (int)5085, (int)469776986, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)11, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a5a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // This begins a repeating pair. First comes an inner node with a count of 1 and a
            // member named "..._GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10". Next comes one
            // leaf with a count of 0, whose member name carries the same PID part plus an
            // "AND_UserLevel_Equals_0" clause.
            l_node = new CUdoParameterTreeNode((int)5794, (int)5601, (int)469762077, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // Leaf of the pair. Its strings are laid out differently from its parent's: the first
            // is empty, the second holds the comma list, and the last two are empty. The same
            // layout is used by every leaf with a permission member in this method.
            l_node = new CUdoParameterTreeNode((int)3424, (int)5794, (int)469770269, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // The same pair shape again, under 5601: the inner node 5795 and the leaf 960. The PID
            // part of both member names matches, as it does for every pair that follows.
            l_node = new CUdoParameterTreeNode((int)5795, (int)5601, (int)469762050, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)960, (int)5795, (int)469770242, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5796, (int)5601, (int)469762049, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)953, (int)5796, (int)469770241, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)1362466705, (int)5601, (int)469762051, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)438796172, (int)1362466705, (int)469770243, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5797, (int)5601, (int)469762069, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)2694, (int)5797, (int)469770261, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5798, (int)5601, (int)469764689, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5607, (int)5798, (int)469772881, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5799, (int)5601, (int)469764692, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5244, (int)5799, (int)469772884, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5800, (int)5601, (int)469762075, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // A large first integer inside the 5601 group. Its leaf, 779847623, gives 320529757 as
            // its second integer, so the pairing holds regardless of how big the first integer is.
            l_node = new CUdoParameterTreeNode((int)320529757, (int)5601, (int)469762080, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)779847623, (int)320529757, (int)469770272, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5801, (int)5601, (int)469764691, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5614, (int)5801, (int)469772883, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5802, (int)5601, (int)469764693, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5627, (int)5802, (int)469772885, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // The second child of 5085, after the whole 5601 subtree. It declares 2, matching
            // 359901300 and 475322705, the two statements that give 773011397 as their second
            // integer.
            l_node = new CUdoParameterTreeNode((int)773011397, (int)5085, (int)469776990, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)2, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c003a5e_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // The pair shape one level deeper: an inner node under 773011397, with the single leaf
            // 453398146 after it whose member shares the same PID part.
            l_node = new CUdoParameterTreeNode((int)359901300, (int)773011397, (int)469762074, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)453398146, (int)359901300, (int)469770266, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (int)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001a_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)475322705, (int)773011397, (int)469762084, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000024_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // The second child of 1157, reached only after every descendant of 5085 has been
            // added. Its permission member is a separate "_V1" variant of the one on 5085. It
            // declares 5, matching the five nodes 5805, 5806, 5807, 5808 and 66267308 that follow.
            l_node = new CUdoParameterTreeNode((int)5086, (int)1157, (int)486554114, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)5, m_database, null, null, null, a_treeTable.getPermission_Function_200_V1); a_list.Add(l_node);
            // Each of the five children of 5086 has a count of 1 and a member of the
            // "_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10" form, with its own PID part.
            l_node = new CUdoParameterTreeNode((int)5805, (int)5086, (int)469762210, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000a2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5806, (int)5086, (int)469762249, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000c9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5807, (int)5086, (int)469762208, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000a0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)5808, (int)5086, (int)469762209, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000a1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((int)66267308, (int)5086, (int)469762269, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000dd_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // The third child of 1157, with a "_V2" variant of the function permission member. It
            // is the 100th and last node added here; the method then returns with no further work
            // on a_list.
            l_node = new CUdoParameterTreeNode((int)1822, (int)1157, (int)486554115, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (int)4, m_database, null, null, null, a_treeTable.getPermission_Function_200_V2); a_list.Add(l_node);
        }
    }
}
