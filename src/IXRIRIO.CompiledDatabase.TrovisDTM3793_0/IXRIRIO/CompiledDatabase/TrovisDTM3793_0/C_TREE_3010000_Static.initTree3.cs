/*
 * Appends a fixed run of tree nodes to the caller's list, using one constructor call and one Add
 * per node, with no branching, loops or reads of the list. Three node kinds are built: separator,
 * parameter and directory nodes. All of them get the same database and each gets its own new link
 * resolver. Nodes refer to one another only through their second argument, which repeats the first
 * argument of a node added earlier, so the flat list encodes a hierarchy by number. Some nodes
 * also get permission delegates bound to methods of the passed tree table.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CompiledDatabase;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        /// <summary>
        /// Returns nothing; its whole effect is the nodes appended to a_list in the written order.
        /// m_database is handed to every node and to every resolver. a_treeTable is used only to
        /// create permission delegates, and an instance-method delegate needs a target, so the
        /// table must be non-null by the first line that binds one (node 3980). Nothing here checks
        /// for first arguments already present in a_list, so running it twice on one list would
        /// append every node again.
        /// </summary>
        private static void initTree3(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
        {
            // Separator nodes take empty strings in the first three string slots and 0 in the
            // integer slot after the resolver. This one and the parameter nodes up to 5656 name
            // 3669 as their second argument.
            CBaseTreeNode mybasetreenode0 = new CUdoSeparatorTreeNode(6375, 3669, 128, "", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // Parameter nodes fill the string slots, here with "0-", "90-", "90-", "0-". The
            // string values in this method are either a number with a trailing dash or the comma
            // list "0,10,20,30,35,40,90".
            mybasetreenode0 = new CUdoParameterTreeNode(1312947052, 3669, 452985088, "0-", "90-", "90-", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // A second separator under 3669 with third argument 180; the four parameter nodes
            // after it use "0-" followed by "10-" in the other three string slots.
            mybasetreenode0 = new CUdoSeparatorTreeNode(3638, 3669, 180, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 784, 786, 812 and 813 differ only in their first argument and in a third argument
            // that rises by one from 452984837 to 452984840.
            mybasetreenode0 = new CUdoParameterTreeNode(784, 3669, 452984837, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(786, 3669, 452984838, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(812, 3669, 452984839, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(813, 3669, 452984840, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // A separator with third argument 229, followed by six parameter nodes that leave the
            // middle two string slots empty while keeping the first and fourth.
            mybasetreenode0 = new CUdoSeparatorTreeNode(5657, 3669, 229, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // The third arguments of 6331 through 5656 are 452984864, then 452984853 to 452984857
            // out of step with the first arguments. List position follows the written order, not
            // either number.
            mybasetreenode0 = new CUdoParameterTreeNode(6331, 3669, 452984864, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(5653, 3669, 452984854, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(5651, 3669, 452984853, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(5654, 3669, 452984855, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(5655, 3669, 452984856, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(5656, 3669, 452984857, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // Directory nodes are the first here to carry a non-zero value in the integer slot
            // after the resolver. 1044 carries 9 although five nodes below name 1044, so that
            // value is not simply a count of those nodes.
            mybasetreenode0 = new CUdoDirectoryTreeNode(1044, 3669, 1025, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 9, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // These five nodes name 1044 as their second argument and come straight after it, so
            // the directory is already in the list before anything that refers to it.
            mybasetreenode0 = new CUdoParameterTreeNode(3018, 1044, 452984851, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(1037, 1044, 452984847, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3021, 1044, 452984848, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3020, 1044, 452984849, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3019, 1044, 452984850, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // Directory 304 names 3668 rather than 3669. Its 24 does equal the number of nodes
            // below that name 304, from separator 3700 through parameter 3976.
            mybasetreenode0 = new CUdoDirectoryTreeNode(304, 3668, 19, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 24, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // Separators under 304 sit between groups of parameters. 314, 315, 2623 and 3979 all
            // share third argument 0, so that argument does not tell them apart; their first
            // arguments do.
            mybasetreenode0 = new CUdoSeparatorTreeNode(3700, 304, 119, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(259, 304, 150994977, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 4334 uses "10-" in the last three string slots, while its neighbours under 304 use
            // the comma list twice and "0-" last.
            mybasetreenode0 = new CUdoParameterTreeNode(4334, 304, 150994984, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(6290, 304, 150995088, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoSeparatorTreeNode(314, 304, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(252, 304, 150994944, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(253, 304, 150994945, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(357, 304, 150994946, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoSeparatorTreeNode(315, 304, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(358, 304, 150994947, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(256, 304, 150994948, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(257, 304, 150994949, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoSeparatorTreeNode(3706, 304, 11, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 3698 and 3699 take consecutive third arguments 150995090 and 150995091, just as 252,
            // 253 and 357 above take 150994944 to 150994946.
            mybasetreenode0 = new CUdoParameterTreeNode(3698, 304, 150995090, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3699, 304, 150995091, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoSeparatorTreeNode(2623, 304, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2624, 304, 150994978, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2625, 304, 150994979, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoSeparatorTreeNode(3702, 304, 144, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 3703 and 3704 move to a different third-argument range (136249376, 136249377) from
            // the other children of 304 and use "10-" throughout.
            mybasetreenode0 = new CUdoParameterTreeNode(3703, 304, 136249376, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3704, 304, 136249377, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoSeparatorTreeNode(3979, 304, 0, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 4295 and 3976 are the only nodes here that use "20-"; 4295 ends in "0-" and 3976 in
            // "20-".
            mybasetreenode0 = new CUdoParameterTreeNode(4295, 304, 150995094, "0-", "20-", "20-", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3976, 304, 134283310, "0-", "20-", "20-", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // Directory 5692 also names 3668 and carries 11 in the integer slot; the nodes that
            // name it start on the next line.
            mybasetreenode0 = new CUdoDirectoryTreeNode(5692, 3668, 1249, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(5660, 5692, 136118278, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoSeparatorTreeNode(5869, 5692, 237, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 6376 is a parameter node, yet it carries 1 in the integer slot and is named as
            // second argument by 3980 on the next line, so a parameter node can also be the target
            // of that reference. Its third argument 136118320 is 0x081d0030 in hex, the number in
            // the permission method names used by 3980, 1956, 5862 and 6234.
            mybasetreenode0 = new CUdoParameterTreeNode(6376, 5692, 136118320, "0-", "", "0-", "0-", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 3980 is the first node with a permission delegate, placed in the last constructor
            // slot and bound to a_treeTable. Its third argument 235929601 is 0x0e100001, the
            // number that appears in the permission name given to directory 1956 below.
            mybasetreenode0 = new CUdoParameterTreeNode(3980, 6376, 235929601, "0-", "", "0-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081d0030_Not__0_AND_PID_0x081d0030_Not__2));
            a_list.Add(mybasetreenode0);

            // Directory 1956 has its own permission delegate. The method's name combines the hex
            // values of 3980 and 6376 with a UserLevel comparison. The body lives on the tree
            // table, so what the node actually tests must be read there, not inferred from this
            // call.
            mybasetreenode0 = new CUdoDirectoryTreeNode(1956, 5692, 1111, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 31, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e100001_Not__0_AND_PID_0x081d0030_Equals_4_Or_UserLevel_GreaterOrEqual_90));
            a_list.Add(mybasetreenode0);

            // 5862 and 6234 bind the same table method; each new creates a separate delegate
            // instance over the same method and target.
            mybasetreenode0 = new CUdoParameterTreeNode(5862, 1956, 235929616, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081d0030_Equals_4_AND_UserLevel_GreaterOrEqual_20));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(6234, 1956, 235929621, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081d0030_Equals_4_AND_UserLevel_GreaterOrEqual_20));
            a_list.Add(mybasetreenode0);

            // 3796's third argument 236978177 is 0x0e200001, the number named in most permission
            // methods used by the children of 3752.
            mybasetreenode0 = new CUdoParameterTreeNode(3796, 1956, 236978177, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_GreaterOrEqual_40));
            a_list.Add(mybasetreenode0);

            // Directory 3752 sits under 1956, carries 34 and has no permission delegate; the
            // permission checks come from its children.
            mybasetreenode0 = new CUdoDirectoryTreeNode(3752, 1956, 1201, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 34, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // The third arguments run 236978176, then 236978209 to 236978212 for 3794 down to
            // 3791, so first arguments fall while third arguments rise.
            mybasetreenode0 = new CUdoParameterTreeNode(3788, 3752, 236978176, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3794, 3752, 236978209, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3793, 3752, 236978210, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3792, 3752, 236978211, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3791, 3752, 236978212, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3398, 3752, 236978208, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 2608's third argument 236978186 is 0x0e20000a, the number compared in the permission
            // names of 2276, 2275 and 2277.
            mybasetreenode0 = new CUdoParameterTreeNode(2608, 3752, 236978186, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_1));
            a_list.Add(mybasetreenode0);

            // 2276 and 2275 are built identically apart from their first and third arguments and
            // the table method bound; changing that method changes only which condition the node
            // consults.
            mybasetreenode0 = new CUdoParameterTreeNode(2276, 3752, 236978179, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_1_AND_PID_0x0e20000a_Equals_2));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2275, 3752, 236978178, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_1_AND_PID_0x0e20000a_Less_3));
            a_list.Add(mybasetreenode0);

            // Only 4347 and 4349 fill the last three slots, and each fills all three with one
            // method. Here that method names 0x0e200002, which is 236978178, the third argument of
            // 2275 just above. 4347's third argument 151257092 is the same as 4349's under 3753.
            mybasetreenode0 = new CUdoParameterTreeNode(4347, 3752, 151257092, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200002_Equals_4), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200002_Equals_4), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200002_Equals_4));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2277, 3752, 236978180, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_1_AND_PID_0x0e20000a_Less_3));
            a_list.Add(mybasetreenode0);

            // 2278's third argument 236978181 is 0x0e200005, the number named in the permissions
            // of 2280, 3807, 3808 and 2283.
            mybasetreenode0 = new CUdoParameterTreeNode(2278, 3752, 236978181, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2));
            a_list.Add(mybasetreenode0);

            // 2280 is added before 2279 even though its first and third arguments are the larger
            // ones, so list position here follows the written order, not the numbers.
            mybasetreenode0 = new CUdoParameterTreeNode(2280, 3752, 236978183, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_0));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2279, 3752, 236978182, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2281, 3752, 236978184, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_3));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2282, 3752, 236978185, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_4));
            a_list.Add(mybasetreenode0);

            // 3054's third argument 236978190 is 0x0e20000e, the number named together with
            // 0x0e200005 in the permissions of 3807 and 3808.
            mybasetreenode0 = new CUdoParameterTreeNode(3053, 3752, 236978189, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_4));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3054, 3752, 236978190, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_4));
            a_list.Add(mybasetreenode0);

            // The permission name of 3807 and 3808 mixes AND and OR across three parameters and a
            // UserLevel test. How those parts group is decided in the table method, not in this
            // call.
            mybasetreenode0 = new CUdoParameterTreeNode(3807, 3752, 236978187, "0-", "10-", "10-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_1_Or_PID_0x0e20000e_Greater_0_AND_UserLevel_GreaterOrEqual_10));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3808, 3752, 236978188, "0-", "10-", "10-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_1_Or_PID_0x0e20000e_Greater_0_AND_UserLevel_GreaterOrEqual_10));
            a_list.Add(mybasetreenode0);

            // 2283 jumps to third argument 236978432, and the four nodes after it continue from
            // 236978452.
            mybasetreenode0 = new CUdoParameterTreeNode(2283, 3752, 236978432, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_0));
            a_list.Add(mybasetreenode0);

            // 2640, 2642, 2639 and 2641 take third arguments 236978453, 455, 452 and 454. Their
            // permissions compare 0x0e200001 with 2, 4, 1 and 3 respectively.
            mybasetreenode0 = new CUdoParameterTreeNode(2640, 3752, 236978453, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2642, 3752, 236978455, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_4));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2639, 3752, 236978452, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_1));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2641, 3752, 236978454, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_3));
            a_list.Add(mybasetreenode0);

            // 3431 and 3761 leave the first string slot empty and set only the second, unlike
            // every other parameter node under 3752.
            mybasetreenode0 = new CUdoParameterTreeNode(3431, 3752, 236978459, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3761, 3752, 236978460, "", "0,10,20,30,35,40,90", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_4));
            a_list.Add(mybasetreenode0);

            // 2904 is the only child of 3752 with "90-" strings. Its permission name tests
            // 0x0e200001 against either 2 or 4.
            mybasetreenode0 = new CUdoParameterTreeNode(2904, 3752, 236978456, "0-", "90-", "90-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_2_Or_PID_0x0e200001_Equals_4));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2906, 3752, 236978458, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e200001_Equals_4));
            a_list.Add(mybasetreenode0);

            // 3830 names 1956, not 3752, and is added after all of 3752's children. Its third
            // argument 237043713 is 0x0e210001, the number named in permissions under 3753.
            mybasetreenode0 = new CUdoParameterTreeNode(3830, 1956, 237043713, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_GreaterOrEqual_40));
            a_list.Add(mybasetreenode0);


            // Directory 3753 repeats 3752's strings and its 34. Its children's third arguments are
            // their counterparts' plus 65536, for example 3824 has 237043712 against 3788's
            // 236978176, and their permission names read 0x0e21 where 3752's read 0x0e20.
            mybasetreenode0 = new CUdoDirectoryTreeNode(3753, 1956, 1202, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 34, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3824, 3753, 237043712, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3825, 3753, 237043745, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3826, 3753, 237043746, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3827, 3753, 237043747, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3828, 3753, 237043748, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(3399, 3753, 237043744, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(mybasetreenode0);

            // 2609's third argument 237043722 is 0x0e21000a, the number compared in the
            // permissions of 2288, 2287 and 2289, mirroring 2608.
            mybasetreenode0 = new CUdoParameterTreeNode(2609, 3753, 237043722, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210001_Equals_1));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2288, 3753, 237043715, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210001_Equals_1_AND_PID_0x0e21000a_Equals_2));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2287, 3753, 237043714, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210001_Equals_1_AND_PID_0x0e21000a_Less_3));
            a_list.Add(mybasetreenode0);

            // 4349 shares 4347's third argument 151257092, but its three delegates name
            // 0x0e210002, which is 237043714, the third argument of 2287 just above.
            mybasetreenode0 = new CUdoParameterTreeNode(4349, 3753, 151257092, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210002_Equals_4), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210002_Equals_4), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210002_Equals_4));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2289, 3753, 237043716, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210001_Equals_1_AND_PID_0x0e21000a_Less_3));
            a_list.Add(mybasetreenode0);

            mybasetreenode0 = new CUdoParameterTreeNode(2290, 3753, 237043717, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210001_Equals_2));
            a_list.Add(mybasetreenode0);

            // As with 2280 and 2279, 2292 is added before 2291 despite its larger numbers.
            mybasetreenode0 = new CUdoParameterTreeNode(2292, 3753, 237043719, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_0));
            a_list.Add(mybasetreenode0);

            // This is the last Add; the method returns with a_list ending in 2291 and no further
            // changes to the list or the database.
            mybasetreenode0 = new CUdoParameterTreeNode(2291, 3753, 237043718, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e210001_Equals_2));
            a_list.Add(mybasetreenode0);
        }
    }
}
