/*
 * Builds a fixed batch of tree nodes and appends them one at a time to the caller's list. Nothing
 * is read back, branched on or returned. Each braced block creates one parameter, directory or
 * separator node from literal numbers and strings, a link resolver and up to four permission
 * delegates bound to methods of the passed table instance, then adds that node. Most nodes repeat,
 * as their second constructor value, the first value of a directory node created here (3757, 5652,
 * 1005, 51 or 395), and each such directory node is added before the nodes that repeat its value.
 * The same database object is handed to every node and to every link resolver.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
    public partial class C_TREE_3010000_Static {
        /// <summary>
        /// Returns nothing; its only effect is the sequence of Add calls on a_list, made in source
        /// order. a_treeTable must be non-null before the first delegate is created, because each
        /// TTreePermissionDelegate here binds an instance method of that object. The list and
        /// database are used as given, with no checks. The method is private and static, so it is
        /// reached only from this partial class, and all its state arrives through the parameters
        /// rather than fields.
        /// </summary>
        private static void initTree5(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable) {
            {
                // Each block is its own scope, which lets the next block declare a local named
                // treeNode again. The arguments run: the node's own number, the number it is
                // grouped under, a third number, four strings, a link resolver, another number (0
                // here), the database, then four delegate slots. Only the last slot is filled
                // here. The grouping value 3756 matches no node created in this method, and the
                // next thirteen nodes repeat it.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2330, 3756,
                    237371401, @"0-", "",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_4));
                // The node goes into the list as soon as it is built, and the block keeps no
                // reference to it afterwards, so the list is its only holder within this method.
                a_list.Add(treeNode);
            }
            {
                // Node 3061 puts the comma list 0,10,20,30,35,40,90 in both its second and third
                // strings, where 2330 left them empty. The text is passed verbatim, and the same
                // literal recurs in many blocks below, so editing it here leaves every other copy
                // unchanged.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3061, 3756,
                    237371405, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 3062 repeats 3061's strings and delegate method. The two differ only in their
                // first and third numbers (3061/237371405 against 3062/237371406).
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3062, 3756,
                    237371406, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // From here the second and third strings use the open form 10- rather than a comma
                // list. The bound method is a long compound one on a_treeTable. 2901 below binds
                // the same method, so changing that method changes the rule for both nodes at
                // once.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2900, 3756,
                    237371403, @"0-", @"10-", @"10-",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_1_Or_PID_0x0e26000e_Greater_0_AND_UserLevel_GreaterOrEqual_10));
                a_list.Add(treeNode);
            }
            {
                // Twin of 2900: same strings and same method, with its own first number 2901 and
                // third number 237371404.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2901, 3756,
                    237371404, @"0-", @"10-", @"10-",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_1_Or_PID_0x0e26000e_Greater_0_AND_UserLevel_GreaterOrEqual_10));
                a_list.Add(treeNode);
            }
            {
                // Within the 3756 group, 2331 is the only node that passes a bare 0 (no dash) for
                // its second and third strings. It binds yet another compound method, ending in
                // _0x0e260005_Equals_0.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2331, 3756,
                    237371648, @"0-", @"0",
                    @"0", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_0));
                a_list.Add(treeNode);
            }
            {
                // 2672, 2674, 2671 and 2673 form a run with every string after the first left
                // empty. They differ only in their numbers and in the bound method, whose name
                // ends _Equals_2, _4, _1 and _3 in source order. Source order here does not follow
                // the numeric order of the first values, and the list receives them in source
                // order.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2672, 3756,
                    237371669, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_2));
                a_list.Add(treeNode);
            }
            {
                // Same shape as 2672, but bound to the method ending _Equals_4, the method that
                // 2330, 3061 and 3062 bind.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2674, 3756,
                    237371671, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // Bound to the _Equals_1 method. No other node in the 3756 group binds that
                // method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2671, 3756,
                    237371668, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_1));
                a_list.Add(treeNode);
            }
            {
                // Bound to the _Equals_3 method, which closes the run of four nodes with empty
                // strings.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2673, 3756,
                    237371670, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_3));
                a_list.Add(treeNode);
            }
            {
                // 3435 leaves its first string empty and puts the comma list in its second, with
                // the third and fourth empty. 3765, 3436, 3766 and 5557 share this empty-first,
                // non-empty-second shape. 3435 binds the _Equals_2 method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3435, 3756,
                    237371675, "", @"0,10,20,30,35,40,90",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_2));
                a_list.Add(treeNode);
            }
            {
                // Paired with 3435: same strings and third number one higher (237371676 against
                // 237371675), but bound to the _Equals_4 method instead of _Equals_2.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3765, 3756,
                    237371676, "", @"0,10,20,30,35,40,90",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 2916 uses the open form 90- for its second and third strings and binds the
                // method whose name joins two _Equals tests with Or. 2921 in the 3757 group below
                // has the same string pattern and a matching Or method name.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2916, 3756,
                    237371672, @"0-", @"90-", @"90-",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_2_Or_PID_0x0e260001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // Last node grouped under 3756. Like 3061 and 3062, it carries the comma list in
                // its second and third strings and binds the _Equals_4 method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2918, 3756,
                    237371674, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e260001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 3940 and the directory 3757 that follows both pass 1957, a value that no node in
                // this method carries as its own first number. The method bound here has only a
                // user-level term in its name and no PID term, unlike the methods of the
                // neighbouring groups.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3940, 1957,
                    237436929, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // First directory node. CUdoDirectoryTreeNode takes the same argument shape as a
                // parameter node, but this one also fills its fourth string (0-) and passes 34 in
                // the slot where parameter nodes pass 0. All four delegate slots are null, so no
                // delegate is attached to the directory itself. Every block from here to 2919
                // passes 3757 as its second value and is added after this node.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3757, 1957,
                    1206, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                    34, m_database, 
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 2344 through 3403 carry no delegate at all, since all four slots are null. In
                // the 3756 group, by contrast, every node had one in the last slot.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2344, 3757,
                    237436928, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                // Nodes grouped under 3757 start entering the list here, after their directory was
                // added by the block above.
                a_list.Add(treeNode);
            }
            {
                // 3562 to 3565 have consecutive first numbers and consecutive third numbers
                // (237436961 to 237436964) and are otherwise identical. Extending the run in the
                // same pattern means giving a new entry its own value in both places.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3562, 3757,
                    237436961, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same shape as 3562; first value 3563, third value 237436962.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3563, 3757,
                    237436962, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same shape again; first value 3564, third value 237436963.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3564, 3757,
                    237436963, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Last of the four consecutive entries; first value 3565, third value 237436964.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3565, 3757,
                    237436964, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 3403 is the only node in this delegate-free run that sets its fourth string
                // (0-); its second and third strings are empty. Its third value, 237436960, sits
                // just below 3562's value although it comes after 3565 in source order.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3403, 3757,
                    237436960, @"0-", "", "",
                    @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 2613 opens the part of the 3757 group that carries delegates. The methods bound
                // from here name 0x0e27 where the 3756 group's methods named 0x0e26, so the two
                // groups bind separate methods and changing one group's method leaves the other
                // group untouched.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2613, 3757,
                    237436938, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_1));
                a_list.Add(treeNode);
            }
            {
                // 2341 binds a compound method ending _0x0e27000a_Equals_2. 2342 and 2340 bind a
                // sibling ending _0x0e27000a_Less_3 instead, so these three comma-list nodes do
                // not share a single method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2341, 3757,
                    237436931, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_1_AND_PID_0x0e27000a_Equals_2));
                a_list.Add(treeNode);
            }
            {
                // 2342 comes before 2341 in numeric order but after it in source order, and its
                // third value (237436930) is also one lower than 2341's.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2342, 3757,
                    237436930, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_1_AND_PID_0x0e27000a_Less_3));
                a_list.Add(treeNode);
            }
            {
                // 4356 leaves the first delegate slot null and fills the second, third and fourth
                // slots. Each slot gets its own delegate instance, yet all three wrap the same
                // method _0x0e270002_Equals_4. Its third value, 151257092, is of a different size
                // from the 23743… values of its neighbours, and its second and third strings are
                // empty.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4356, 3757,
                    151257092, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270002_Equals_4),
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270002_Equals_4),
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270002_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 2340 binds the same _Less_3 method as 2342, with its own third value 237436932.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2340, 3757,
                    237436932, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_1_AND_PID_0x0e27000a_Less_3));
                a_list.Add(treeNode);
            }
            {
                // 2339 and 2338 bind the plain _0x0e270001_Equals_2 method. 2337, placed between
                // them, adds an AND term on 0x0e270005 being 0.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2339, 3757,
                    237436933, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2));
                a_list.Add(treeNode);
            }
            {
                // This method name has the same shape as the one bound by 2331 in the 3756 group,
                // with 0x0e27 in place of 0x0e26. 2334 below binds it as well.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2337, 3757,
                    237436935, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_0));
                a_list.Add(treeNode);
            }
            {
                // Same strings and method as 2339; the first and third values 2338 and 237436934
                // keep this entry distinct.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2338, 3757,
                    237436934, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2));
                a_list.Add(treeNode);
            }
            {
                // 2336 and 2335 have all strings after the first empty and bind the _Equals_3 and
                // _Equals_4 methods respectively.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2336, 3757,
                    237436936, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_3));
                a_list.Add(treeNode);
            }
            {
                // Bound to _0x0e270001_Equals_4, the method that 3063, 3064, 2682, 3766 and 2919
                // below also bind.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2335, 3757,
                    237436937, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 3063 and 3064 sit in the same relative position as 3061 and 3062 in the 3756
                // group: comma list in the second and third strings, with the _Equals_4 method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3063, 3757,
                    237436941, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // Twin of 3063, with third value 237436942 against 237436941.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3064, 3757,
                    237436942, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 2902 and 2903 take the open 10- strings and the long compound method of the
                // 0x0e27 family, as 2900 and 2901 did for the 0x0e26 family.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2902, 3757,
                    237436939, @"0-", @"10-", @"10-",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_1_Or_PID_0x0e27000e_Greater_0_AND_UserLevel_GreaterOrEqual_10));
                a_list.Add(treeNode);
            }
            {
                // Same method as 2902, so any change to that method affects both nodes.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2903, 3757,
                    237436940, @"0-", @"10-", @"10-",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_1_Or_PID_0x0e27000e_Greater_0_AND_UserLevel_GreaterOrEqual_10));
                a_list.Add(treeNode);
            }
            {
                // 2334 binds the same delegate shape as 2331 in the 3756 group (an _Equals_2 test
                // ANDed with a test on the …0005 value being 0), but it passes the comma list
                // where 2331 passed a bare 0.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2334, 3757,
                    237437184, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_0));
                a_list.Add(treeNode);
            }
            {
                // 2680, 2682, 2679 and 2681 repeat the layout of 2672, 2674, 2671 and 2673: empty
                // strings after the first, with methods ending _Equals_2, _4, _1 and _3 in that
                // source order.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2680, 3757,
                    237437205, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2));
                a_list.Add(treeNode);
            }
            {
                // Bound to the _Equals_4 method; third value 237437207.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2682, 3757,
                    237437207, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 2679 is the only node in this group bound to the _Equals_1 method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2679, 3757,
                    237437204, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_1));
                a_list.Add(treeNode);
            }
            {
                // 2681 binds the _Equals_3 method, the same one 2336 binds.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2681, 3757,
                    237437206, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_3));
                a_list.Add(treeNode);
            }
            {
                // 3436 has an empty first string and the comma list only in its second, matching
                // 3435's layout, and binds the _Equals_2 method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3436, 3757,
                    237437211, "", @"0,10,20,30,35,40,90",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2));
                a_list.Add(treeNode);
            }
            {
                // 3766 mirrors 3765: same strings as 3436 but bound to the _Equals_4 method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3766, 3757,
                    237437212, "", @"0,10,20,30,35,40,90",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // 2921 uses the 90- form and the Or-joined method, as 2916 did in the 3756 group.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2921, 3757,
                    237437208, @"0-", @"90-", @"90-",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_2_Or_PID_0x0e270001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // Last node grouped under 3757; the next block starts a different directory.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2919, 3757,
                    237437210, @"0-", @"0,10,20,30,35,40,90",
                    @"0,10,20,30,35,40,90", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0e270001_Equals_4));
                a_list.Add(treeNode);
            }
            {
                // Second directory node. It is grouped under 3668, which matches no node created
                // in this method. Its strings are 0-, 20-, 0-, 0-, and it passes 31 where 3757
                // passed 34. Nodes repeating 5652 fall into two stretches: 3681 to 1005 directly
                // after it, then, after the nested 1005, 51 and 395 subtrees, 5686, 522 and 4881
                // at the end of the method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(5652, 3668,
                    1248, @"0-", @"20-",
                    @"0-", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                    31, m_database, 
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Most nodes here use the last delegate slot, but 3681 fills only the third and
                // leaves the last one null. What the bound method tests is defined in that method
                // on a_treeTable, not here. The third value, 136183808, is the same number that
                // the link resolvers of 521 and 522 are built with.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3681, 5652,
                    136183808, @"0-", @"10-",
                    "", @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03000802_Equals_2_AND_PID_0x04000802_Equals_3_Or_PID_0x03000802_Equals_3_AND_PID_0x04000802_Equals_2_AND_PID_0x081d0004_Eq___),
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separator nodes take the same argument shape. 5685 passes 231 as its third value
                // and sets only its fourth string (0-); it has no delegate. 5686 near the end of
                // the method is built the same way with 232.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5685, 5652,
                    231, "", "",
                    "", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 521 is the first node not to get a CStringLinkResolver. It gets a
                // CParameterLinkLinkResolver built from 136183808, the text StatusCommentPneuA and
                // the database. The object initializer runs after that constructor and sets
                // linkSource to a SortedList of capacity 1 whose only key, 521, equals this node's
                // own first number, mapped to the one-element array {"Help"}. A copy of this block
                // keeps the key 521 unless it is changed along with the first number.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(521, 5652,
                    136184064, @"0-", "",
                    "", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(136183808, @"StatusCommentPneuA", m_database){linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{521, new []{"Help"}}}}, 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4880 sets all four strings (0-, 90-, 0-, 0-) and has no delegate. 4881 at the
                // end of the method uses the same four strings with third value 67110914.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4880, 5652,
                    50333698, @"0-", @"90-",
                    @"0-", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 6364 sets only its first and fourth strings (0- and 20-), leaving the second and
                // third empty.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6364, 5652,
                    136184320, @"0-", "", "",
                    @"20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 94 and 97 set all four strings, with 40- in the last three. Their third values,
                // 136118272 and 136118274, skip the value in between.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(94, 5652,
                    136118272, @"0-", @"40-",
                    @"40-", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Twin of 94 apart from its first number and third value.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(97, 5652,
                    136118274, @"0-", @"40-",
                    @"40-", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 716 is the only separator here with a delegate. It binds the same method as
                // 4867, 4866, 4868, 4869, 4870, 4871 and 4872 below, so one method on a_treeTable
                // covers the separator and all seven of those nodes, and changing it affects all
                // eight together.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(716, 5652,
                    115, "", "",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // 4867 is added before 4866, against numeric order; the same holds for their third
                // values (50401796 before 50401795).
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4867, 5652,
                    50401796, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // Same delegate and empty strings as 4867; third value 50401795.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4866, 5652,
                    50401795, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // Within this run, 4868 is the only node that sets its second string (40-). Its
                // third value, 50333952, is smaller than those of its neighbours.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4868, 5652,
                    50333952, @"0-", @"40-",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // 4869 to 4872 share the empty-string layout and the delegate; only their numbers
                // differ.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4869, 5652,
                    50402305, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // Third values jump from 50402305 to 50403329 here, and the next two continue with
                // 50403330 and 50403331.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4870, 5652,
                    50403329, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // Same shape as 4870; third value 50403330.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4871, 5652,
                    50403330, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // Last node bound to the shared method; third value 50403331.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4872, 5652,
                    50403331, @"0-", "", "",
                    "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // 1005 is a directory grouped under 5652 and is the only directory here that
                // carries delegates, in all four slots. The first slot binds a method ending
                // _Less_2. The other three each get their own instance of a method that adds a
                // user-level term to the same test. All four strings are empty and the number slot
                // holds 3. Directories 51 and 395 repeat 1005 as their grouping value.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1005, 5652,
                    1021, "", "",
                    "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                    3, m_database, 
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081e0100_Less_2),
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081e0100_Less_2_AND_UserLevel_GreaterOrEqual_40),
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081e0100_Less_2_AND_UserLevel_GreaterOrEqual_40),
                    new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081e0100_Less_2_AND_UserLevel_GreaterOrEqual_40));
                a_list.Add(treeNode);
            }
            {
                // Directory 51 is nested under 1005 and passes 45 in the number slot, with strings
                // 0-, 40-, 40-, 35-. For example, 4858 below passes 51, 51 passes 1005, 1005
                // passes 5652, and 5652 passes 3668, giving four levels of repeated values.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(51, 1005,
                    8, @"0-", @"40-",
                    @"40-", @"35-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                    45, m_database, 
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4858 sets all four strings (0-, 40-, 40-, 40-) and has no delegate.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4858, 51,
                    50401285, @"0-", @"40-",
                    @"40-", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4859 leaves its second and third strings empty and sets only its first and
                // fourth.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4859, 51,
                    50401282, @"0-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separator 67 passes 9 as its third value and 90- as its fourth string.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(67, 51,
                    9, "", "",
                    "", @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4864 leaves its second and third strings empty and sets its fourth to 40-. Its
                // third value, 50403332, continues the 50403329 to 50403331 series used by 4870 to
                // 4872.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4864, 51,
                    50403332, @"0-", "", "",
                    @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 5557 leaves its first string empty while setting its second, the same layout as
                // 3435 and the other empty-first nodes.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5557, 51,
                    50403335, "", @"40-",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separators 4873, 382 and 375 all pass 0 as their third value, so that value is
                // not unique among the separators in this method.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(4873, 51,
                    0, "", "",
                    "", @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4875 starts its first string at 40- instead of 0-, the same form used by the
                // nodes under 395 below.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4875, 51,
                    50401289, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4854 sets its fourth string to 90-, with the second and third empty.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4854, 51,
                    50401280, @"0-", "",
                    "", @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Second separator with third value 0 in this subtree; its fourth string is 90-,
                // like 4873's.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(382, 51,
                    0, "", "",
                    "", @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separator 59 passes 7 and has 40- as its fourth string.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(59, 51,
                    7, "", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4856 uses the same four-string pattern as 4858 at the start of this subtree.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4856, 51,
                    50401283, @"0-", @"40-",
                    @"40-", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Last node grouped under 51. Its third value, 50397185, is close to the values
                // used in the 395 subtree that follows.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4813, 51,
                    50397185, @"0-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Directory 395 is also nested under 1005. It passes 23 in the number slot and has
                // strings 35-, 40-, 40-, 35-. Every parameter node grouped under it uses the same
                // layout: 40- first, empty second and third, 40- fourth, and no delegates.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(395, 1005,
                    1000, @"35-", @"40-",
                    @"40-", @"35-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                    23, m_database, 
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separators under 395 are added in the order 4820, 4815, 4840, 375, with third
                // values 201, 199, 200, 0, so their third values do not follow source order.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(4820, 395,
                    201, "", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4821 and 4822 take third values 50397193 and 50397194, although they come before
                // 4816 (50397189) in the list.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4821, 395,
                    50397193, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout as 4821; first value 4822, third value 50397194.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4822, 395,
                    50397194, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separator 4815 passes 199 as its third value.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(4815, 395,
                    199, "", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4816 to 4819 carry consecutive third values, 50397189 to 50397192, in source
                // order.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4816, 395,
                    50397189, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout as 4816; third value 50397190.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4817, 395,
                    50397190, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout again; third value 50397191.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4818, 395,
                    50397191, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Closes the 4816 run; third value 50397192.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4819, 395,
                    50397192, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4823 to 4825 continue the third values from 50397195, the value right after
                // 4822's 50397194.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4823, 395,
                    50397195, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout as 4823; third value 50397196.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4824, 395,
                    50397196, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Closes the 4823 run; third value 50397197.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4825, 395,
                    50397197, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separator 4840 passes 200, which falls between 4815's 199 and 4820's 201 even
                // though 4840 is added last of the three.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(4840, 395,
                    200, "", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4841 to 4844 take third values 50398208 to 50398211, in a different range from
                // the nodes above.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4841, 395,
                    50398208, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout as 4841; third value 50398209.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4842, 395,
                    50398209, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout; third value 50398210.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4843, 395,
                    50398210, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout; third value 50398211.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4844, 395,
                    50398211, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Separator 375 passes 0 as its third value, as do 4873 and 382.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(375, 395,
                    0, "", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4845 to 4848 pick up at 50398212, continuing the 4841 series across the
                // separator.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4845, 395,
                    50398212, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout as 4845; third value 50398213.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4846, 395,
                    50398213, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Same layout; third value 50398214.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4847, 395,
                    50398214, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // Last node grouped under 395; third value 50398215.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4848, 395,
                    50398215, @"40-", "",
                    "", @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // The method returns to grouping value 5652 for its last three nodes. 5686 repeats
                // 5685's layout with third value 232.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5686, 5652,
                    232, "", "",
                    "", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 522 mirrors 521. It uses the same 136183808 and the database, but the text
                // StatusCommentPneuB and its own key 522 in linkSource, again mapped to {"Help"}.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(522, 5652,
                    136184065, @"0-", "",
                    "", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(136183808, @"StatusCommentPneuB", m_database){linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{522, new []{"Help"}}}}, 0, m_database,
                    null, null, null,
                    null);
                a_list.Add(treeNode);
            }
            {
                // 4881 pairs with 4880 in its four strings; third value 67110914.
                IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4881, 5652,
                    67110914, @"0-", @"90-",
                    @"0-", @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database,
                    null, null, null,
                    null);
                // Final Add. After it the method ends, and every node created above is in a_list
                // in source order.
                a_list.Add(treeNode);
            }
        }
    }
}
