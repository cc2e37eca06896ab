/*
 * Fills a_list with the nodes of one stretch of a parameter tree, built as CUdoParameterTreeNode,
 * CUdoSeparatorTreeNode or CUdoDirectoryTreeNode objects and added one by one in source order.
 * Most nodes take as second argument the first argument of a directory or parameter node built
 * earlier here; the rest use 0x1823 or 0x163C, values no node in this method is built with. That
 * is how the nodes fall into blocks. Conditions named after PID comparisons come from members of
 * a_treeTable and fill the last three slots, and each node gets its own CStringLinkResolver over
 * the shared m_database. The method keeps no state of its own beyond the local s.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {
        /// <summary>
        /// a_list and a_treeTable are dereferenced without checks: Add is called after every
        /// construction, and a_treeTable is first read when the second node is built. m_database
        /// goes to every resolver and every node unchanged, so one database backs the whole
        /// stretch. The method returns nothing; its only effect is what a_list holds afterwards.
        /// </summary>
        private static void initTree4(global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database,
            global::IXRIRIO.CoreDatabaseLogic.CListDict<global::IXRIRIO.CoreObjects.IBaseTreeNode> a_list,
            global::IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2.C_TREE_3020000 a_treeTable)
        {
            // Opens the block whose nodes all take 0x1823 as second argument. It is the only node
            // in that block with all four trailing slots null. Its third argument 0x0e200101 is
            // the same number most condition member names in this block test, for example
            // Equals_1, Equals_2, Equals_3 and Equals_4. Its fourth string is "40-", where most
            // later nodes in the block pass "".
            global::IXRIRIO.CoreDatabaseLogic.CBaseTreeNode s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18B5, 0x1823, 0x0e200101, "0-", "", "", "40-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            // Each node is added right after it is built. Because s is overwritten by the next
            // construction, a node is reachable only through a_list once the next line runs.
            // Moving an Add, or dropping one, changes which nodes the list receives and in what
            // order.
            a_list.Add(s);
            // Only the last of the four trailing slots gets a member, with the first three null.
            // That is the shape used by many nodes in this file. The member name tests 0x0e200101
            // against 1. This node's own third argument 0x0e20020b is then named in the conditions
            // of the three nodes that follow it in this block.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18DF, 0x1823, 0x0e20020b, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_1);
            a_list.Add(s);
            // All three non-null slots receive the same member, which is the other common shape in
            // this file. By its name it joins two tests: 0x0e20020b equal to 2 and 0x0e200101
            // equal to 1. It therefore refers to the two parameter nodes already built above in
            // this block.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18DD, 0x1823, 0x0e200209, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e20020b_Equals_2_AND_PID_0x0e200101_Equals_1, a_treeTable.getPermissionPID_0x0e20020b_Equals_2_AND_PID_0x0e200101_Equals_1, a_treeTable.getPermissionPID_0x0e20020b_Equals_2_AND_PID_0x0e200101_Equals_1);
            a_list.Add(s);
            // Uses the Less_3 variant of the 0x0e20020b test in all three slots. The node for
            // 0x0e20020a further down passes the very same member, so these two nodes share one
            // condition. Changing the member would affect both.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18DC, 0x1823, 0x0e200208, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e20020b_Less_3_AND_PID_0x0e200101_Equals_1, a_treeTable.getPermissionPID_0x0e20020b_Less_3_AND_PID_0x0e200101_Equals_1, a_treeTable.getPermissionPID_0x0e20020b_Less_3_AND_PID_0x0e200101_Equals_1);
            a_list.Add(s);
            // The third argument 0x09040004 lies outside the 0x0e20 series. It appears again in
            // the 0x1824 block with a different first argument: 0x18FC here and 0x18FD there. So a
            // third argument may repeat across blocks, while the first arguments stay distinct.
            // The condition ties this node to 0x0e200208 having the value 4.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18FC, 0x1823, 0x09040004, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_1_AND_PID_0x0e200208_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_1_AND_PID_0x0e200208_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_1_AND_PID_0x0e200208_Equals_4);
            a_list.Add(s);
            // Same condition member as the 0x0e200208 node two entries above. The node for
            // 0x0e20020b is therefore named in the conditions of three nodes in a row.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18DE, 0x1823, 0x0e20020a, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e20020b_Less_3_AND_PID_0x0e200101_Equals_1, a_treeTable.getPermissionPID_0x0e20020b_Less_3_AND_PID_0x0e200101_Equals_1, a_treeTable.getPermissionPID_0x0e20020b_Less_3_AND_PID_0x0e200101_Equals_1);
            a_list.Add(s);
            // The condition pairs 0x0e200101 equal to 2 with 0x0e200100 equal to 2. No node in
            // this method is built with 0x0e200100 as third argument. From here on, the block
            // switches from the value-1 group of conditions to the value-2 group.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18BA, 0x1823, 0x0e200200, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_2_AND_PID_0x0e200100_Equals_2, a_treeTable.getPermissionPID_0x0e200101_Equals_2_AND_PID_0x0e200100_Equals_2, a_treeTable.getPermissionPID_0x0e200101_Equals_2_AND_PID_0x0e200100_Equals_2);
            a_list.Add(s);
            // This member, testing 0x0e200200 against 0 and 0x0e200101 against 2, is passed again
            // later for the 0x0e200300 node. Its first half names the third argument of the node
            // built just above, 0x0e200200.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18B9, 0x1823, 0x0e200201, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200200_Equals_0_AND_PID_0x0e200101_Equals_2, a_treeTable.getPermissionPID_0x0e200200_Equals_0_AND_PID_0x0e200101_Equals_2, a_treeTable.getPermissionPID_0x0e200200_Equals_0_AND_PID_0x0e200101_Equals_2);
            a_list.Add(s);
            // Uses the plain test of 0x0e200101 against 2 in all three slots. The nodes for
            // 0x0e200402 and 0x0e200405 further down use that same member in fewer slots.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18B8, 0x1823, 0x0e200202, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_2, a_treeTable.getPermissionPID_0x0e200101_Equals_2, a_treeTable.getPermissionPID_0x0e200101_Equals_2);
            a_list.Add(s);
            // Two consecutive nodes here use only the last slot, each with a single equality on
            // 0x0e200101: value 3 for 0x0e20020c and value 4 for 0x0e200205. No node in this block
            // has a condition testing that parameter against 3 in more than the last slot.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E4, 0x1823, 0x0e20020c, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_3);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18D6, 0x1823, 0x0e200205, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_4);
            a_list.Add(s);
            // 0x0e200206 and 0x0e200207 both carry the Equals_4 member in all three slots.
            // 0x0e200207 is named again in the Greater_0 clause of the next two nodes' condition,
            // so these conditions build on each other.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18D7, 0x1823, 0x0e200206, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_4);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18D8, 0x1823, 0x0e200207, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_4);
            a_list.Add(s);
            // The member name mixes AND and Or and ends in a UserLevel bound of 10. The name alone
            // does not show how the clauses are grouped, so read the member itself before relying
            // on it. The next node, 0x0e200204, passes exactly the same member in all three slots.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18B7, 0x1823, 0x0e200203, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200200_Equals_1_AND_PID_0x0e200101_Equals_2_Or_PID_0x0e200207_Greater_0_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e200200_Equals_1_AND_PID_0x0e200101_Equals_2_Or_PID_0x0e200207_Greater_0_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e200200_Equals_1_AND_PID_0x0e200101_Equals_2_Or_PID_0x0e200207_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18B6, 0x1823, 0x0e200204, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200200_Equals_1_AND_PID_0x0e200101_Equals_2_Or_PID_0x0e200207_Greater_0_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e200200_Equals_1_AND_PID_0x0e200101_Equals_2_Or_PID_0x0e200207_Greater_0_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e200200_Equals_1_AND_PID_0x0e200101_Equals_2_Or_PID_0x0e200207_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            // 0x0e200300 reuses the member first given to 0x0e200201, testing 0x0e200200 against 0
            // and 0x0e200101 against 2. Both nodes are therefore governed by one condition.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18BE, 0x1823, 0x0e200300, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200200_Equals_0_AND_PID_0x0e200101_Equals_2, a_treeTable.getPermissionPID_0x0e200200_Equals_0_AND_PID_0x0e200101_Equals_2, a_treeTable.getPermissionPID_0x0e200200_Equals_0_AND_PID_0x0e200101_Equals_2);
            a_list.Add(s);
            // From here, four nodes in the 0x0e2004xx range use only the last slot. Their single
            // tests on 0x0e200101 use the values 2, 4, 1 and 3, in that order.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18BB, 0x1823, 0x0e200402, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18EB, 0x1823, 0x0e200407, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_4);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18EE, 0x1823, 0x0e20040b, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_1);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18EC, 0x1823, 0x0e20040d, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_3);
            a_list.Add(s);
            // This node and the next pass "" as first string where their neighbours pass "0-".
            // Their trailing slots follow a third shape: a member in the first and third slots
            // with null between them.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18BF, 0x1823, 0x0e200405, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_2, null, a_treeTable.getPermissionPID_0x0e200101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E6, 0x1823, 0x0e200409, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_4, null, a_treeTable.getPermissionPID_0x0e200101_Equals_4);
            a_list.Add(s);
            // The only node in this block whose second and third strings are set, both "90-". Its
            // condition is an Or of two values of 0x0e200101, 2 or 4, given in the last slot only.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C1, 0x1823, 0x0e200403, "0-", "90-", "90-", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e200101_Equals_2_Or_PID_0x0e200101_Equals_4);
            a_list.Add(s);
            // Closes the 0x1823 block. The node for 0x0e200408 is the last one that takes 0x1823
            // as second argument.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E8, 0x1823, 0x0e200408, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e200101_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_4, a_treeTable.getPermissionPID_0x0e200101_Equals_4);
            a_list.Add(s);
            // A separator that takes 0x163C as second argument and has no conditions. It stands
            // between the 0x1823 block and the nodes that follow. Its third argument 0xF8 is small
            // next to the parameter numbers used above.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x0EA2EF39, 0x163C, 0xF8, "", "", "", "0-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);

            // A parameter node for 0x0e210000 that takes 0x163C as second argument and passes 1 in
            // the slot after the resolver, where the nodes above pass 0. The later node for
            // 0x0e100000 has the same shape. Each of these two nodes is followed by one node whose
            // second argument is its first argument: here 0x71FFE833.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x71FFE833, 0x163C, 0x0e210000, "0-", "", "0-", "0-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(s);
            // The only node whose second argument is 0x71FFE833. Its condition, by name, tests the
            // 0x0e210000 value just added at least 1, or UserLevel at least 90.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x0F156A71, 0x71FFE833, 0x0e210001, "0-", "", "0-", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210000_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // A directory node whose first argument 0x1824 becomes the second argument of every
            // node up to the separator 0x1812. It passes 0x35 after the resolver, where the later
            // directories pass 0x10. By name, the condition in all three slots reads both
            // 0x0e210001 and 0x0e210000, the parameters of the two nodes built just above.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0x1824, 0x163C, 0x04E7, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0x35, m_database, null, a_treeTable.getPermissionPID_0x0e210001_Not__0_AND_PID_0x0e210000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e210001_Not__0_AND_PID_0x0e210000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e210001_Not__0_AND_PID_0x0e210000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);

            // First children of 0x1824. Both 0x0e210010 and 0x0e210015 use the same member in the
            // last slot, and it combines 0x0e210000 equal to 4 with a UserLevel bound of 20.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x188E, 0x1824, 0x0e210010, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210000_Equals_4_AND_UserLevel_GreaterOrEqual_20);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x188F, 0x1824, 0x0e210015, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210000_Equals_4_AND_UserLevel_GreaterOrEqual_20);
            a_list.Add(s);
            // Unlike the separators built with 0x163C as second argument, this separator sits
            // inside the 0x1824 block and carries a last-slot condition. That condition tests
            // 0x0e210100, the parameter of the next node.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x7E5AC575, 0x1824, 0xF8, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210100_Equals_2_AND_PID_0x0e210000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // This node and the next seven pass null in all four trailing slots. No condition
            // member is attached to any of them.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C8, 0x1824, 0x0e210100, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C5, 0x1824, 0x0e210103, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C4, 0x1824, 0x0e210104, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C3, 0x1824, 0x0e210105, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C2, 0x1824, 0x0e210106, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C9, 0x1824, 0x0e210400, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // The fourth string differs between neighbours: "10-" for 0x0e210102 and "40-" for
            // 0x0e210101. The matching nodes in the 0x0e22 and 0x0e23 directories pass "0-" and
            // "40-".
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C6, 0x1824, 0x0e210102, "0-", "", "", "10-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18C7, 0x1824, 0x0e210101, "0-", "", "", "40-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // From here to the end of the 0x1824 block, the nodes follow the 0x1823 block node for
            // node, with 0x0e21 in place of 0x0e20 in the third argument and in the condition
            // names. For example, 0x0e20020b becomes 0x0e21020b. When changing a node in one
            // block, compare its counterpart in the other.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E3, 0x1824, 0x0e21020b, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_1);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E1, 0x1824, 0x0e210209, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e21020b_Equals_2_AND_PID_0x0e210101_Equals_1, a_treeTable.getPermissionPID_0x0e21020b_Equals_2_AND_PID_0x0e210101_Equals_1, a_treeTable.getPermissionPID_0x0e21020b_Equals_2_AND_PID_0x0e210101_Equals_1);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E0, 0x1824, 0x0e210208, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e21020b_Less_3_AND_PID_0x0e210101_Equals_1, a_treeTable.getPermissionPID_0x0e21020b_Less_3_AND_PID_0x0e210101_Equals_1, a_treeTable.getPermissionPID_0x0e21020b_Less_3_AND_PID_0x0e210101_Equals_1);
            a_list.Add(s);
            // The second use of third argument 0x09040004, here under 0x1824 with first argument
            // 0x18FD. Its condition tests 0x0e210208 against 4, the parameter of the node built
            // just above.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18FD, 0x1824, 0x09040004, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_1_AND_PID_0x0e210208_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_1_AND_PID_0x0e210208_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_1_AND_PID_0x0e210208_Equals_4);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E2, 0x1824, 0x0e21020a, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e21020b_Less_3_AND_PID_0x0e210101_Equals_1, a_treeTable.getPermissionPID_0x0e21020b_Less_3_AND_PID_0x0e210101_Equals_1, a_treeTable.getPermissionPID_0x0e21020b_Less_3_AND_PID_0x0e210101_Equals_1);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18CE, 0x1824, 0x0e210200, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18CD, 0x1824, 0x0e210201, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210200_Equals_0_AND_PID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210200_Equals_0_AND_PID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210200_Equals_0_AND_PID_0x0e210101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18CC, 0x1824, 0x0e210202, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E5, 0x1824, 0x0e21020c, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_3);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18D9, 0x1824, 0x0e210205, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_4);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18DA, 0x1824, 0x0e210206, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_4);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18DB, 0x1824, 0x0e210207, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_4);
            a_list.Add(s);
            // The AND/Or member with the UserLevel bound of 10 comes back, now on 0x0e210200,
            // 0x0e210101 and 0x0e210207. As before, the grouping of clauses is fixed inside the
            // member, not here.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18CB, 0x1824, 0x0e210203, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18CA, 0x1824, 0x0e210204, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0, a_treeTable.getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0, a_treeTable.getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18D2, 0x1824, 0x0e210300, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210200_Equals_0_AND_PID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210200_Equals_0_AND_PID_0x0e210101_Equals_2, a_treeTable.getPermissionPID_0x0e210200_Equals_0_AND_PID_0x0e210101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18CF, 0x1824, 0x0e210402, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18F1, 0x1824, 0x0e210407, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_4);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18F4, 0x1824, 0x0e21040b, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_1);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18F2, 0x1824, 0x0e21040d, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_3);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18D5, 0x1824, 0x0e210405, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_2, null, a_treeTable.getPermissionPID_0x0e210101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E7, 0x1824, 0x0e210409, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_4, null, a_treeTable.getPermissionPID_0x0e210101_Equals_4);
            a_list.Add(s);
            // Same setup as the 0x0e200403 node: strings "0-", "90-", "90-" and an Or of
            // 0x0e210101 equal to 2 or 4 in the last slot.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18D3, 0x1824, 0x0e210403, "0-", "90-", "90-", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e210101_Equals_2_Or_PID_0x0e210101_Equals_4);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x18E9, 0x1824, 0x0e210408, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e210101_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_4, a_treeTable.getPermissionPID_0x0e210101_Equals_4);
            a_list.Add(s);
            // A condition-free separator with 0x163C as second argument and third argument 0xf5.
            // It is the first node after the 0x1824 block to use 0x163C again.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x1812, 0x163C, 0xf5, "", "", "", "0-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);

            // Repeats the setup of the 0x0e210000 node for parameter 0x0e100000: first strings
            // "0-", "", "0-", "0-" and 1 after the resolver. The nodes after it use 0x0e100000 in
            // their conditions.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x4CD9A699, 0x163C, 0x0e100000, "0-", "", "0-", "0-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(s);
            // The only child of 0x4CD9A699. It passes the at-least-1-or-UserLevel-90 condition,
            // here for 0x0e100000.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x453E115F, 0x4CD9A699, 0x0e100001, "0-", "", "0-", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e100000_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // A directory 0x1813 whose second and third strings are comma-separated lists rather
            // than the "N-" form used elsewhere. Its fourth string is "90-". Unlike the three
            // directories after it, all four trailing slots are null.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0x1813, 0x163C, 0x04E5, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "90-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0x10, m_database, null, null, null, null);
            a_list.Add(s);
            // Separators 0xf9, 0xfa and 0xfb each come right before a directory whose third
            // argument ends in the same byte: 0x04F9, 0x04FA and 0x04FB. Each separator takes, in
            // its last slot, the member its directory takes in all three slots. So a change to
            // that member affects both nodes of each pair.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x1844, 0x163C, 0xf9, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // Directory 0x5F45C5DB with 0x10 after the resolver. Its children use parameters in
            // the 0x0e22 range.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0x5F45C5DB, 0x163C, 0x04F9, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0x10, m_database, null, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // The first five children of 0x5F45C5DB have no conditions. The nodes after them are
            // conditioned on 0x0e220101, the parameter of the fifth.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1847, 0x5F45C5DB, 0x0e220100, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x184A, 0x5F45C5DB, 0x0e220103, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1851, 0x5F45C5DB, 0x0e220400, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1849, 0x5F45C5DB, 0x0e220102, "0-", "", "", "0-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1848, 0x5F45C5DB, 0x0e220101, "0-", "", "", "40-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x184B, 0x5F45C5DB, 0x0e220200, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x184C, 0x5F45C5DB, 0x0e220201, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e220200_Equals_0_AND_PID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220200_Equals_0_AND_PID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220200_Equals_0_AND_PID_0x0e220101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x184D, 0x5F45C5DB, 0x0e220202, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220101_Equals_2);
            a_list.Add(s);
            // Here, and in the next node, the member name joins three tests with AND only:
            // 0x0e220200 equal to 1, 0x0e220101 equal to 2, and UserLevel at least 10.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x184E, 0x5F45C5DB, 0x0e220203, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e220200_Equals_1_AND_PID_0x0e220101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e220200_Equals_1_AND_PID_0x0e220101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e220200_Equals_1_AND_PID_0x0e220101_Equals_2_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x184F, 0x5F45C5DB, 0x0e220204, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e220200_Equals_1_AND_PID_0x0e220101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e220200_Equals_1_AND_PID_0x0e220101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e220200_Equals_1_AND_PID_0x0e220101_Equals_2_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1850, 0x5F45C5DB, 0x0e220300, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e220200_Equals_0_AND_PID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220200_Equals_0_AND_PID_0x0e220101_Equals_2, a_treeTable.getPermissionPID_0x0e220200_Equals_0_AND_PID_0x0e220101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1853, 0x5F45C5DB, 0x0e220402, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e220101_Equals_2);
            a_list.Add(s);
            // Fills the first and third slots with a member that tests 0x0e220101 equal to 2 AND
            // 0x0e220200 equal to 0. The middle slot stays null.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1856, 0x5F45C5DB, 0x0e220405, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e220101_Equals_2_AND_PID_0x0e220200_Equals_0, null, a_treeTable.getPermissionPID_0x0e220101_Equals_2_AND_PID_0x0e220200_Equals_0);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1854, 0x5F45C5DB, 0x0e220403, "0-", "90-", "90-", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e220101_Equals_2_Or_PID_0x0e220101_Equals_4);

            // Adds the 0x0e220403 node, the last child of 0x5F45C5DB.
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x1845, 0x163C, 0xfa, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // Directory 0x782C707E, set up like 0x5F45C5DB. Each of its children's first arguments
            // is its counterpart's under 0x5F45C5DB plus 0x10: 0x1847 becomes 0x1857 and 0x1856
            // becomes 0x1866. Each third argument moves from 0x0e22 to 0x0e23.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0x782C707E, 0x163C, 0x04FA, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0x10, m_database, null, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // The first five children again have no conditions. They are followed by nodes whose
            // condition members test 0x0e230101 and 0x0e230200.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1857, 0x782C707E, 0x0e230100, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x185A, 0x782C707E, 0x0e230103, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1861, 0x782C707E, 0x0e230400, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1859, 0x782C707E, 0x0e230102, "0-", "", "", "0-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1858, 0x782C707E, 0x0e230101, "0-", "", "", "40-", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x185B, 0x782C707E, 0x0e230200, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x185C, 0x782C707E, 0x0e230201, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e230200_Equals_0_AND_PID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230200_Equals_0_AND_PID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230200_Equals_0_AND_PID_0x0e230101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x185D, 0x782C707E, 0x0e230202, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230101_Equals_2);
            a_list.Add(s);
            // Uses the three-way AND member with the UserLevel bound of 10, now naming the 0x0e23
            // parameters.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x185E, 0x782C707E, 0x0e230203, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x185F, 0x782C707E, 0x0e230204, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1860, 0x782C707E, 0x0e230300, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e230200_Equals_0_AND_PID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230200_Equals_0_AND_PID_0x0e230101_Equals_2, a_treeTable.getPermissionPID_0x0e230200_Equals_0_AND_PID_0x0e230101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1863, 0x782C707E, 0x0e230402, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e230101_Equals_2);
            a_list.Add(s);
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1866, 0x782C707E, 0x0e230405, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e230101_Equals_2, null, a_treeTable.getPermissionPID_0x0e230101_Equals_2);
            a_list.Add(s);
            // Last child of 0x782C707E, with "90-" in its second and third strings. Its last-slot
            // condition is an Or of 0x0e230101 equal to 2 or 4.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1864, 0x782C707E, 0x0e230403, "0-", "90-", "90-", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e230101_Equals_2_Or_PID_0x0e230101_Equals_4);
            a_list.Add(s);

            // Third separator-directory pair, built the same way as the 0xf9 and 0xfa pairs. All
            // three separators and all three directories share the member that tests 0x0e100000
            // equal to 4 or UserLevel at least 90.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x1846, 0x163C, 0xfb, "", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            // Directory 0x5C2701BA with third argument 0x04FB. It is the last node this method
            // adds, and no node built here takes 0x5C2701BA as second argument.
            s = new global::IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0x5C2701BA, 0x163C, 0x04FB, "0-", "", "", "", new global::IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0x10, m_database, null, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
        }
    }
}
