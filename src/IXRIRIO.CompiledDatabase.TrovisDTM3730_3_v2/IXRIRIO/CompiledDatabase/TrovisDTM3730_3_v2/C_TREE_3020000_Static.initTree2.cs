/*
 * Appends a fixed run of tree node definitions for tree table 3020000 to a list the caller
 * supplies. There are no branches, so the output depends only on the database and table objects
 * passed in. Each entry is a separator, parameter or directory node built from literal arguments.
 * The second argument names the parent node by its numeric id, so the hierarchy is held as numbers
 * rather than object links. Every node, and every CStringLinkResolver it receives, shares the same
 * m_database. Some nodes get permission delegates bound to instance methods of a_treeTable, so
 * their checks are answered by that table instance.
 */
using System;

using IXRIRIO.CompiledDatabase;
using IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2;
using System.Resources;
using IXRIRIO.CoreDatabaseLogic;
using System.Diagnostics.CodeAnalysis;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    // TREE 3020000
    public static partial class C_TREE_3020000_Static
    {

        /// <summary>
        /// Takes three inputs: the database every node is bound to, the list that receives the
        /// nodes, and the tree table whose instance methods back the permission delegates. Nothing
        /// is returned; the only effect is one Add call per node on a_list, in source order.
        /// a_treeTable must not be null, because the first statement already binds a delegate to
        /// one of its instance methods. Nothing here checks whether an id is already present, so
        /// whether a second call that repeats every Add is accepted depends on CListDict.Add.
        /// </summary>
        private static void initTree2(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
        {
            // The first entry is a separator under parent 5073, with 0 as its third argument and
            // all four strings empty. Unlike the separators further down, it carries a permission
            // delegate. The delegate sits in the last of the four trailing slots, and the three
            // slots before it stay null.
            CBaseTreeNode item = new CUdoSeparatorTreeNode(1654, 5073, (int)0, "", "", "", (String)"", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            // Each Add appends the node just built. item is only a scratch variable, so
            // reassigning it on the next line does not change entries already in the list.
            a_list.Add(item);
            // All 22 parameter nodes from here to 560 hang under 5073 and have the first delegate
            // slot null. Each of the last three slots gets its own delegate instance, all bound to
            // getPermissionPID_0x0905005b_Equals_9. Ids are added interleaved (539, 550, 540, 551
            // … 549, 560), not sorted. In every one, the third argument exceeds the id by the same
            // amount: 539 gets 151322630 and 550 gets 151322641, both 151322091 above the id.
            item = new CUdoParameterTreeNode(539, 5073, 151322630, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(550, 5073, 151322641, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(540, 5073, 151322631, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(551, 5073, 151322642, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(541, 5073, 151322632, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(552, 5073, 151322643, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(542, 5073, 151322633, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(553, 5073, 151322644, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(543, 5073, 151322634, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(554, 5073, 151322645, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(544, 5073, 151322635, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(555, 5073, 151322646, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(545, 5073, 151322636, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(556, 5073, 151322647, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(546, 5073, 151322637, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(557, 5073, 151322648, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(547, 5073, 151322638, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(558, 5073, 151322649, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(548, 5073, 151322639, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(559, 5073, 151322650, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(549, 5073, 151322640, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            // This is the last node of the 5073 run. The next node switches to parent 525 and
            // drops the permission delegates.
            item = new CUdoParameterTreeNode(560, 5073, 151322651, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(item);
            // Separator 1655 opens the run of nodes under parent 525. Its first three strings are
            // empty and the fourth is "0-". All four delegate slots are null.
            item = new CUdoSeparatorTreeNode(1655, 525, (int)0, "", "", "", (String)"0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Ids need not be small or consecutive: 2088928837 and 1961292043 are passed as they
            // are. Both nodes take the same string "0,10,20,30,35,40,90" in the second and third
            // string slots, and neither has a delegate.
            item = new CUdoParameterTreeNode(2088928837, 525, 151322624, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(1961292043, 525, 151322625, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Separator 5687 matches 1655 except for its id and its third argument, 233 instead of
            // 0.
            item = new CUdoSeparatorTreeNode(5687, 525, (int)233, "", "", "", (String)"0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 5689 and 5691 take getPermissionPID_0x0902004e_Equals_0 in the last slot only, while
            // 241380882 and 1352006331 take the _Equals_1 variant. The same third values reappear
            // under nodes 766 and 767 with the same pairing: 151126069 and 151126070 go with
            // _Equals_0, and 151126020 and 151126021 go with _Equals_1. The pairing holds in both
            // places.
            item = new CUdoParameterTreeNode(5689, 525, 151126069, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_0));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5691, 525, 151126070, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_0));
            a_list.Add(item);
            // The fourth string is empty on these delegate-carrying nodes, where the nodes without
            // delegates around them use "0-".
            item = new CUdoParameterTreeNode(241380882, 525, 151126020, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_1));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(1352006331, 525, 151126021, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_1));
            a_list.Add(item);
            // Directory 598 sits under 525 and passes 6 in its integer slot. The nine nodes after
            // it all name 598, or a child of 598, as parent, up to separator 1657. Its strings are
            // "0-" followed by "20-" three times, and the nodes in its group repeat that pattern.
            item = new CUdoDirectoryTreeNode(598, 525, 1009, "0-", "20-", "20-", "20-", new CStringLinkResolver("", m_database, true), 6, m_database, null, null, null, null);
            a_list.Add(item);
            // 567 is a plain leaf under 598: integer slot 0 and no delegates.
            item = new CUdoParameterTreeNode(567, 598, 151126094, "0-", "20-", "20-", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Separators 770 and 771 each sit directly before a parameter node that is itself a
            // parent (766 and 767).
            item = new CUdoSeparatorTreeNode(770, 598, (int)0, "", "", "", (String)"0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 766 passes 2 in the integer slot where leaf parameters pass 0. Exactly two nodes
            // follow that name 766 as parent. 767 below is built the same way, with its own two
            // children.
            item = new CUdoParameterTreeNode(766, 598, 151126101, "0-", "20-", "20-", "20-", new CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
            a_list.Add(item);
            // This leaf under 766 reuses third value 151126020 from node 241380882, with the same
            // _Equals_1 delegate in the last slot. Its fourth string is empty, where 766 has
            // "20-".
            item = new CUdoParameterTreeNode(565, 766, 151126020, "0-", "20-", "20-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_1));
            a_list.Add(item);
            // Second and last child of 766. It reuses 151126069 from 5689 and keeps the _Equals_0
            // delegate paired with that value.
            item = new CUdoParameterTreeNode(563, 766, 151126069, "0-", "20-", "20-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_0));
            a_list.Add(item);
            item = new CUdoSeparatorTreeNode(771, 598, (int)0, "", "", "", (String)"0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(767, 598, 151126102, "0-", "20-", "20-", "20-", new CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
            a_list.Add(item);
            // Under 767, 566 and 564 mirror 565 and 563: the third values are one higher
            // (151126021 and 151126070) and the delegates are the same.
            item = new CUdoParameterTreeNode(566, 767, 151126021, "0-", "20-", "20-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_1));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(564, 767, 151126070, "0-", "20-", "20-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_0));
            a_list.Add(item);
            // Separator 1657 follows the 598 group; the next nodes go back to parent 525.
            item = new CUdoSeparatorTreeNode(1657, 525, (int)0, "", "", "", (String)"0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 570 and 571 each pass 1 in the integer slot and are each followed by exactly one
            // node naming them as parent (535 and 536). This is the same shape as 766 and 767,
            // with one child instead of two.
            item = new CUdoParameterTreeNode(570, 525, 151126097, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(535, 570, 151126018, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(571, 525, 151126098, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(536, 571, 151126019, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Directory 3673 hangs under node id 3668 and opens a deeper branch, with 10 in its
            // integer slot. The six parameters right after it sit directly under it. Directory 99
            // and, later, directory 3707 also name 3673 as parent.
            item = new CUdoDirectoryTreeNode(3673, 3668, 1190, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 10, m_database, null, null, null, null);
            a_list.Add(item);
            // These six leaves have empty second and third strings and "90-" as the fourth. The
            // list order follows ascending third value (136053506, then 136053760 up to
            // 136053764), not ascending id (5854, then 5859 down to 5855).
            item = new CUdoParameterTreeNode(5854, 3673, 136053506, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5859, 3673, 136053760, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5858, 3673, 136053761, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5857, 3673, 136053762, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5856, 3673, 136053763, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5855, 3673, 136053764, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Directory 99 is a level below 3673 and passes 35 in its integer slot. Every node
            // added from here up to directory 3707 names 99 as parent.
            item = new CUdoDirectoryTreeNode(99, 3673, 11, "0-", "0-", "0-", "0-", new CStringLinkResolver("", m_database, true), 35, m_database, null, null, null, null);
            a_list.Add(item);
            // 101 and 102 leave the second and third strings empty; their fourth strings differ,
            // "90-" and "40-".
            item = new CUdoParameterTreeNode(101, 99, 134348848, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(102, 99, 134348849, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // From 4465 on, the second and third strings are set to matching values ("90-", "40-",
            // "30-") while the fourth is "10-".
            item = new CUdoParameterTreeNode(4465, 99, 134353536, "0-", "90-", "90-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4466, 99, 134353408, "0-", "90-", "90-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4506, 99, 134353409, "0-", "40-", "40-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4468, 99, 134353491, "0-", "30-", "30-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4505, 99, 134353563, "0-", "90-", "90-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Large ids such as 657858663 and 239760879 sit between small ones; the third values
            // still run consecutively, 134353920 then 134353921.
            item = new CUdoParameterTreeNode(657858663, 99, 134353920, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(239760879, 99, 134353921, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Separator 744 inside 99 carries 116 as its third argument and "90-" as its fourth
            // string. Parameters 745 to 747 follow with consecutive ids.
            item = new CUdoSeparatorTreeNode(744, 99, (int)116, "", "", "", (String)"90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // The third values of 745, 746 and 747 are 134348834, 134348832 and 134348833, so they
            // are not in list order.
            item = new CUdoParameterTreeNode(745, 99, 134348834, "0-", "", "", "35-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(746, 99, 134348832, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(747, 99, 134348833, "0-", "40-", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 5673, 5866 and 5867 have consecutive third values, 134348896 to 134348898, although
            // their ids are not consecutive.
            item = new CUdoParameterTreeNode(5673, 99, 134348896, "0-", "90-", "90-", (String)"0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5866, 99, 134348897, "0-", "90-", "90-", (String)"35-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(5867, 99, 134348898, "0-", "90-", "90-", (String)"35-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(1717581386, 99, 134353568, "0-", "90-", "90-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Separator 4031 precedes a stretch where the four strings are "0-" then "10-" three
            // times. That pattern runs to the end of the method, except for separator 4139 and
            // parameters 4439 and 4440.
            item = new CUdoSeparatorTreeNode(4031, 99, (int)0, "", "", "", (String)"10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 867, 868, 869 and 817 use third values from 452984842 upward, unlike the 134… values
            // around them. They are also added in the non-ascending id order 867, 868, 869, 817.
            item = new CUdoParameterTreeNode(867, 99, 452984842, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(868, 99, 452984843, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(869, 99, 452985345, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(817, 99, 452985601, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 4432 to 4436 have consecutive ids and consecutive third values, 134353552 to
            // 134353556. They are the last nodes added under 99.
            item = new CUdoParameterTreeNode(4432, 99, 134353552, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4433, 99, 134353553, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4434, 99, 134353554, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4435, 99, 134353555, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4436, 99, 134353556, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // Directory 3707 is the third node here to name 3673 as parent, and it passes 18 in
            // its integer slot. Exactly 18 nodes follow with parent 3707 before the method ends:
            // 17 parameters and separator 4139.
            item = new CUdoDirectoryTreeNode(3707, 3673, 1196, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 18, m_database, null, null, null, null);
            a_list.Add(item);
            // In this block the ids are not ascending (4437, 4464, 6106, 4443, …), so list
            // position, not id, sets the order in which the nodes are added.
            item = new CUdoParameterTreeNode(4437, 3707, 134353559, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4464, 3707, 134353560, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(6106, 3707, 134353414, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4443, 3707, 134353415, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4438, 3707, 134353489, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4444, 3707, 134353416, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 4129 uses third value 520093702, outside the 134353… range of its siblings.
            item = new CUdoParameterTreeNode(4129, 3707, 520093702, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4445, 3707, 134353417, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 4439 leaves its last three strings empty, and its last three delegate slots are all
            // bound to getPermissionPID_0x08021209_Not__4. 4440 below has the same shape with
            // getPermissionPID_0x0802120a_Not__10.
            item = new CUdoParameterTreeNode(4439, 3707, 134353472, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x08021209_Not__4), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x08021209_Not__4), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x08021209_Not__4));
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4446, 3707, 134353418, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4440, 3707, 134353473, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0802120a_Not__10), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0802120a_Not__10), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0802120a_Not__10));
            a_list.Add(item);
            // Separator 4139 passes 184 as its third argument and "10-" as its fourth string, and
            // has no delegates.
            item = new CUdoSeparatorTreeNode(4139, 3707, (int)184, "", "", "", (String)"10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // 4441 and 4451 take third values 134353457 and 134353490, outside the 134353419 run
            // that follows.
            item = new CUdoParameterTreeNode(4441, 3707, 134353457, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4451, 3707, 134353490, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4447, 3707, 134353419, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4450, 3707, 134353420, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            item = new CUdoParameterTreeNode(4449, 3707, 134353421, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
            // This is the last node of the method. Its third value, 134353422, ends the run
            // 134353419 to 134353422 taken by nodes listed as 4447, 4450, 4449 and 4448.
            item = new CUdoParameterTreeNode(4448, 3707, 134353422, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(item);
        }

    }
}
