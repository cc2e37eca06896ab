/*
 * Builds one batch of tree nodes for C_TREE_3010000 and appends them to the caller's a_list. Each
 * node is made from literal numbers and strings, its own new CStringLinkResolver on m_database,
 * and m_database itself; later nodes also carry a permission delegate bound to a method of
 * a_treeTable. A node's second argument usually repeats the first argument of a node built just
 * above it. Each such node is followed by every node that repeats its first argument, and only
 * then does the run sharing its own second argument continue. Nothing is returned, and the order
 * of the Add calls is the only order a_list gets.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreObjects;
using System.Diagnostics.CodeAnalysis;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        /// <summary>
        /// Suppresses code-analysis rule CA1506 for initTree8, which only affects analyzer warnings
        /// and changes nothing at run time. The method is static and touches only its three
        /// parameters. Its one effect is the series of constructor-and-Add pairs below, so the
        /// length and order of a_list grow by exactly the nodes built here.
        /// </summary>
        [SuppressMessage("Microsoft.Readability", "CA1506 : Avoid excessive class coupling", Justification = "DataModel of CUdo + all interfaces, cannot be lowered")]
        static void initTree8(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list,C_TREE_3010000 a_treeTable)
        {
            // First run: twenty nodes that all give 1486 as their second argument, use the strings
            // "0-", "40-", "40-", "40-" and pass 0 before m_database. Below, a node "names"
            // another when its second argument equals that other node's first argument. No node
            // built in this method has 1486 as its first argument. Each call makes a new
            // CStringLinkResolver, so no two nodes share a resolver, although all of them use the
            // same m_database.
            CBaseTreeNode l_branch = new CUdoParameterTreeNode(2596, 1486, 67704091, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            // l_branch is reused for every node and only a_list keeps each reference, so every Add
            // must come before l_branch is reassigned, or that node is lost. If a_list is null,
            // this first Add throws a NullReferenceException after the first node has already been
            // built.
            a_list.Add(l_branch);
            
            // Nodes go into a_list in the order they are built, not sorted by first argument. Here
            // 2596 is followed by 2600 and then 2599, so code that reads a_list by position sees
            // exactly this sequence.
            l_branch = new CUdoParameterTreeNode(2600, 1486, 67704087, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2599, 1486, 67704088, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2598, 1486, 67704089, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2592, 1486, 67704095, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2590, 1486, 67704097, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2593, 1486, 67704094, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2591, 1486, 67704096, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2585, 1486, 67704102, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2588, 1486, 67704099, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2587, 1486, 67704100, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2583, 1486, 67704104, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2586, 1486, 67704101, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2602, 1486, 67704085, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2601, 1486, 67704086, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2594, 1486, 67704093, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2595, 1486, 67704092, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2589, 1486, 67704098, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2584, 1486, 67704103, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // 4384 falls outside the 2583 to 2602 range of the nodes above, but it still names
            // 1486 with the same four strings and a 0. It therefore closes the same run of twenty
            // nodes.
            l_branch = new CUdoParameterTreeNode(4384, 1486, 67704090, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // Switches to nodes naming 5116. Their last three strings are "10-" where the 1486 run
            // used "40-". As with 1486, no node here has 5116 as its first argument.
            l_branch = new CUdoParameterTreeNode(4105, 5116, 469766342, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // 5598 is the first node with a non-zero value before m_database: 7. Exactly seven
            // nodes follow that name 5598 (4104, 4619, 1766, 4543, 4542, 4154 and 4367). After
            // them the 5116 run resumes with 3209.
            l_branch = new CUdoParameterTreeNode(5598, 5116, 469768797, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 7, m_database);
            a_list.Add(l_branch);
            
            // The seven nodes naming 5598 go back to the "40-" strings and pass 0. No later node
            // in this method names any of them.
            l_branch = new CUdoParameterTreeNode(4104, 5598, 469766341, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(4619, 5598, 469766291, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(1766, 5598, 469766246, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(4543, 5598, 469766347, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(4542, 5598, 469766346, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(4154, 5598, 469766343, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(4367, 5598, 469766344, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // 3209 names 5116 again. The nodes naming 5598 therefore form one contiguous block
            // inside the 5116 run, and inserting a node for 5598 elsewhere would split that block.
            l_branch = new CUdoParameterTreeNode(3209, 5116, 469766300, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(3719, 5116, 469766339, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6282, 5116, 469766340, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(3115, 5116, 469766299, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(3780, 5116, 469766338, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(4523, 5116, 469766293, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(3186, 5116, 469766297, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(4522, 5116, 469766292, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(3187, 5116, 469766298, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // 5640 passes 2, and the two nodes right after it, 5560 and 5561, name 5640. This
            // follows the same layout as 5598 with its 7 and seven followers.
            l_branch = new CUdoParameterTreeNode(5640, 5116, 469768786, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 2, m_database);
            a_list.Add(l_branch);
            
            // The nodes naming 5640 use the "40-" strings and pass 0, like those naming 5598,
            // while 5640 itself keeps the "10-" strings of the 5116 run.
            l_branch = new CUdoParameterTreeNode(5560, 5640, 469766302, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5561, 5640, 469766303, @"0-", @"40-", @"40-", @"40-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // After the two nodes naming 5640, the 5116 run continues with 2380, 2381 and 6260.
            l_branch = new CUdoParameterTreeNode(2380, 5116, 469766288, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2381, 5116, 469766289, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // 6260 is the last node naming 5116. Everything after it belongs to a deeper group
            // that starts at 1155.
            l_branch = new CUdoParameterTreeNode(6260, 5116, 469766359, @"0-", @"10-", @"10-", @"10-", new CStringLinkResolver("", m_database, true), 0, m_database);
            a_list.Add(l_branch);
            
            // 1155 is the only CUdoDirectoryTreeNode built here. It names 3300, which is no node's
            // first argument in this method, and puts "0,10,20,30,35,40,90" in its second and
            // third string slots. Its 1 matches the single node that names it, 1157.
            l_branch = new CUdoDirectoryTreeNode(1155, 3300, 1048, @"0-", @"0,10,20,30,35,40,90", @"0,10,20,30,35,40,90", @"0-", new CStringLinkResolver("", m_database, true), 1, m_database);
            a_list.Add(l_branch);
            
            // From here on, nodes use the longer constructor form with four extra trailing
            // arguments. 1157 passes null for all four, so it gets no permission delegate, and its
            // strings are "0-", "", "", "0-". Its 4 matches the four nodes that name it: 5085,
            // 5086, 1822 and 5092.
            l_branch = new CUdoParameterTreeNode(1157, 1155, 486554112, @"0-", @"", @"", @"0-", new CStringLinkResolver("", m_database, true), 4, m_database, null, null, null, null);
            a_list.Add(l_branch);
            
            // 5085 names 1157, passes null for all trailing arguments and carries 1. That matches
            // its one follower, 5601.
            l_branch = new CUdoParameterTreeNode(5085, 1157, 486554113, @"0-", @"", @"", @"0-", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(l_branch);
            
            // First permission delegate. It is bound to an instance method of a_treeTable, so the
            // node keeps a reference to a_treeTable. a_treeTable is first dereferenced here: if it
            // is null, creating the delegate throws, and a_list is left holding only the nodes
            // added so far. 5601 carries 11, and eleven nodes name it: 5794, 5795, 5796, 6175,
            // 5797, 5798, 5799, 5800, 6270, 5801 and 5802.
            l_branch = new CUdoParameterTreeNode(5601, 5085, 469776986, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a5a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // Under 5601 the nodes mostly come in pairs. The outer node carries 1 and a delegate
            // whose name ends "_Or_UserLevel_GreaterOrEqual_10". The inner node names it, carries
            // 0, and takes a different a_treeTable method whose name has the same PID part plus
            // "_AND_UserLevel_Equals_0". Each referenced method must exist on a_treeTable's class
            // for this to compile, so a new pair needs both methods there.
            l_branch = new CUdoParameterTreeNode(5794, 5601, 469762077, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // The inner node changes the string layout. Its first string is empty and its second
            // is "0,10,20,30,35,40,90", with the last two empty. The outer node instead has "0-"
            // first and empty strings after it.
            l_branch = new CUdoParameterTreeNode(3424, 5794, 469770269, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 5795 and 960 repeat the outer and inner pattern of 5794 and 3424, using the
            // 0x1c000002 pair of delegate methods.
            l_branch = new CUdoParameterTreeNode(5795, 5601, 469762050, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(960, 5795, 469770242, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5796, 5601, 469762049, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(953, 5796, 469770241, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database,
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6175, 5601, 469762051, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6176, 6175, 469770243, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5797, 5601, 469762069, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(2694, 5797, 469770261, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5798, 5601, 469764689, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5607, 5798, 469772881, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5799, 5601, 469764692, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5244, 5799, 469772884, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 5800 is followed directly by 6270, which names 5601. So no node built after 5800
            // names it, even though 5800 carries 1 like the other outer nodes.
            l_branch = new CUdoParameterTreeNode(5800, 5601, 469762075, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 6270 and 6271 restore the outer and inner pairing, with the 0x1c000020 methods,
            // before the last two pairs, 5801/5614 and 5802/5627.
            l_branch = new CUdoParameterTreeNode(6270, 5601, 469762080, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6271, 6270, 469770272, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5801, 5601, 469764691, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5614, 5801, 469772883, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5802, 5601, 469764693, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5627, 5802, 469772885, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 5086 is the second node naming 1157 and passes null for all four trailing arguments,
            // like 1157. Its 11 matches the eleven nodes that name it: 5803, 5804, 6142, 5805,
            // 5806, 5807, 6323, 6324, 5808, 6325 and 6326.
            l_branch = new CUdoParameterTreeNode(5086, 1157, 486554114, @"0-", @"", @"", @"0-", new CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, null);
            a_list.Add(l_branch);
            
            // Nodes naming 5086 are outer-style nodes with 1 and an "_Or_" delegate. Only one of
            // them, 6142, is followed by an inner node.
            l_branch = new CUdoParameterTreeNode(5803, 5086, 469762148, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000064_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5804, 5086, 469762149, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000065_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 6142 carries 1, and the node right after it names 6142. It is the only outer node in
            // the 5086 group with such a follower.
            l_branch = new CUdoParameterTreeNode(6142, 5086, 469762257, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 6143 is the only inner node in the 5086 group. It takes the
            // "_AND_UserLevel_Equals_0" method with the same PID part as 6142's delegate.
            l_branch = new CUdoParameterTreeNode(6143, 6142, 469770449, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d1_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5805, 5086, 469762210, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000a2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5806, 5086, 469762249, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5807, 5086, 469762208, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000a0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 6323 and 6324 come before 5808, and 6325 and 6326 after it. The a_list order here is
            // therefore 6323, 6324, 5808, 6325, 6326 rather than numeric order.
            l_branch = new CUdoParameterTreeNode(6323, 5086, 469762264, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d8_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6324, 5086, 469762266, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000da_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5808, 5086, 469762209, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000a1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6325, 5086, 469762265, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6326, 5086, 469762267, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000db_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 1822 is the third node naming 1157, again with no delegate. Its 4 matches 5809,
            // 5810, 5811 and 6099, all outer-style nodes with no inner node after them.
            l_branch = new CUdoParameterTreeNode(1822, 1157, 486554115, @"0-", @"", @"", @"0-", new CStringLinkResolver("", m_database, true), 4, m_database, null, null, null, null);
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5809, 1822, 469762198, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000096_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5810, 1822, 469762205, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00009d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5811, 1822, 469762194, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000092_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6099, 1822, 469762259, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 5092 is the fourth node naming 1157 and carries 26. The nodes naming it that this
            // method builds are 6116, 6115, 6117, 6048, 6067, 6068, 6069, 5632 and 5620, nine in
            // all.
            l_branch = new CUdoParameterTreeNode(5092, 1157, 486554116, @"0-", @"", @"", @"0-", new CStringLinkResolver("", m_database, true), 26, m_database, null, null, null, null);
            a_list.Add(l_branch);
            
            // The nodes naming 5092 start with 6116, 6115 and 6117, out of numeric order. They use
            // the same outer-style form as the 5086 and 1822 groups.
            l_branch = new CUdoParameterTreeNode(6116, 5092, 469762261, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d5_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6115, 5092, 469762260, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d4_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6117, 5092, 469762262, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 6048 is the only node naming 5092 that is followed by an inner node, 6049, which
            // uses the matching 0x1c0000ce "_AND_" method.
            l_branch = new CUdoParameterTreeNode(6048, 5092, 469762254, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000ce_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6049, 6048, 469770446, @"", @"0,10,20,30,35,40,90", @"", @"", new CStringLinkResolver("", m_database, true), 0, m_database, 
                                                 null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000ce_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6067, 5092, 469762255, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000cf_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6068, 5092, 469762256, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(6069, 5092, 469762258, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 5632 carries 2, and exactly two nodes after it, 5812 and 5813, name it. This is the
            // deepest chain built here: 1155, 1157, 5092, 5632, 5812.
            l_branch = new CUdoParameterTreeNode(5632, 5092, 469776987, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a5b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 5812 and 5813 name 5632 rather than 5092, so they sit one level further down. Both
            // are outer-style nodes with 1 and no inner node, after which the 5092 run resumes
            // with 5620.
            l_branch = new CUdoParameterTreeNode(5812, 5632, 469762099, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000033_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            l_branch = new CUdoParameterTreeNode(5813, 5632, 469762098, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000032_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
            // 5620 is the last node built and added, and it carries 2. The method returns right
            // after this Add, leaving a_list with every node from this method in construction
            // order.
            l_branch = new CUdoParameterTreeNode(5620, 5092, 469776988, @"0-", @"", @"", @"", new CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, 
                                                 new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a5c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
            a_list.Add(l_branch);
            
        }
    }
}
