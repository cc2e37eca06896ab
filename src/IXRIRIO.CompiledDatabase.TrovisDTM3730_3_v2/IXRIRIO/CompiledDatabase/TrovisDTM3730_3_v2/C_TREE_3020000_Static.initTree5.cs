/*
 * Appends a fixed sequence of tree nodes to a_list, one constructor call and one Add per entry,
 * with no loops or branches. Parameter, separator and directory nodes are mixed in one order. Each
 * gets a numeric first argument, a second argument, a third numeric argument, four strings, a new
 * CStringLinkResolver over m_database, an integer and the database itself. Some entries also take
 * four trailing arguments: a null, then permission members read from a_treeTable. The only state
 * touched is a_list, which grows in exactly the order of the calls below.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {
        #region INIT-TREE
        /// <summary>
        /// Static, so it keeps no state of its own. m_database is handed to every node and to every
        /// link resolver. a_treeTable is read only for its permission members; none is used for the
        /// entries that pass no trailing arguments. Nothing is returned: the result is the entries
        /// appended to a_list, so a caller sees them only after this method finishes.
        /// </summary>
        static void initTree5(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
        {
            // Declared as the common base type so the same variable can hold parameter, separator
            // and directory nodes in turn. Each assignment is followed at once by Add, so
            // reordering a pair would add the wrong node or add one twice.
            CBaseTreeNode lNode;

            // Argument order used throughout: first number, second number, third number, four
            // strings, a fresh CStringLinkResolver("", m_database, true), an integer, then the
            // database. The strings take forms such as "0-", "20-", an empty string, or a
            // comma-separated list of numbers.
            lNode = new CUdoParameterTreeNode((int)6262, 1546060218, 0x0e240100, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6259, 1546060218, 0x0e240103, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6252, 1546060218, 0x0e240400, "0-", "", "", "", new CStringLinkResolver("",m_database,true),  0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6260, 1546060218, 0x0e240102, "0-", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Same shape as the entries above, but the fourth string is "40-" instead of empty or
            // "0-". Only the strings separate these otherwise alike entries. So an edit to one
            // string changes only that entry.
            lNode = new CUdoParameterTreeNode((int)6261, 1546060218, 0x0e240101, "0-", "", "", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // From here some entries use the longer constructor. The first trailing argument is
            // null in every call in this method, and the next three carry permission members from
            // a_treeTable. Here all three slots get the same member, whose name refers to
            // 0x0e240101, the third argument of the entry added just before.
            lNode = new CUdoParameterTreeNode((int)6258, 1546060218, 0x0e240200, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240101_Equals_2);
            a_list.Add(lNode);

            // The condition name now joins two checks: 0x0e240200 (third argument of entry 6258,
            // added just before) and 0x0e240101. Both referenced entries are already in a_list
            // when this one is added.
            lNode = new CUdoParameterTreeNode((int)6257, 1546060218, 0x0e240201, "0-", "", "", "", new CStringLinkResolver("", m_database,true), 0, m_database,  null, a_treeTable.getPermissionPID_0x0e240200_Equals_0_AND_PID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240200_Equals_0_AND_PID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240200_Equals_0_AND_PID_0x0e240101_Equals_2);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6256, 1546060218, 0x0e240202, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240101_Equals_2);
            a_list.Add(lNode);

            // The three permission slots still share one member, but its name adds a user-level
            // threshold to the two value checks used by its neighbours.
            lNode = new CUdoParameterTreeNode((int)6255, 1546060218, 0x0e240203, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,  null, a_treeTable.getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2_AND_UserLevel_GreaterOrEqual_10, a_treeTable.getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            // Unlike the entries around it, the third permission slot differs from the first two:
            // it carries the variant with the added user-level term.
            lNode = new CUdoParameterTreeNode((int)6254, 1546060218, 0x0e240204, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,  null, a_treeTable.getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6253, 1546060218, 0x0e240300, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,  null, a_treeTable.getPermissionPID_0x0e240200_Equals_0_AND_PID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240200_Equals_0_AND_PID_0x0e240101_Equals_2, a_treeTable.getPermissionPID_0x0e240200_Equals_0_AND_PID_0x0e240101_Equals_2);
            a_list.Add(lNode);

            // Only the fourth trailing slot is set; the second and third are null. So the number
            // and position of non-null trailing arguments vary per entry.
            lNode = new CUdoParameterTreeNode((int)6250, 1546060218, 0x0e240402, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,  null, null, null, a_treeTable.getPermissionPID_0x0e240101_Equals_2);
            a_list.Add(lNode);

            // Second and fourth trailing slots are set and the third is null. The first string is
            // empty here, where the neighbouring entries pass "0-".
            lNode = new CUdoParameterTreeNode((int)6247, 1546060218, 0x0e240405, "", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, a_treeTable.getPermissionPID_0x0e240101_Equals_2, null, a_treeTable.getPermissionPID_0x0e240101_Equals_2);
            a_list.Add(lNode);

            // The second and third strings are "90-". The permission name combines two
            // alternatives on the same value 0x0e240101 with "Or", where the others use "AND".
            lNode = new CUdoParameterTreeNode((int)6249, 1546060218, 0x0e240403, "0-", "90-", "90-", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0e240101_Equals_2_Or_PID_0x0e240101_Equals_4);
            a_list.Add(lNode);

            // First separator node. Its third argument is written in hex with the decimal value in
            // a comment, as for the other separators and directories that follow. Its second
            // argument, 5692, is also used by the next two entries.
            lNode = new CUdoSeparatorTreeNode((int)393240867, 5692, 0x00000110 /*272*/, "", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6139, 5692, 0x0e2a0000, "0-", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Directory node 6124 passes 23 as its integer where leaf entries pass 0. In this
            // method that integer is nonzero exactly for the entries whose first argument later
            // appears as another entry's second argument. The nodes after it through 6132 all pass
            // 6124. The same condition member fills all three permission slots.
            lNode = new CUdoDirectoryTreeNode((int)6124, 5692, 0x000004E4 /*1252*/, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 23, m_database,null, a_treeTable.getPermissionPID_0x0e200100_Not__2_AND_PID_0x0e2a0000_Equals_2_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e200100_Not__2_AND_PID_0x0e2a0000_Equals_2_Or_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x0e200100_Not__2_AND_PID_0x0e2a0000_Equals_2_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(lNode);

            // Most entries passing 6124 use third arguments beginning 0x0e2a. Several gate only
            // their fourth slot on a user level together with 0x0e2a0000, the third argument of
            // entry 6139 added two steps earlier.
            lNode = new CUdoParameterTreeNode((int)6138, 6124, 0x0e2a0001, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,null, null, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0000_Equals_2);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6137, 6124, 0x0e2a0002, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,null, null, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_0_AND_PID_0x0e2a0000_Equals_2);
            a_list.Add(lNode);

            // No trailing arguments, so this entry uses the shorter constructor, unlike its gated
            // siblings before and after it.
            lNode = new CUdoParameterTreeNode((int)6136, 6124, 0x0e2a0020, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6135, 6124, 0x0e2a0030, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,null, null, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0000_Equals_2);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6125, 6124, 0x0e2a0120, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,null, null, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0000_Equals_2);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6134, 6124, 0x0e2a0050, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_20_AND_PID_0x0e2a0000_Equals_2);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6133, 6124, 0x0e2a0051, "0-", "", "", "", new CStringLinkResolver("",m_database,true),  0, m_database,null, null, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0000_Equals_2);
            a_list.Add(lNode);

            // The second and third strings are a comma-separated list rather than the single
            // number-and-dash form. The fourth string is "0-", and no permission members are
            // passed.
            lNode = new CUdoParameterTreeNode((int)1138429438, 6124, 0x0e2a0130, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true),0, m_database);
            a_list.Add(lNode);

            // Still passes 6124 as its second argument, but its third argument, 0x08010036, does
            // not share the 0x0e2a prefix of the surrounding entries.
            lNode = new CUdoParameterTreeNode((int)259202139, 6124, 0x08010036, "0-", "20-", "20-", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Separators sit in the same sequence as their neighbours and pass the same second
            // argument, 6124. A separator's place in a_list is set only by where its Add appears
            // among the others.
            lNode = new CUdoSeparatorTreeNode((int)578492051, 6124, 0x00000111 /*273*/, "", "", "", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6128, 6124, 0x0e2a0100, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Both terms of this condition name refer to 0x0e2a0100, the third argument of entry
            // 6128 added just before. A setting and the entries it gates stay next to each other
            // in the list.
            lNode = new CUdoParameterTreeNode((int)6127, 6124, 0x0e2a0110, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0100_Equals_2, a_treeTable.getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0100_Equals_2, a_treeTable.getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0100_Equals_2);
            a_list.Add(lNode);

            lNode = new CUdoSeparatorTreeNode((int)595085259, 6124, 0x0000010f /*271*/, "", "", "", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Several entries from here on pass the same number in the second, third and fourth
            // strings, as "20-" here and "40-" further down. Edits to one of these strings leave
            // the other two unchanged.
            lNode = new CUdoParameterTreeNode((int)204025691, 6124, 0x0e2a0074, "0-", "20-", "20-", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)1393709656, 6124, 0x0e2a0075, "0-", "20-", "20-", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)1812865693, 6124, 0x0e2a0076, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)84538083, 6124, 0x0e2a0077, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoSeparatorTreeNode((int)432528326, 6124, 0x0000010e /*270*/, "", "", "", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6132, 6124, 0x0e2a0070, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Directory 5717 passes 5 as its integer. Exactly five entries follow that pass 5717:
            // 5718, 5720, 5719, 5721 and 5722. Its third string is empty while the second and
            // fourth are "20-".
            lNode = new CUdoDirectoryTreeNode((int)5717, 3668, 0x000004E2 /*1250*/, "0-", "20-", "", "20-", new CStringLinkResolver("",m_database,true), 5, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)5718, 5717, 0x09040002, "0-", "", "", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // The first string is empty here and on two siblings, while the second and fourth are
            // "20-". Entries of one directory can differ in which of the four strings they fill.
            lNode = new CUdoParameterTreeNode((int)5720, 5717, 0x09040100, "", "20-", "", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)5719, 5717, 0x09040003, "0-", "", "", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)5721, 5717, 0x09040101, "", "20-", "", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)5722, 5717, 0x09040102, "", "20-", "", "20-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Directory 3 passes 0 as its second argument, as directory 775 does later. Its third
            // argument is the plain value 1, and its integer is 30. The entries through 5963 pass
            // 3.
            lNode = new CUdoDirectoryTreeNode((int)3, 0, 1, "0-", "", "", "0-", new CStringLinkResolver("",m_database,true), 30, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)4310, 3, 0x081D0004, "0-", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)1663, 3, 0x081D0005, "0-", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // The condition refers to 0x081d0004, the third argument of entry 4310 (written
            // 0x081D0004 there). The hex digit case differs only in the member name; the value is
            // the same. Entries 2438 and 2924 gate on other values of the same field.
            lNode = new CUdoParameterTreeNode((int)4307, 3, 0x081D0023, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_0);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)4360, 3, 0x09040027, "90-", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)4685, 3, 0x09040028, "0-", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2438, 3, 0x09040022, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_2);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2924, 3, 0x09040025, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Equals_3_AND_UserLevel_GreaterOrEqual_90);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2439, 3, 0x09040024, "0-", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)3069, 3, 0x09040091, "0-", "", "", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2441, 3, 0x09040023, "0-", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)1, 3, 0x09000040, "0-", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // This entry's condition names 0x1c0000dd, its own third argument. The next entry does
            // the same with 0x1c0000d3, which entry 2426 also tests further down.
            lNode = new CUdoParameterTreeNode((int)1574515013, 3, 0x1C0000DD, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000dd_GreaterOrEqual_1);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)1468151018, 3, 0x1C0000D3, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c0000d3_GreaterOrEqual_1);
            a_list.Add(lNode);

            // Entries 5908 and 2 gate on the same value, 0x1c00001b, with different comparisons.
            // Each also has an alternative on user level 90.
            lNode = new CUdoParameterTreeNode((int)5908, 3, 0x08010008, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2, 3, 0x08010007, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001b_Equals_0_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2426, 3, 0x0801005A, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionUserLevel_GreaterOrEqual_10_AND_PID_0x1c0000d3_Not__1);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)794, 3, 0x09000041, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x081d0004_Not__3);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)3696, 3, 0x1F000100, "0-", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // A separator with third argument 0 that carries a permission member. It refers to
            // 0x09040072, the third argument of entry 2604, which is added two steps later. The
            // same member gates this separator and the two parameters after it, so all three are
            // tied to one condition.
            lNode = new CUdoSeparatorTreeNode((int)3070, 3, 0, "", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)4358, 3, 0x09040005, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2604, 3, 0x09040072, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database,null, null, null, a_treeTable.getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            // Repeats the pattern above for 0x09040103, the third argument of entry 4342, which
            // closes this group of three.
            lNode = new CUdoSeparatorTreeNode((int)2605, 3, 0, "", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)4343, 3, 0x09040004, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)4342, 3, 0x09040103, "0-", "", "", "", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10);
            a_list.Add(lNode);

            // This separator passes 101 as its third argument and sets only the fourth string,
            // with no permission members. Separator 797 further down does the same but with third
            // argument 0.
            lNode = new CUdoSeparatorTreeNode((int)3660, 3, 101, "", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6065, 3, 0x09012403, "90-", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6066, 3, 0x09012407, "90-", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoSeparatorTreeNode((int)797, 3, 0, "", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)795, 3, 0x09000042, "0-", "", "", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)5963, 3, 0x09000043, "0-", "", "", "90-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Directory 775 is the second entry here with second argument 0. Only 3300 passes 775,
            // yet its integer is 3. Its strings use a comma list that leaves out 30, while 3300's
            // list includes it.
            lNode = new CUdoDirectoryTreeNode((int)775, 0, 0x000003F8 /*1016*/, "0-", "0,10,20,35,40,90", "0,10,20,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 3, m_database);
            a_list.Add(lNode);

            lNode = new CUdoDirectoryTreeNode((int)3300, 775, 0x00000494 /*1172*/, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 46, m_database);
            a_list.Add(lNode);

            // Starts a chain in which each entry passes the previous one's first argument: 3300,
            // then 2496, 1156, 1159 and 5602. Each link is added right after the node it refers
            // to.
            lNode = new CUdoDirectoryTreeNode((int)2496, 3300, 0x0000047E /*1150*/, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 1, m_database);
            a_list.Add(lNode);

            // A parameter node can also be referred to by later entries: 1156 passes 4 as its
            // integer and is then passed by 1159. So the nonzero integer is not limited to
            // directory nodes.
            lNode = new CUdoParameterTreeNode((int)1156, 2496, 0x1D001A00, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 4, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)1159, 1156, 0x1D001A01, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 2, m_database);
            a_list.Add(lNode);

            // Entry 5602 passes 11. Entries that pass 5602 continue through 5615, with the 5608
            // and 5120 sub-groups placed between them.
            lNode = new CUdoParameterTreeNode((int)5602, 1159, 0x1C001A5A, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 11, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)3430, 5602, 0x1C00101D, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2543, 5602, 0x1C001002, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2542, 5602, 0x1C001001, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2614, 5602, 0x1C001003, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2690, 5602, 0x1C001015, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Entry 5608 passes 4, and four entries follow that pass 5608. Those four use "40-" in
            // the second to fourth strings, where their parent uses "10-".
            lNode = new CUdoParameterTreeNode((int)5608, 5602, 0x1C001A51, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 4, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2553, 5608, 0x1C00100D, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2550, 5608, 0x1C00100A, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2549, 5608, 0x1C001009, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6091, 5608, 0x1C001021, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Entry 5120 again passes 5602, after the 5608 group. It passes 6, and six entries
            // follow that pass 5120, all with "40-" strings.
            lNode = new CUdoParameterTreeNode((int)5120, 5602, 0x1C001A54, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 6, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2555, 5120, 0x1C00100F, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2554, 5120, 0x1C00100E, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)5725, 5120, 0x1C00101F, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2551, 5120, 0x1C00100B, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2556, 5120, 0x1C001010, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2557, 5120, 0x1C001011, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Returns to 5602 as the second argument after the 5120 group. Entries with the same
            // second argument do not all have to be next to each other in a_list.
            lNode = new CUdoParameterTreeNode((int)2561, 5602, 0x1C00101B, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)6090, 5602, 0x1C001020, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);

            // Entry 5615 passes 2 as its integer. The one entry added after it, 2706, passes 5615
            // and is the last entry this method appends.
            lNode = new CUdoParameterTreeNode((int)5615, 5602, 0x1C001A53, "0-", "10-", "10-", "10-", new CStringLinkResolver("",m_database,true), 2, m_database);
            a_list.Add(lNode);

            lNode = new CUdoParameterTreeNode((int)2706, 5615, 0x1C001016, "0-", "40-", "40-", "40-", new CStringLinkResolver("",m_database,true), 0, m_database);
            a_list.Add(lNode);
        }
        #endregion
    }
}
