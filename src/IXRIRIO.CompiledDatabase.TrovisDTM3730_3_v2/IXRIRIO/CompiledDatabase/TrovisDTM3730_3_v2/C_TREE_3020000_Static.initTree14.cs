/*
 * Builds a fixed block of tree nodes for the compiled database by constructing parameter,
 * directory and separator nodes one after another and appending each to the caller's list. Nesting
 * is expressed only through integers. Where a node's second argument matches the first argument of
 * another node in this method, that other node was always added earlier. The list is filled
 * depth-first, so a directory is followed by its whole contents before its next sibling. Every
 * node gets the same m_database and its own new string link resolver, and a_treeTable is read only
 * to hand extra members to three nodes.
 */
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {

        #region Function: initTree 14

        /// <summary>
        /// Returns nothing; the whole effect is 100 successive a_list.Add calls, in source order.
        /// a_list is dereferenced without a check, so it must not be null, while a_treeTable is
        /// dereferenced only by the three nodes under 405143636 that take extra arguments.
        /// m_database is passed twice per node: once to the node and once to that node's resolver.
        /// </summary>
        private static void initTree14(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
        {
            // Declared as the base node type so one variable can hold parameter, directory and
            // separator nodes in turn. Each assignment is followed at once by a_list.Add, which
            // keeps the reference, so the next assignment may overwrite tn. Removing an Add would
            // leave that node in no collection reachable from here.
            IXRIRIO.CoreDatabaseLogic.CBaseTreeNode tn;
            // A run of 27 parameter nodes under 266190935, a value that is not the first argument
            // of any node built in this method. All four strings are empty and the integer before
            // m_database is 0. Their third values rise mostly in steps of 256 (201335296, then
            // 201335552), with occasional jumps. Because Add order is list order, a node inserted
            // into this run lands between its neighbours in the list too.
            tn = new CUdoParameterTreeNode(241591285, 266190935, 201335296, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1199390967, 266190935, 201335552, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1131606821, 266190935, 201335808, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(2089406503, 266190935, 201336064, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(899722538, 266190935, 201336320, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Here the third value jumps from 201336320 to 201338880, a gap of 2560 rather than
            // 256. Nothing in this method requires the values to be contiguous.
            tn = new CUdoParameterTreeNode(1857522220, 266190935, 201338880, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(667838255, 266190935, 201339136, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1625637937, 266190935, 201339392, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1206481900, 266190935, 201339648, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Another jump: 201339648 to 201342976, after which the steps of 256 resume until
            // 201345792.
            tn = new CUdoParameterTreeNode(16797935, 266190935, 201342976, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(974597617, 266190935, 201343232, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1932397299, 266190935, 201343488, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(742713334, 266190935, 201343744, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(674929188, 266190935, 201344000, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1632728870, 266190935, 201344256, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(443044905, 266190935, 201344512, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1400844587, 266190935, 201344768, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(981688550, 266190935, 201345024, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1168960304, 266190935, 201345280, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(749804267, 266190935, 201345536, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1707603949, 266190935, 201345792, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(517919984, 266190935, 201347072, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1475719666, 266190935, 201347328, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(286035701, 266190935, 201347584, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(218251555, 266190935, 201347840, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1176051237, 266190935, 201348096, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(2133850919, 266190935, 201348352, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Directory node 184541761 under 1438175670, which is also not a first argument
            // anywhere in this method. Its first value is then repeated as the second argument of
            // exactly four nodes: 33504863, 1877343533, 415296618 and 1909207200. The integer
            // before m_database is 5 here, and the strings are 0-, 10-, 10-, 10-.
            tn = new CUdoDirectoryTreeNode(184541761, 1438175670, 1268, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(33504863, 184541761, 203423751, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Subdirectory 1877343533 sits under 184541761 and receives eight parameter nodes
            // before the next sibling directory starts. The integer before m_database is 11, the
            // same as its sibling 415296618, which has the same shape.
            tn = new CUdoDirectoryTreeNode(1877343533, 184541761, 1269, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 11, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1666725419, 1877343533, 203423747, "0-", "90-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // The third value 151069707 recurs under 415296618, and 151068931 on the next node
            // recurs there as well. Third values are therefore not unique in this method. The
            // first arguments do differ, for example 1002501112 here against 1158163202 there.
            tn = new CUdoParameterTreeNode(1002501112, 1877343533, 151069707, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(504543023, 1877343533, 151068931, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Unlike its siblings, this node's first string is 90- instead of 0-, and its two
            // middle strings are empty. The constructor receives the strings unchanged; nothing
            // here parses them.
            tn = new CUdoParameterTreeNode(505808165, 1877343533, 203423753, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // The last four entries under 1877343533 have all four strings empty, like the first
            // run under 266190935.
            tn = new CUdoParameterTreeNode(2019087506, 1877343533, 203428096, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(829403541, 1877343533, 203428480, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1787203223, 1877343533, 203428736, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(178363221, 1877343533, 203428992, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // 415296618 mirrors 1877343533: same parent, same strings, same integer 11 and eight
            // parameter children. Two of those children reuse third values from 1877343533 and the
            // others follow their own sequence. It is appended only after the last child of
            // 1877343533, which keeps the depth-first order.
            tn = new CUdoDirectoryTreeNode(415296618, 184541761, 1270, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 11, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(284663726, 415296618, 203423748, "0-", "90-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Same third value as node 1002501112 under 1877343533. Only the first and second
            // arguments tell the two entries apart.
            tn = new CUdoParameterTreeNode(1158163202, 415296618, 151069707, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1723054073, 415296618, 151068931, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1260550649, 415296618, 203423752, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(141296389, 415296618, 203424000, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1099096071, 415296618, 203424384, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(2056895753, 415296618, 203424640, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1218583679, 415296618, 203424896, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // 1909207200 goes back to the 184541761 level after both subdirectories and their
            // contents. A node's position in the list therefore does not tell its depth; only the
            // second argument does.
            tn = new CUdoParameterTreeNode(1909207200, 184541761, 203423744, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Second top-level directory, under 775, which is again not a first argument in this
            // method. Its only direct child here is 534839023. Both nodes carry
            // 0,10,20,30,35,40,90 in the second and third string slots where the nodes above carry
            // single values such as 10-.
            tn = new CUdoDirectoryTreeNode(2090928109, 775, 1262, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 3, m_database);
            a_list.Add(tn);
            // 534839023 first receives its own parameter and separator entries. It then receives
            // the two subdirectories 405143636 and 592415390, each followed immediately by its
            // full contents. The integer before m_database is 16 here.
            tn = new CUdoDirectoryTreeNode(534839023, 2090928109, 1263, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 16, m_database);
            a_list.Add(tn);
            // Here the first and third strings are empty and the second holds the comma string.
            // The next node, 738555664, has the same layout, while later siblings go back to 0- in
            // the first slot.
            tn = new CUdoParameterTreeNode(682095463, 534839023, 202506289, "", "0,10,20,30,35,40,90", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(738555664, 534839023, 202506290, "", "0,10,20,30,35,40,90", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1581574902, 534839023, 202506298, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(494812910, 534839023, 202506271, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Separator nodes take the same argument layout as the other node types. Their third
            // value is 0 here and under 592415390, and 255, 256, 257, 258 and 260 under 405143636.
            // Their first three strings are always empty and only the fourth is set.
            tn = new CUdoSeparatorTreeNode(685733575, 534839023, 0, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(501308943, 534839023, 202506240, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(985074367, 534839023, 202506291, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoSeparatorTreeNode(603222238, 534839023, 0, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1492703248, 534839023, 202506241, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1861955491, 534839023, 202506242, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(253115489, 534839023, 202506243, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // 1066980005 is the only node in this method with the strings 0-5, 0, 0, 0-5. Its
            // third value 202506256 appears again on 1977578208 under 405143636, so the same third
            // value sits at two depths.
            tn = new CUdoParameterTreeNode(1066980005, 534839023, 202506256, "0-5", "0", "0", "0-5", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // 405143636 has the largest block of children here, with parameter nodes grouped
            // between five separators. Its integer before m_database is 31. Everything up to
            // directory 592415390 belongs to it, including the grandchild 94247951.
            tn = new CUdoDirectoryTreeNode(405143636, 534839023, 1265, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 31, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(84719505, 405143636, 202506250, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1533375544, 405143636, 202506249, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1185919827, 405143636, 202506270, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(441639125, 405143636, 202506272, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // First separator under 405143636. The third value 255 is the first of the increasing
            // separator values in this directory, which goes on to 256, 257, 258 and then 260.
            tn = new CUdoSeparatorTreeNode(877300423, 405143636, 255, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1131248495, 405143636, 202506295, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // One of three nodes that pass extra trailing arguments: null, then three members of
            // a_treeTable, with the first two being the same member. This is the only place
            // a_treeTable is used in the method. These three nodes also leave the fourth string
            // empty, where their neighbours have 10-.
            tn = new CUdoParameterTreeNode(761461726, 405143636, 202506292, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c120037_Equals_0);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(342305689, 405143636, 202506293, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c120037_Equals_0);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1651477262, 405143636, 202506294, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c120037_Equals_0);
            a_list.Add(tn);
            // Separates the three nodes with extra arguments from the following run of parameters
            // whose strings are 0-, 10-, 10-, 10-.
            tn = new CUdoSeparatorTreeNode(1298779855, 405143636, 256, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1389636468, 405143636, 202506244, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(970480431, 405143636, 202506245, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(199952503, 405143636, 202506246, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1928280113, 405143636, 202506247, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(319440111, 405143636, 202506248, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Here the middle strings are 20- while the fourth stays 10-. Each of the four string
            // slots is set independently per node.
            tn = new CUdoParameterTreeNode(777966987, 405143636, 202506251, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1735766669, 405143636, 202506252, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoSeparatorTreeNode(272917965, 405143636, 257, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1873341518, 405143636, 202506257, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // 264501516 is the only parameter node in this method with a non-zero integer before
            // m_database (1). It is also the only parameter node that another node names as its
            // second argument. That other node is 94247951, added immediately after it.
            tn = new CUdoParameterTreeNode(264501516, 405143636, 202506258, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database);
            a_list.Add(tn);
            // Child of the parameter node 264501516 rather than of a directory. Appended right
            // after its parent, as the depth-first order needs, and before the separator that
            // resumes the 405143636 level.
            tn = new CUdoParameterTreeNode(94247951, 264501516, 202506288, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoSeparatorTreeNode(134213690, 405143636, 258, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(481134881, 405143636, 202506253, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(61978844, 405143636, 202506254, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1438934563, 405143636, 202506255, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Third value 202506256 again, already used by 1066980005 one level up under
            // 534839023.
            tn = new CUdoParameterTreeNode(1977578208, 405143636, 202506256, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoSeparatorTreeNode(1279688105, 405143636, 260, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // Last group under 405143636 after separator 260. Its first and third strings are
            // empty and only the second and fourth are set. This node's third value, 134349067,
            // has different leading digits from its siblings' 2025062xx values, yet it is attached
            // in the same way.
            tn = new CUdoParameterTreeNode(843699170, 405143636, 134349067, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // The second and fourth strings are 40- here, against 10- on the nodes before and
            // after it in this group.
            tn = new CUdoParameterTreeNode(1658354676, 405143636, 202506261, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(691347555, 405143636, 202506264, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // 592415390 is appended only after every descendant of 405143636, including 94247951
            // two levels down. It takes 534839023 as its second argument and carries 94 before
            // m_database. Its fourth string is 10-, while every child it receives here has 90- in
            // that slot.
            tn = new CUdoDirectoryTreeNode(592415390, 534839023, 1266, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 94, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(2144900218, 592415390, 202506262, "", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(1167676980, 592415390, 202506263, "", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // A separator with third value 0, splitting the two leading parameters from the three
            // that follow. Its fourth string matches its siblings' 90-.
            tn = new CUdoSeparatorTreeNode(353228363, 592415390, 0, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // The first string here is 0-, whereas the two nodes above the separator leave it
            // empty.
            tn = new CUdoParameterTreeNode(1893008278, 592415390, 202506268, "0-", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            tn = new CUdoParameterTreeNode(703324313, 592415390, 202506269, "0-", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
            // 1212011447 is the final node. It has an empty middle pair of strings, like many
            // nodes above. After this Add nothing else runs, so the list order built above is what
            // callers see.
            tn = new CUdoParameterTreeNode(1212011447, 592415390, 202506267, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(tn);
        }

        #endregion
    }
}
