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
        /// Appends one section of the tree to a_list, one entry per statement, in the order
        /// written. Each entry takes, in order:
        /// </summary>
        private static void initTree6( CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable )
        {        CBaseTreeNode l_node;
            // 2758 declares 0 children, so it is a leaf. Level strings are written either as a
            // number followed by a dash, such as 40-, or as a comma-separated list of numbers.
            l_node = new CUdoParameterTreeNode((UInt32)2758, (UInt32)5615, (UInt32)469766167, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            // The number before m_database is the count of direct children. 5628 declares 11, and
            // exactly the next 11 entries, 2544 through 6270, name 5628 as parent. Keep this count
            // equal to the entries naming the folder when one is added or removed.
            l_node = new CUdoParameterTreeNode((UInt32)5628, (UInt32)5602, (UInt32)469768789, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)11, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2544, (UInt32)5628, (UInt32)469766148, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2545, (UInt32)5628, (UInt32)469766149, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2546, (UInt32)5628, (UInt32)469766150, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2547, (UInt32)5628, (UInt32)469766151, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2548, (UInt32)5628, (UInt32)469766152, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1508211334, (UInt32)5628, (UInt32)469766179, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2559, (UInt32)5628, (UInt32)469766163, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2560, (UInt32)5628, (UInt32)469766164, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2964, (UInt32)5628, (UInt32)469766169, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2759, (UInt32)5628, (UInt32)469766168, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)6270, (UInt32)5628, (UInt32)469766178, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            // 1286882308 sits under 1159 and declares 2 children, 3170 and 933022025. Large ids
            // like this are mixed with small ones, and nothing in this method orders entries by
            // id.
            l_node = new CUdoParameterTreeNode((UInt32)1286882308, (UInt32)1159, (UInt32)469768798, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3170, (UInt32)1286882308, (UInt32)469766170, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)933022025, (UInt32)1286882308, (UInt32)469766180, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            // 5122, 5123 and 5116 are siblings under 1156, with counts of 5, 4 and 23. Their third
            // values run 486545922, 486545923 and 486545924, in the same order as the entries.
            l_node = new CUdoParameterTreeNode((UInt32)5122, (UInt32)1156, (UInt32)486545922, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)5, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5675, (UInt32)5122, (UInt32)469766306, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4413, (UInt32)5122, (UInt32)469766345, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3078, (UInt32)5122, (UInt32)469766304, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3077, (UInt32)5122, (UInt32)469766305, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)538970124, (UInt32)5122, (UInt32)469766365, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5123, (UInt32)1156, (UInt32)486545923, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)4, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1840, (UInt32)5123, (UInt32)469766294, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3396, (UInt32)5123, (UInt32)469766301, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3530, (UInt32)5123, (UInt32)469766290, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)777378717, (UInt32)5123, (UInt32)469766355, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            // 5116 declares 23 direct children, but they are not contiguous. The children of 5633,
            // 5621, 5598 and 5640 sit between them and do not count toward the 23. Worked count:
            // 5633, 5621, 4105 and 5598 make 4. The twelve entries from 3209 to 2381 make 16. The
            // seven large ids from 32940303 to 1030329121 bring the total to 23.
            l_node = new CUdoParameterTreeNode((UInt32)5116, (UInt32)1156, (UInt32)486545924, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)23, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5633, (UInt32)5116, (UInt32)469768795, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1907, (UInt32)5633, (UInt32)469766194, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1908, (UInt32)5633, (UInt32)469766195, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5621, (UInt32)5116, (UInt32)469768796, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1913, (UInt32)5621, (UInt32)469766200, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1914, (UInt32)5621, (UInt32)469766201, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4105, (UInt32)5116, (UInt32)469766342, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5598, (UInt32)5116, (UInt32)469768797, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)7, m_database, null, null, null, null); a_list.Add(l_node);
            // Entries under 5598 use 40- in their last three level strings, while 5598 itself uses
            // 10-. A folder's level strings can therefore be wider than those of the entries it
            // holds; 5640 and its two children below follow the same pattern, as does 5628 above.
            l_node = new CUdoParameterTreeNode((UInt32)4104, (UInt32)5598, (UInt32)469766341, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4619, (UInt32)5598, (UInt32)469766291, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4543, (UInt32)5598, (UInt32)469766347, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4542, (UInt32)5598, (UInt32)469766346, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)235022322, (UInt32)5598, (UInt32)469766364, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4154, (UInt32)5598, (UInt32)469766343, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4367, (UInt32)5598, (UInt32)469766344, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3209, (UInt32)5116, (UInt32)469766300, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3719, (UInt32)5116, (UInt32)469766339, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)616513315, (UInt32)5116, (UInt32)469766340, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3115, (UInt32)5116, (UInt32)469766299, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3780, (UInt32)5116, (UInt32)469766338, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4523, (UInt32)5116, (UInt32)469766293, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3186, (UInt32)5116, (UInt32)469766297, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)4522, (UInt32)5116, (UInt32)469766292, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)3187, (UInt32)5116, (UInt32)469766298, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5640, (UInt32)5116, (UInt32)469768786, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)2, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5560, (UInt32)5640, (UInt32)469766302, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5561, (UInt32)5640, (UInt32)469766303, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2380, (UInt32)5116, (UInt32)469766288, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2381, (UInt32)5116, (UInt32)469766289, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)32940303, (UInt32)5116, (UInt32)469766359, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)417849262, (UInt32)5116, (UInt32)469766366, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)165028406, (UInt32)5116, (UInt32)469766367, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1514124732, (UInt32)5116, (UInt32)469766368, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)922452109, (UInt32)5116, (UInt32)469766369, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1591402968, (UInt32)5116, (UInt32)469766370, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1030329121, (UInt32)5116, (UInt32)469766371, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, null); a_list.Add(l_node);
            // 1155 is the only directory node in this section; every other entry is a parameter
            // node. Its second and third level strings are the explicit list 0,10,20,30,35,40,90
            // instead of the dash form, and it declares a single child, 1157.
            l_node = new CUdoDirectoryTreeNode((UInt32)1155, (UInt32)3300, (UInt32)1048, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, null); a_list.Add(l_node);
            // 1157 sits under directory 1155. At the next depth it holds the Function_200 folders
            // 5085, 5086 and 1822, each with a differently named getter.
            l_node = new CUdoParameterTreeNode((UInt32)1157, (UInt32)1155, (UInt32)486554112, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), (UInt32)4, m_database, null, null, null, null); a_list.Add(l_node);
            // From this entry on, every node passes a permission getter as its last argument.
            // These nodes are gated by that getter as well as by their level strings.
            l_node = new CUdoParameterTreeNode((UInt32)5085, (UInt32)1157, (UInt32)486554113, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)2, m_database, null, null, null, a_treeTable.getPermission_Function_200); a_list.Add(l_node);
            // 5601 declares 11 children: 5794, 5795, 5796, 1362466705, 5797, 5798, 5799, 5800,
            // 320529757, 5801 and 5802. Their own one-entry subtrees are interleaved between them.
            l_node = new CUdoParameterTreeNode((UInt32)5601, (UInt32)5085, (UInt32)469776986, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)11, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a5a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // For each gated folder under 5601, the third value equals the PID in its getter's
            // name. Here 469762077 is 0x1C00001D, and the getter is named for PID 0x1c00001d. Keep
            // the two in step when either one changes.
            l_node = new CUdoParameterTreeNode((UInt32)5794, (UInt32)5601, (UInt32)469762077, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // Under each gated folder, the leaf carries the folder's PID plus 0x2000 as its third
            // value. Here 469770269 is 0x1C00201D, and its folder 5794 has 0x1C00001D. The leaf's
            // getter is named for the same PID with an extra UserLevel_Equals_0 term. Its level
            // strings are the reverse of the folder's: the explicit list is in the second field
            // and the first is left blank.
            l_node = new CUdoParameterTreeNode((UInt32)3424, (UInt32)5794, (UInt32)469770269, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5795, (UInt32)5601, (UInt32)469762050, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)960, (UInt32)5795, (UInt32)469770242, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5796, (UInt32)5601, (UInt32)469762049, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)953, (UInt32)5796, (UInt32)469770241, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1362466705, (UInt32)5601, (UInt32)469762051, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)438796172, (UInt32)1362466705, (UInt32)469770243, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5797, (UInt32)5601, (UInt32)469762069, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)2694, (UInt32)5797, (UInt32)469770261, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // From 5798 on, the PIDs come from the 0x1C000A5x block instead of the low range.
            // 469764689 is 0x1C000A51, and its leaf's 469772881 is 0x1C002A51, which keeps the
            // 0x2000 offset.
            l_node = new CUdoParameterTreeNode((UInt32)5798, (UInt32)5601, (UInt32)469764689, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5607, (UInt32)5798, (UInt32)469772881, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5799, (UInt32)5601, (UInt32)469764692, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5244, (UInt32)5799, (UInt32)469772884, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5800, (UInt32)5601, (UInt32)469762075, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)320529757, (UInt32)5601, (UInt32)469762080, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)779847623, (UInt32)320529757, (UInt32)469770272, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5801, (UInt32)5601, (UInt32)469764691, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5614, (UInt32)5801, (UInt32)469772883, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5802, (UInt32)5601, (UInt32)469764693, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5627, (UInt32)5802, (UInt32)469772885, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // 773011397 is the second gated folder under 5085, next to 5601, which matches 5085's
            // count of 2. Its third value, 469776990, is 0x1C003A5E, the PID its getter is named
            // for.
            l_node = new CUdoParameterTreeNode((UInt32)773011397, (UInt32)5085, (UInt32)469776990, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)2, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c003a5e_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)359901300, (UInt32)773011397, (UInt32)469762074, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)453398146, (UInt32)359901300, (UInt32)469770266, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), (UInt32)0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001a_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)475322705, (UInt32)773011397, (UInt32)469762084, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000024_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            // 5086 declares 5 children, 5805 through 66267308, and each one is gated by its own
            // PID. For example, 469762210 is 0x1C0000A2, read by the getter named for 0x1c0000a2.
            l_node = new CUdoParameterTreeNode((UInt32)5086, (UInt32)1157, (UInt32)486554114, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)5, m_database, null, null, null, a_treeTable.getPermission_Function_200_V1); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5805, (UInt32)5086, (UInt32)469762210, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000a2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5806, (UInt32)5086, (UInt32)469762249, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000c9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5807, (UInt32)5086, (UInt32)469762208, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000a0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)5808, (UInt32)5086, (UInt32)469762209, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000a1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)66267308, (UInt32)5086, (UInt32)469762269, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)1, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000dd_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10); a_list.Add(l_node);
            l_node = new CUdoParameterTreeNode((UInt32)1822, (UInt32)1157, (UInt32)486554115, "0-", "", "", "", new CStringLinkResolver("", m_database, true), (UInt32)4, m_database, null, null, null, a_treeTable.getPermission_Function_200_V2); a_list.Add(l_node);
        }
    }
}
