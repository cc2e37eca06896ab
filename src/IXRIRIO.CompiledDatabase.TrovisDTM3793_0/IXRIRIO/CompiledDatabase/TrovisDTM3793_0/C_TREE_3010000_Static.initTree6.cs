/*
 * Builds one part of a numbered tree by creating parameter, separator and directory nodes and
 * appending them, in a fixed order, to the list it is given. Each node takes two leading integers,
 * and the second usually repeats the first integer of a node added earlier, so parent and child
 * are tied together by number in this code. All nodes share the supplied database object, and some
 * take a permission member from the tree table passed in. The method keeps no state of its own,
 * and the caller owns the list and everything added to it.
 */
using System.IO.Ports;
using System.Windows.Forms;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;



namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
    public partial class C_TREE_3010000_Static {
        /// <summary>
        /// Adds the nodes one after another to a_list and returns nothing. m_database goes both to
        /// every link resolver and to every node constructor, and a_treeTable is used only for its
        /// permission members. No argument is checked for null here. The method neither clears
        /// a_list nor looks at entries already in it, so a second call builds and passes every node
        /// again.
        /// </summary>
        private static void initTree6(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable) {
            // One local is reused for every node. Each assignment replaces it, and the Add right
            // after is what keeps the previous node in the list, so an assignment without its Add
            // would lose that node.
            CBaseTreeNode baseTreeNode;
            // Every constructor call in this method follows the same layout: two integers linking
            // node and parent, a third integer, four strings, a fresh link resolver, another
            // integer, the database and four permission slots. 6365 and the nodes after it name
            // 5652 as parent, and no node built in this method has 5652 as its first number.
            baseTreeNode = new CUdoParameterTreeNode(6365, 5652, 136184321, "0-", "", "", "20-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            // Each Add comes directly after its constructor, so the order of a_list is the order
            // of the statements. In this method a parent node is always added before any node that
            // names it.
            a_list.Add(baseTreeNode);
            // 245 and 98 differ from 6365 only in their numbers and strings. All four of their
            // strings are open-ended forms such as 40-, while 6365 leaves the middle two empty.
            // This method only passes the strings on and never reads them.
            baseTreeNode = new CUdoParameterTreeNode(245, 5652, 136118273, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(98, 5652, 136118275, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // This is the first separator. The separators in this method pass 0 in the integer
            // slot before the database and leave their first three strings empty. This separator
            // and the parameter nodes 5062 to 5068 that follow all pass the same tree-table member
            // in the last permission slot.
            baseTreeNode = new CUdoSeparatorTreeNode(5006, 5652, 115, "", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            // From here to 5068 the fourth string is empty and a tree-table member fills the last
            // slot instead. Throughout this method the fourth string is empty on exactly those
            // nodes that pass a member there, so changing one without the other breaks that
            // pairing.
            baseTreeNode = new CUdoParameterTreeNode(5062, 5652, 67179012, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5061, 5652, 67179011, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            // 5063 also carries 40- in its second string, while the other parameters in this run
            // leave it empty.
            baseTreeNode = new CUdoParameterTreeNode(5063, 5652, 67111168, "0-", "40-", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5065, 5652, 67179521, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5066, 5652, 67180545, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5067, 5652, 67180546, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5068, 5652, 67180547, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            // 1006 is the only node in this method that fills all four permission slots, and its
            // first slot gets a different member from the other three. Its integer slot holds 3,
            // and the directories 4894 and 4891 below name 1006 as parent.
            baseTreeNode = new CUdoDirectoryTreeNode(1006, 5652, 1022, "", "", "", "",
            new CStringLinkResolver("", m_database, true), 3, m_database, a_treeTable.getPermissionPID_0x081e0101_Less_2, a_treeTable.getPermissionPID_0x081e0101_Less_2_AND_UserLevel_GreaterOrEqual_40, a_treeTable.getPermissionPID_0x081e0101_Less_2_AND_UserLevel_GreaterOrEqual_40, a_treeTable.getPermissionPID_0x081e0101_Less_2_AND_UserLevel_GreaterOrEqual_40);
            a_list.Add(baseTreeNode);
            // 4894 starts a group under 1006. The nodes up to 5010 name 4894 as parent, and the
            // directory 4891 after them goes back to 1006, so all children of one directory are
            // listed before the next sibling directory.
            baseTreeNode = new CUdoDirectoryTreeNode(4894, 1006, 8, "0-", "40-", "40-", "35-",
            new CStringLinkResolver("", m_database, true), 45, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5050, 4894, 67178501, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5049, 4894, 67178498, "0-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5069, 4894, 67180548, "0-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 5555 leaves the first string empty but sets the second, the reverse of 5049 and 5069
            // just above.
            baseTreeNode = new CUdoParameterTreeNode(5555, 4894, 67180551, "", "40-", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5047, 4894, 67178496, "0-", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // Two separators in a row, 5005 and 5008, each set only the fourth string. Their
            // position among the children of 4894 depends only on where these statements stand.
            baseTreeNode = new CUdoSeparatorTreeNode(5005, 4894, 114, "", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoSeparatorTreeNode(5008, 4894, 7, "", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5052, 4894, 67178499, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5010, 4894, 67174401, "0-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 4891 is a second directory under 1006 and uses 35- as its first string rather than
            // 0-. Every parameter node below it, 5017 through 5040, carries 40- in the first and
            // fourth strings and leaves the middle two empty.
            baseTreeNode = new CUdoDirectoryTreeNode(4891, 1006, 1000, "35-", "40-", "40-", "35-",
            new CStringLinkResolver("", m_database, true), 23, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // The nodes under 4891 are not in the order of their first numbers, since 5017 and
            // 5018 come before 5012. Sorting these statements would change the order of a_list.
            baseTreeNode = new CUdoParameterTreeNode(5017, 4891, 67174409, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5018, 4891, 67174410, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5012, 4891, 67174405, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5013, 4891, 67174406, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5014, 4891, 67174407, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5015, 4891, 67174408, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5016, 4891, 67174411, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5019, 4891, 67174412, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5020, 4891, 67174413, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5032, 4891, 67175424, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5033, 4891, 67175425, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5035, 4891, 67175426, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5036, 4891, 67175427, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5037, 4891, 67175428, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5038, 4891, 67175429, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5039, 4891, 67175430, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5040, 4891, 67175431, "40-", "", "", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 5717 names 3668 as parent, and no node built here has 3668 as its first number. Its
            // integer slot holds 5, and exactly five nodes follow with 5717 as parent. The same
            // match appears for 5608 with 3, 5120 with 6, 5615 with 2 and 5602 with 11.
            baseTreeNode = new CUdoDirectoryTreeNode(5717, 3668, 1250, "0-", "20-", "", "20-",
            new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5718, 5717, 151257090, "0-", "", "", "20-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 5720, 5721 and 5722 leave the first string empty and set the second. 5719 is placed
            // between 5720 and 5721, which again breaks numeric order.
            baseTreeNode = new CUdoParameterTreeNode(5720, 5717, 151257344, "", "20-", "", "20-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5719, 5717, 151257091, "0-", "", "", "20-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5721, 5717, 151257345, "", "20-", "", "20-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5722, 5717, 151257346, "", "20-", "", "20-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 3 names 0 as parent, as 775 does further down. Its integer slot holds 36, and every
            // node from 4310 to 796 gives 3 as parent.
            baseTreeNode = new CUdoDirectoryTreeNode(3, 0, 1, "0-", "", "", "0-",
            new CStringLinkResolver("", m_database, true), 36, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(4310, 3, 136118276, "0-", "", "", "0-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 4307 and 2438 each use their own tree-table member, and the names of the two members
            // differ only at the end. Each member is used by one node here.
            baseTreeNode = new CUdoParameterTreeNode(4307, 3, 136118307, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_0);
            a_list.Add(baseTreeNode);
            // 4360 uses 90- in its first and fourth strings, while the nodes around it use 0- in
            // the first.
            baseTreeNode = new CUdoParameterTreeNode(4360, 3, 151257127, "90-", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(4685, 3, 151257128, "0-", "", "", "0-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2438, 3, 151257122, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_2);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(3069, 3, 151257233, "0-", "", "", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // The first integers under 3 include small values such as 1 and 2 next to 1092311679.
            // Nothing here depends on their size, and each one is simply passed to its
            // constructor.
            baseTreeNode = new CUdoParameterTreeNode(1, 3, 150995008, "0-", "", "", "0-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(1092311679, 3, 469762259, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000d3_GreaterOrEqual_1);
            a_list.Add(baseTreeNode);
            // 2 and 5908 take two different members whose names differ only in the first
            // comparison. Each member is accessed on a_treeTable at the moment its node is built.
            baseTreeNode = new CUdoParameterTreeNode(2, 3, 134283271, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_Equals_0_AND_PID_0x1c0000d3_Not__1);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5908, 3, 134283272, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_GreaterOrEqual_1_AND_PID_0x1c0000d3_Not__1);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2426, 3, 134283354, "0-", "", "", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 794 and 6177 each use a tree-table member of their own in the last slot and leave
            // the fourth string empty, which fits the pairing described above.
            baseTreeNode = new CUdoParameterTreeNode(794, 3, 150995009, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Not__3);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(6177, 3, 335544362, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x14000000_Equals_1_V1);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(3696, 3, 520093952, "0-", "", "", "0-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // Separators 3070 and 2605 pass 0 as their third integer. Each one shares a single
            // tree-table member with the two parameter nodes that follow it, so each separator and
            // its pair use the same member.
            baseTreeNode = new CUdoSeparatorTreeNode(3070, 3, 0, "", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(4358, 3, 151257093, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2604, 3, 151257202, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoSeparatorTreeNode(2605, 3, 0, "", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(4343, 3, 151257092, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(4342, 3, 151257347, "0-", "", "", "",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(baseTreeNode);
            // 3660 is the last separator under 3. It and the four parameter nodes after it carry
            // 90- in the fourth string, and those parameters also carry it in the first.
            baseTreeNode = new CUdoSeparatorTreeNode(3660, 3, 101, "", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(3661, 3, 151069955, "90-", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(3662, 3, 151069959, "90-", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(795, 3, 150995010, "90-", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(796, 3, 150995011, "90-", "", "", "90-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 775 and 3300 are the only nodes here that put an explicit comma list in the second
            // and third strings instead of an open-ended form.
            baseTreeNode = new CUdoDirectoryTreeNode(775, 0, 1016, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-",
            new CStringLinkResolver("", m_database, true), 3, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoDirectoryTreeNode(3300, 775, 1172, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-",
            new CStringLinkResolver("", m_database, true), 59, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // From 2496 downward the tree nests five levels deep. 2496 holds 1156, 1156 holds
            // 1159, 1159 holds 5602, and 5602's children 5608, 5120 and 5615 hold the leaf nodes.
            baseTreeNode = new CUdoDirectoryTreeNode(2496, 3300, 1150, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 1156 is a parameter node, yet it acts as a parent and carries 4 in its integer slot.
            // So in this code parameter nodes, and not only directories, can have children.
            baseTreeNode = new CUdoParameterTreeNode(1156, 2496, 486545920, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 4, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(1159, 1156, 486545921, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 5602 carries 11, and eleven nodes below give it as parent. Its children are mixed:
            // some have 0 in the integer slot, and others, such as 5608 and 5120, act as parents
            // themselves.
            baseTreeNode = new CUdoParameterTreeNode(5602, 1159, 469768794, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(3430, 5602, 469766173, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2543, 5602, 469766146, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2542, 5602, 469766145, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2614, 5602, 469766147, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2690, 5602, 469766165, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 5608 and its three children show a split that repeats under 5120 and 5615. The
            // parent uses 10- in its last three strings, while each child uses 40- there.
            baseTreeNode = new CUdoParameterTreeNode(5608, 5602, 469768785, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 3, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2553, 5608, 469766157, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2550, 5608, 469766154, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2549, 5608, 469766153, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // Within 5120 the first numbers are also out of order, since 5725 sits between 2554
            // and 2551.
            baseTreeNode = new CUdoParameterTreeNode(5120, 5602, 469768788, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 6, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2555, 5120, 469766159, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2554, 5120, 469766158, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5725, 5120, 469766175, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2551, 5120, 469766155, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2556, 5120, 469766160, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2557, 5120, 469766161, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // After the 5120 group, 2561 and 6269 go back to 5602 as parent. Their place after the
            // nested children is set only by statement order.
            baseTreeNode = new CUdoParameterTreeNode(2561, 5602, 469766171, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(6269, 5602, 469766176, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(5615, 5602, 469768787, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2706, 5615, 469766166, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            baseTreeNode = new CUdoParameterTreeNode(2758, 5615, 469766167, "0-", "40-", "40-", "40-",
            new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(baseTreeNode);
            // 5628 is the last node built. It carries 13 in the integer slot, yet no node in this
            // method gives 5628 as its parent.
            baseTreeNode = new CUdoParameterTreeNode(5628, 5602, 469768789, "0-", "10-", "10-", "10-",
            new CStringLinkResolver("", m_database, true), 13, m_database, null, null, null, null);
            // The method ends with this Add. The tree relations rest only on the numbers passed
            // in, because no call here links one node object to another.
            a_list.Add(baseTreeNode);
        }
    }
}
