/*
 * Builds one hard-coded batch of 100 tree nodes of three kinds (directory, parameter and
 * separator) and passes each to a_list.Add as soon as it is built. The second constructor argument
 * of every node repeats the first argument of a node added earlier, or is one of 3673 and 3668,
 * which no node here creates. So each entry is handed over after the node it links to. All nodes
 * share the caller's m_database, and each gets its own new CStringLinkResolver built from
 * identical arguments. a_treeTable serves only as the target of the permission delegates attached
 * to a few nodes. Because a_list is filled step by step, a failure partway leaves the earlier
 * nodes already passed to Add.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {
        /// <summary>
        /// Takes the database that every node and resolver references, the list that receives the
        /// nodes, and the object whose instance methods become permission delegates. It keeps no
        /// state of its own: the single local treeNode is reassigned before every Add, so the
        /// method's whole effect is on a_list. Calling it twice with the same list passes every
        /// node to Add twice.
        /// </summary>
        private static void initTree3(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
        {
            IXRIRIO.CoreObjects.IBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3708, 3673, 1197, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 12, m_database, null, null, null, null);
            // a_list must be non-null; a null list fails at this first Add, after one node has
            // been built and none has been passed on. Each Add directly follows its constructor,
            // so the node a later entry links to has always been handed over before that entry.
            a_list.Add(treeNode);
            // In this method, parameter nodes pass 0 in the slot after the resolver; only 3686 and
            // 1708552253, which other nodes link to, pass 1. Ids are not in order: 4463 is handed
            // over second, between 4452 and 4453, so the call sequence, not the id, decides which
            // node reaches a_list first.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4452, 3708, 134353557, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4463, 3708, 134353558, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4453, 3708, 134353411, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4454, 3708, 134353410, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4455, 3708, 134353412, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4456, 3708, 134353456, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4457, 3708, 134353520, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4458, 3708, 134353488, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4459, 3708, 134353413, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4460, 3708, 134352896, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // A second directory linked to 3673, like 3708. Its children 4461 and 4462 use third
            // arguments 134353561 and 134353562, just above the 134353557 and 134353558 given to
            // 4452 and 4463.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(4429, 3673, 1221, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4461, 4429, 134353561, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4462, 4429, 134353562, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Directory 3669 links to 3668; 0x130, 0x131 and 5692 further down link to 3668 as
            // well. Its second and third strings are a comma list rather than a single value
            // ending in "-", and its children do not all copy that list, as 678 and 680 below
            // show.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3669, 3668, 1187, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 32, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The large id 63924727 sits among small ids such as 3686 and 779. Ids are plain int
            // literals, so any value up to int.MaxValue (2147483647) fits; the largest here,
            // 2140308176, is below that bound.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(63924727, 3669, 452984859, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Separator nodes pass empty strings in the first three string slots and set only the
            // fourth, here "90-". Their third argument is a small number (0x10b = 267 here) rather
            // than the nine-digit values parameters use, and several separators further down pass
            // 0.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(1224188115, 3669, 0x10b, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 3686 is one of only two parameter nodes that another node links to. It passes 1
            // after the resolver, and the next node, 4357, names 3686 as its second argument
            // instead of the directory 3669.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3686, 3669, 151257202, "0-", "90-", "90-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 4357 repeats 3686's string pattern ("0-", "90-", "90-", "0-"). Its third argument,
            // 151257093, is 109 below 3686's 151257202.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4357, 3686, 151257093, "0-", "90-", "90-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Separator 779 uses third argument 0x7a (122) and the same "90-" as the separator two
            // nodes above, so the 3686 and 4357 pair sits between two "90-" separators.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(779, 3669, 0x7a, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 678 and 679 carry "0,5,10,20,35,40,90", which contains 5 and lacks 30, while 3669
            // and 818 carry "0,10,20,30,35,40,90". Each list is written out per node, so editing
            // one node's literal changes no other node.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(678, 3669, 452984832, "0-", "0,5,10,20,35,40,90", "0,5,10,20,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(679, 3669, 452984833, "0-", "0,5,10,20,35,40,90", "0,5,10,20,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(818, 3669, 452985600, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(819, 3669, 452985603, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(823, 3669, 452985602, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 680 uses a six-item list with neither 5 nor 30, a third variant within the same
            // directory; 3017, right after it, goes back to the list 678 uses.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(680, 3669, 452984834, "0-", "0,10,20,35,40,90", "0,10,20,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3017, 3669, 452984846, "0-", "0,5,10,20,35,40,90", "0,5,10,20,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // This separator's third argument, 0x10a (266), is one less than the 0x10b on the
            // first separator under 3669. It precedes 820, which returns to the "90-" pattern.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(1752853221, 3669, 0x10a, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(820, 3669, 452985088, "0-", "90-", "90-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Separator 3638 marks the switch to the "10-" pattern: its fourth string is "10-",
            // and the four parameters after it pass "10-" in all three trailing slots.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(3638, 3669, 180, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(784, 3669, 452984837, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(786, 3669, 452984838, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(812, 3669, 452984839, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(813, 3669, 452984840, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Separator 5657 (third argument 0xe5 = 229) opens the last run of 3669's direct
            // parameters. Those six nodes leave the second and third strings empty and pass no
            // delegate.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5657, 3669, 0xe5, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Ids and third arguments run independently here. 5653 and 5651 are passed in that
            // order with third arguments 452984854 and 452984853, and 302854237 comes first with
            // the highest, 452984858.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(302854237, 3669, 452984858, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5653, 3669, 452984854, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5651, 3669, 452984853, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5654, 3669, 452984855, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5655, 3669, 452984856, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5656, 3669, 452984857, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Directory 1044 links to 3669 rather than to an outside value, so directories nest
            // inside directories. It is created after all of 3669's other children and before its
            // own eight, which keeps each node after the one it links to.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1044, 3669, 1025, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 9, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 1578 passes "40-" in all three trailing strings, while 0x401 and 0x402 below leave
            // the second and third empty and set only "40-".
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1578, 1044, 452985858, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Ids written in hex are ordinary int literals: 0x401 is 1025 and 0x402 is 1026.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x401, 1044, 452985856, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x402, 1044, 452985857, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 3018, 1037, 3021, 3020 and 3019 take the third arguments 452984851, 452984847,
            // 452984848, 452984849 and 452984850. The ids 3021, 3020 and 3019 fall while their
            // third arguments rise.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3018, 1044, 452984851, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1037, 1044, 452984847, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3021, 1044, 452984848, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3020, 1044, 452984849, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3019, 1044, 452984850, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Directory 0x130 (304) links to 3668 with third argument 0x13 (19). The next
            // directory linked to 3668, 0x131 (305), takes 20, so both the ids and these arguments
            // are one apart.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0x130, 3668, 0x13, "0-", "0,10,20,35,40,90", "0,10,20,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 20, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Separator 3700 uses 0x77 (119) as its third argument, while the other separators
            // under 0x130 pass 0. All of them set only the fourth string, "0-".
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(3700, 0x130, 0x77, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x103, 0x130, 150994977, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1713607910, 0x130, 150994987, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x10ee, 0x130, 150994984, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(762, 0x130, 150995088, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(741070980, 0x130, 0, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 2140308176 takes third argument 150995091, which is 0x09000093 in hex, the same
            // number that appears in the names of the two delegate methods bound below. It is
            // added before any node that carries those delegates.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2140308176, 0x130, 150995091, "0-", "0-", "0-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x13a, 0x130, 0, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 0x1810 attaches a delegate in each of the last three permission slots, and its last
            // three strings are empty. In this method every non-null delegate sits in a slot whose
            // string at the same position is empty, and the first delegate slot is always null.
            // The three delegates are separate instances from one method of a_treeTable. A null
            // a_treeTable fails here, after the 59 earlier nodes were passed to Add.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1810, 0x130, 150995152, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_0));
            a_list.Add(treeNode);
            // 0xfc, 0xfd and 0x165 bind a different method of a_treeTable than 0x1810, one whose
            // name ends in _Equals_1 instead of _Equals_0. Their third arguments 150994944,
            // 150994945 and 150994946 are consecutive, though the ids 252, 253 and 357 are not.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0xfc, 0x130, 150994944, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0xfd, 0x130, 150994945, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x165, 0x130, 150994946, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1));
            a_list.Add(treeNode);
            // Separator 0x13b splits the two _Equals_1 runs. After it, 0x1811 repeats the
            // _Equals_0 binding of 0x1810, with third argument 150995153, one above 0x1810's
            // 150995152.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x13b, 0x130, 0, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x1811, 0x130, 150995153, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_0));
            a_list.Add(treeNode);
            // 0x166, 0x100 and 0x101 continue the third arguments where 0x165 stopped (150994947,
            // 150994948 and 150994949), with ids 358, 256 and 257.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x166, 0x130, 150994947, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x100, 0x130, 150994948, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x101, 0x130, 150994949, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09000093_Equals_1));
            a_list.Add(treeNode);
            // Separator 3979 closes the delegate-bearing nodes of 0x130. The two parameters after
            // it attach no delegates and go back to string patterns, "20-" for both 0x17b0 (6064)
            // and 3976.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(3979, 0x130, 0, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x17b0, 0x130, 150995094, "0-", "20-", "20-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 3976 is the last child of 0x130. Its third argument, 134283310, is far below the
            // 15099xxxx values of its siblings, so children of one directory do not share a single
            // range of third arguments.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3976, 0x130, 134283310, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Directory 0x131 leaves its second string empty, sets "90-" in the third and fourth,
            // and carries no delegates. Its twelve children follow directly, and all use "90-" as
            // their last string.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(0x131, 3668, 20, "0-", "", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 12, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Parameters under 0x131 leave the second and third strings empty and pass no delegate
            // there, so an empty string in this method does not always come with a delegate.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5962, 0x131, 150995012, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x13c, 0x131, 0, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 6158 and 6159 take third arguments 150995136 and 150995137, and each opens a group
            // of three after a separator. 0x105 to 0x107 take 150995024 to 150995026, and 0x108 to
            // 0x10a take 150995027 to 150995029.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6158, 0x131, 150995136, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x105, 0x131, 150995024, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x106, 0x131, 150995025, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x107, 0x131, 150995026, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(0x13e, 0x131, 0, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6159, 0x131, 150995137, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x108, 0x131, 150995027, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x109, 0x131, 150995028, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(0x10a, 0x131, 150995029, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Separator 2626 is the last child of 0x131, so this directory ends on a separator
            // rather than a parameter.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(2626, 0x131, 0, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Directory 5692 links to 3668 and passes 1249 and then 0x16 (22) after the resolver.
            // Its direct children here are 5660, separator 834897526, parameter 1708552253 and
            // directory 6179; the rest of the method adds their descendants.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(5692, 3668, 1249, "0-", "0,10,20,35,40,90", "0,10,20,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0x16, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5660, 5692, 136118352, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Separators 834897526 and 824631834 below both pass third argument 0xf7 (247). This
            // one has "0-" as its fourth string and no delegate; the other has an empty fourth
            // string and a delegate.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(834897526, 5692, 0xf7, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 1708552253 takes third argument 236978176, which is 0x0e200000, the value named in
            // the delegate methods of 84472132, 6179, 6283 and 6284. Like 3686, it passes 1 after
            // the resolver and has one node linked to it.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1708552253, 5692, 236978176, "0-", "", "0-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 84472132 links to 1708552253 rather than to the directory. Its third argument,
            // 236978177, is 0x0e200001, one above that node's 0x0e200000. Only its last permission
            // slot is set; the matching fourth string is empty while the third keeps "0-".
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(84472132, 1708552253, 236978177, "0-", "", "0-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200000_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90));
            a_list.Add(treeNode);
            // Directory 6179 binds one method of a_treeTable into all three set permission slots.
            // That method's name mentions 0x0e200001 and 0x0e200000, the third arguments of
            // 84472132 and 1708552253, which are both added before this node. Its 0x35 (53) after
            // the resolver is the largest such value in the method.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(6179, 5692, 1254, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0x35, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Not__0_AND_PID_0x0e200000_Equals_4_AND_PID_0x0e2a0000_Not__2_Or_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Not__0_AND_PID_0x0e200000_Equals_4_AND_PID_0x0e2a0000_Not__2_Or_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Not__0_AND_PID_0x0e200000_Equals_4_AND_PID_0x0e2a0000_Not__2_Or_UserLevel_GreaterOrEqual_90));
            a_list.Add(treeNode);
            // 6283 and 6284 under 6179 set only the last permission slot, bound to a method whose
            // name mentions 0x0e200000 and a threshold of 20. Their third arguments 236978192 and
            // 236978197 are 0x0e200010 and 0x0e200015.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6283, 6179, 236978192, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200000_Equals_4_AND_UserLevel_GreaterOrEqual_20));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6284, 6179, 236978197, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200000_Equals_4_AND_UserLevel_GreaterOrEqual_20));
            a_list.Add(treeNode);
            // 824631834 is the only separator here with a delegate. The bound method's name
            // mentions 0x0e200100, which is 236978432, the third argument of 6291, added right
            // after it.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(824631834, 6179, 0xf7, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200100_Equals_2_AND_PID_0x0e200000_Equals_4_AND_PID_0x0e2a0000_Not__2_Or_UserLevel_GreaterOrEqual_90));
            a_list.Add(treeNode);
            // From 6291 on, the children of 6179 leave every string but the first empty and pass
            // no delegates, so none of the last seven nodes carries a permission delegate of its
            // own.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6291, 6179, 236978432, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 6323, 6322, 6321 and 6320 are passed in falling id order with rising third arguments
            // 236978435 to 236978438 (0x0e200103 to 0x0e200106).
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6323, 6179, 236978435, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6322, 6179, 236978436, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6321, 6179, 236978437, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6320, 6179, 236978438, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // 6305 jumps to third argument 236979200, which is 0x0e200400, leaving a gap after
            // 0x0e200106.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6305, 6179, 236979200, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The final node, 6324, is the only child of 6179 whose fourth string is "0-". Its
            // third argument, 236978434 (0x0e200102), falls between those of 6291 and 6323, so the
            // call order is not sorted by that value either.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6324, 6179, 236978434, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            // Last Add. Once it returns, all 100 nodes from this method have been passed to
            // a_list, and the method removes or reorders nothing afterwards.
            a_list.Add(treeNode);
        }
    }
}
