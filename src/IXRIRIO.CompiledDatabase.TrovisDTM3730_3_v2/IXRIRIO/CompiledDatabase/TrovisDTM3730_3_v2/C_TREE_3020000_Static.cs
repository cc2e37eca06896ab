/*
 * Fills a list supplied by the caller with a fixed set of tree nodes: directory, parameter and
 * separator nodes built from literal arguments and appended in a set order. Every node receives
 * the same database object and its own new string link resolver. Many parameter nodes also receive
 * delegates bound to methods of the tree table passed in. Each node's second constructor argument
 * repeats the first argument of a node appended earlier; the first node uses -1. Because of this,
 * list order keeps every referenced node ahead of the nodes that refer to it. Nothing is returned;
 * all results go into the list.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{

    public partial class C_TREE_3020000_Static
    {

        /// <summary>
        /// Appends to a_list and never clears it, so any nodes it already holds stay ahead of
        /// these. a_treeTable is used only to build permission delegates. Creating a delegate from
        /// an instance method of a null a_treeTable throws, so the table must be non-null by node
        /// 5696, the first node that uses it. m_database goes unchecked into every node and every
        /// resolver. Every first argument in this method is distinct, but some third arguments
        /// repeat, such as 151065093 on 6013, 6014 and 6026.
        /// </summary>
        private static void initTree0(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
        {
            // The root node. Its first argument 0 is the second argument of the next thirteen
            // nodes, up to and including directory 183, while its own -1 matches no node in the
            // list. Throughout the method, each of the four strings takes one of three forms:
            // empty, a number followed by a dash, or a comma-separated list of numbers. Each node
            // gets its own new resolver instance rather than a shared one.
            CBaseTreeNode l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0, -1, 0, "0-", "0-", "0-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 22, m_database);
            a_list.Add(l_node);
            // This parameter node and the next two use the shorter constructor, which ends at
            // m_database. From node 5696 on, the longer overload is used, adding a null and three
            // delegate slots after the database.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5733, 0, 136053586, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_node);
            // The third argument 136118276 is 0x081d0004 in hexadecimal. That number also appears
            // in the getPermissionPID_0x081d0004 method names passed to 5696, 5697, 1765377765,
            // 5077, 5744, 5972 and other nodes below.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4309, 0, 136118276, "0-", "", "0-", "0,10,20,30,35,40,90", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_node);
            // 5695 passes 2 before m_database, where the other parameter nodes pass 0. In this
            // method exactly two nodes, 5696 and 5697, name 5695 as their second argument, and
            // they follow it directly. Its third argument 136118305 is 0x081d0021, a number that
            // appears in the delegate name passed to node 5077.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5695, 0, 136118305, "0-", "0,2,10,20,30,35,40,90", "0,2,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 2, m_database);
            a_list.Add(l_node);
            // Passes one method group in all three delegate slots. C# turns each into a separate
            // delegate bound to a_treeTable, so nothing is evaluated here. Each later invocation
            // runs the method against the table's state at that moment. 5696 and 5697 differ only
            // in their first and third arguments and in the Equals_ suffix of the method they
            // pass: 3 versus 2.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5696, 5695, 151257125, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x081d0004_Equals_3, a_treeTable.getPermissionPID_0x081d0004_Equals_3, a_treeTable.getPermissionPID_0x081d0004_Equals_3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5697, 5695, 151257122, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x081d0004_Equals_2, a_treeTable.getPermissionPID_0x081d0004_Equals_2, a_treeTable.getPermissionPID_0x081d0004_Equals_2);
            a_list.Add(l_node);
            // This node and the five after it pass null in the first three trailing slots and a
            // delegate only in the last. In this method the fourth string is empty exactly when
            // that last slot holds a delegate, and non-empty whenever it is null. The third
            // argument 469762269 is 0x1c0000dd, the number in this node's own delegate name. Node
            // 1875461844 follows the same pattern: 469762259 is 0x1c0000d3.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1591604375, 0, 469762269, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000dd_GreaterOrEqual_1);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1875461844, 0, 469762259, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000d3_GreaterOrEqual_1);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5906, 0, 134283272, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_GreaterOrEqual_1);
            a_list.Add(l_node);
            // 5906 and 3694 pass delegates named for the same number but with opposite tests,
            // GreaterOrEqual_1 and Equals_0. Their third arguments, 134283272 and 134283271,
            // differ by one.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3694, 0, 134283271, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_Equals_0);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1765377765, 0, 151257128, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_1);
            a_list.Add(l_node);
            // The delegate name joins two numbers: 0x081d0004, the third argument of node 4309,
            // and 0x081d0021, the third argument of node 5695.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5077, 0, 136118307, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_0_AND_PID_0x081d0021_Not__0);
            a_list.Add(l_node);
            // Passes null in all four trailing slots, so unlike the nodes from 5696 through 5077,
            // this node is given no delegate at all.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5928, 0, 234815584, "0-", "0,2,10,20,30,35,40,90", "0,2,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2054878544, 0, 452985600, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(985740440, 0, 452985602, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // Second directory, placed under the root by its second argument 0. It passes 14 as
            // its third argument and 47 before m_database, where the root passed 0 and 22. Every
            // later node up to directory 307 names 183 as its second argument, and every node
            // after 307 names 307.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(183, 0, 14, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 47, m_database);
            a_list.Add(l_node);
            // 151073282 is 0x09013202. The next three nodes pass delegates named for that number
            // with Equals_0, Equals_1 and Equals_2, one suffix each, filling all three slots.
            // Nodes 5968, 5969, 6390 and 6269 combine the same number with further terms.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5964, 183, 151073282, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // The third argument 151073283 is 0x09013203. That number reappears inside the third
            // delegate name of 5968 and in the delegate name of 6269.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5965, 183, 151073283, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013202_Equals_0, a_treeTable.getPermissionPID_0x09013202_Equals_0, a_treeTable.getPermissionPID_0x09013202_Equals_0);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5966, 183, 151073284, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013202_Equals_1, a_treeTable.getPermissionPID_0x09013202_Equals_1, a_treeTable.getPermissionPID_0x09013202_Equals_1);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5967, 183, 151073536, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013202_Equals_2, a_treeTable.getPermissionPID_0x09013202_Equals_2, a_treeTable.getPermissionPID_0x09013202_Equals_2);
            a_list.Add(l_node);
            // Unlike its neighbours, 5968 passes a different delegate in the third slot than in
            // the first two. The third name adds a PID_0x09013203_Greater_0 term and drops the
            // final PID_0x09013200_Equals_0 term, so a change to one slot has to be made
            // separately here. 0x09013200 is 151073280, the third argument of node 5970, and
            // 0x09010030 is 151060528, that of node 5980.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5968, 183, 151073360, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013202_Equals_0_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1_Or_PID_0x09013200_Equals_0, a_treeTable.getPermissionPID_0x09013202_Equals_0_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1_Or_PID_0x09013200_Equals_0, a_treeTable.getPermissionPID_0x09013202_Equals_0_AND_PID_0x09013203_Greater_0_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5969, 183, 151073361, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013202_Equals_1_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1, a_treeTable.getPermissionPID_0x09013202_Equals_1_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1, a_treeTable.getPermissionPID_0x09013202_Equals_1_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6390, 183, 151069266, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013202_Equals_2_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1, a_treeTable.getPermissionPID_0x09013202_Equals_2_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1, a_treeTable.getPermissionPID_0x09013202_Equals_2_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1);
            a_list.Add(l_node);
            // The name stops at Equ___ and UserLevel-free terms are cut off, so the name cannot be
            // read as the full condition; the method itself decides. Like 6010 below, it opens
            // with PID_0x09010030_Equals_1, where 5968 through 6390 test that number against 0.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6269, 183, 151065859, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09010030_Equals_1_AND_PID_0x09013200_Not__1_AND_PID_0x09013202_Equals_0_AND_PID_0x09013203_Greater_0_Or_PID_0x09013202_Equ___);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6010, 183, 151065345, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09010030_Equals_1_AND_PID_0x09013200_Equals_0_AND_PID_0x09013202_Equals_1_AND_PID_0x09012202_Equals_1);
            a_list.Add(l_node);
            // 6009 is the only node in this method whose first string is "90-" rather than "0-" or
            // empty. Its third argument 151065858 also appears on node 6029 under directory 307.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6009, 183, 151065858, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5970, 183, 151073280, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1874679241, 183, 151073291, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(29683217, 183, 151073292, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5971, 183, 151073281, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // 5744 reuses the third argument 151257125 of node 5696 but names 183 instead of 5695.
            // It passes a delegate whose name adds 0x081d0023 and 0x09013200 terms, so equal third
            // arguments do not mean equal nodes. 0x081d0023 is 136118307, the third argument of
            // node 5077.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5744, 183, 151257125, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09013200_Equals_2, a_treeTable.getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09013200_Equals_2, a_treeTable.getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09013200_Equals_2);
            a_list.Add(l_node);
            // 5972 and 5973 start with an empty first string and pass a delegate in the first and
            // third slots but null in the second. 6011 and 6012, which follow each of them, pass
            // the same delegate in the last slot only. Each pair's third arguments differ by 64,
            // for example 151060564 - 151060500 = 64.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5972, 183, 151060500, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013200_Equals_2_AND_PID_0x081d0004_Equals_3, null, a_treeTable.getPermissionPID_0x09013200_Equals_2_AND_PID_0x081d0004_Equals_3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6011, 183, 151060564, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09013200_Equals_2_AND_PID_0x081d0004_Equals_3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5973, 183, 151060501, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013200_Equals_2_AND_PID_0x081d0004_Equals_3, null, a_treeTable.getPermissionPID_0x09013200_Equals_2_AND_PID_0x081d0004_Equals_3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6012, 183, 151060565, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09013200_Equals_2_AND_PID_0x081d0004_Equals_3);
            a_list.Add(l_node);
            // 5974 and 6013 fill all three slots with the Equals_3 delegate. 5974's third argument
            // 151060608 is also given to 5990 under 307, and 6013's 151065093 is shared by 6014
            // and 6026.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5974, 183, 151060608, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013200_Equals_3, a_treeTable.getPermissionPID_0x09013200_Equals_3, a_treeTable.getPermissionPID_0x09013200_Equals_3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6013, 183, 151065093, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09013200_Equals_3, a_treeTable.getPermissionPID_0x09013200_Equals_3, a_treeTable.getPermissionPID_0x09013200_Equals_3);
            a_list.Add(l_node);
            // The only node in this method with "40-" as its second and third strings; it takes no
            // delegate.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(853451791, 183, 151077120, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // Separator nodes use the same long signature as parameters. In this method they
            // always pass four nulls and leave the first three strings empty, and their third
            // argument is 0, 100, 101, 102 or 242.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(3644, 183, 0, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // 5975 to 5978 have an empty first and third string and the list form as the second.
            // The first two end with "0-" and no delegate. The last two leave the fourth string
            // empty and pass a getPermissionPID_0x081d0004_Not__3 delegate in the last slot
            // instead.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5975, 183, 151060496, "", "0,10,20,30,35,40,90", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5976, 183, 151060497, "", "0,10,20,30,35,40,90", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5977, 183, 151060498, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Not__3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5978, 183, 151060499, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Not__3);
            a_list.Add(l_node);
            // The list is ordered by neither the first nor the third argument. Here 151069010
            // comes before 151069008 and 151069009, and above, 6390 sits between 5969 and 6269.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1765939515, 183, 151069010, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(874281625, 183, 151069008, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(323038094, 183, 151069009, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5979, 183, 151060560, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // The delegate name uses 0x09010000, which is 151060480, the third argument of node
            // 5981. That node is appended two entries later, so what a delegate name refers to
            // does not need to precede it in the list.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1643832268, 183, 151060567, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09010000_Greater_0);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5980, 183, 151060528, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5981, 183, 151060480, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5982, 183, 151060481, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5779, 183, 134349068, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // Directory 307 names 183 as its second argument, so it stays after 183 in the list,
            // and every node that names 307 stays after it. It passes 22 as its third argument,
            // matching the root, and 63 before m_database. Its strings are "0-" followed by "10-"
            // three times.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(307, 183, 22, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 63, m_database);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(330, 307, 100, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5983, 307, 151065088, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5984, 307, 151065090, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // 5985 to 5987 repeat under 307 the pattern of 5965 to 5967 under 183. Each passes one
            // delegate named for 0x09011202 with Equals_0, Equals_1 or Equals_2. 0x09011202 is
            // 151065090, the third argument of 5984. Here only the last slot is filled, whereas
            // 5965 to 5967 fill all three.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5985, 307, 151065091, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011202_Equals_0);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5986, 307, 151065092, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011202_Equals_1);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5987, 307, 151065344, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011202_Equals_2);
            a_list.Add(l_node);
            // 0x09011200 is 151065088, the third argument of 5983, the first parameter node under
            // 307. 5988 and 5989 differ only in the final Equals_ value tested against 0x09011202
            // and in their third arguments, 151065168 and 151065169.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5988, 307, 151065168, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011200_Equals_1_Or_PID_0x09011200_Equals_3_AND_PID_0x09011202_Equals_0);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5989, 307, 151065169, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011200_Equals_1_Or_PID_0x09011200_Equals_3_AND_PID_0x09011202_Equals_1);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2075341871, 307, 151065099, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1487219058, 307, 151065100, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // 5990 passes the Equals_3 delegate for 0x09011200 in the last slot only. 5974 under
            // 183 has the same third argument but fills all three slots with a 0x09013200-named
            // delegate.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5990, 307, 151060608, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011200_Equals_3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5991, 307, 151065089, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // 6014 joins a 0x081d0004 term with a 0x09011200 term. 6026 below shares its third
            // argument 151065093 but passes no delegate and has "10-" as its fourth string.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6014, 307, 151065093, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_3_Or_PID_0x09011200_Equals_3);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(3180, 307, 0, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5992, 307, 151060736, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(369, 307, 101, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6018, 307, 151065600, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6019, 307, 151065601, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6020, 307, 151065602, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6021, 307, 151065603, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6022, 307, 151065604, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6023, 307, 151065605, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6024, 307, 151065606, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6025, 307, 151065607, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // Separator 6072 passes 242 and "40-". The nine parameter nodes after it, 6073 through
            // 6079, also end with "40-", and 6080 returns to "10-".
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(6072, 307, 242, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6073, 307, 151064841, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6074, 307, 151064842, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6075, 307, 151064843, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6076, 307, 151064844, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6077, 307, 151064839, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(433640323, 307, 151065097, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6078, 307, 151064840, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1741753643, 307, 151065098, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6079, 307, 151064838, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6080, 307, 151064837, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(841, 307, 0, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6026, 307, 151065093, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // 6028 and 6029 share the 0x09011202 and 0x09011203 terms, and 0x09011203 is
            // 151065091, the third argument of 5985. 6028's name adds a leading 0x09011200 term
            // and is cut off at UserLevel_Greater___. 6029's name ends with
            // UserLevel_GreaterOrEqual_90.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6028, 307, 151065857, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011200_Equals_0_AND_PID_0x09011202_Equals_0_AND_PID_0x09011203_Greater_0_Or_PID_0x09011202_Equals_2_Or_UserLevel_Greater___);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6029, 307, 151065858, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09011202_Equals_0_AND_PID_0x09011203_Greater_0_Or_PID_0x09011202_Equals_2_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6399, 307, 151065096, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6036, 307, 151065611, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6037, 307, 151064835, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // Separators 1825 and 342 are appended back to back with no node between them. The
            // first ends with "40-" and the second with "10-".
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(1825, 307, 0, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(342, 307, 102, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6107, 307, 151064845, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
            // The last node of this call. Once its Add returns, a_list holds whatever nodes it had
            // before, followed by these nodes in the order written here.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6154, 307, 151065094, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(l_node);
        }
    }
}
