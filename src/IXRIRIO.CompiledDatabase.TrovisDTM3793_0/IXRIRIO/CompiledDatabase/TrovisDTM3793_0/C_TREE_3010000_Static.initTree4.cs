/*
 * Builds part of a fixed tree description by creating parameter, directory and separator nodes
 * from literal values and appending each one to a_list as soon as it is made. A node's second
 * constructor number is the first number of the node it sits under. For example, directory 3754 is
 * added and then every node carrying 3754 follows it, and the same holds for 1957, 3755, 3756 and
 * 6377. Visibility conditions are handed over as delegates bound to a_treeTable, so nothing is
 * evaluated while the list is filled. The 3754, 3755 and 3756 blocks repeat one layout with
 * shifted third numbers and matching delegate names.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        /// <summary>
        /// Fills a_list and returns nothing. It never reads a_list, so nodes are appended to
        /// whatever the list already holds. m_database goes to every node and to every node's own
        /// new link resolver, and a_treeTable is used only as the target of the permission
        /// delegates. The first numbers used here are all distinct, while the third numbers are
        /// not, since 151257092 appears three times. If a constructor throws, the nodes already
        /// added stay in a_list, because nothing here removes them.
        /// </summary>
        private static void initTree4(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
        {
            // s is typed as the shared base class so that parameter, directory and separator nodes
            // can all be assigned to it. Each value is added to a_list right after it is built,
            // and s is overwritten on the next line, so the list holds the only lasting reference.
            CBaseTreeNode s;
            // Arguments in order: the node's own number, the number of the node it belongs under
            // (3753 here), a third number, four strings, a freshly created link resolver, an
            // integer flag, the database, three nulls and a permission delegate. 237043720 is
            // 0x0E210008 in hex, and its high part 0x0E21 is the same as the PID prefix in the
            // names of this group's delegates.
            s = new CUdoParameterTreeNode(2293,3753,237043720,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_3);
            a_list.Add(s);
            // Differs from 2293 only in the third number (one higher) and in which delegate is
            // attached. Two nodes can therefore share everything except the value they point at
            // and the condition they hang on.
            s = new CUdoParameterTreeNode(2294,3753,237043721,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_4);
            a_list.Add(s);
            // The second and third strings hold the same comma-separated list,
            // "0,10,20,30,35,40,90". Most nodes in this method either set both of these strings to
            // the same value or leave both empty.
            s = new CUdoParameterTreeNode(3055,3753,237043725,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3056,3753,237043726,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_4);
            a_list.Add(s);
            // The delegate is a method group of a_treeTable with no call parentheses. Its
            // condition therefore runs only when the delegate is invoked later, not while the list
            // is being filled. 3843 and 3844 share it and use "10-" for the second and third
            // strings.
            s = new CUdoParameterTreeNode(3843,3753,237043723,"0-","10-","10-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_1_Or_PID_0x0e21000e_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3844,3753,237043724,"0-","10-","10-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_1_Or_PID_0x0e21000e_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            // This is one of the two nodes in the method whose first string is the bounded "0-5"
            // rather than the open "0-". The other is 2913. Keep that difference if this node is
            // copied into another block.
            s = new CUdoParameterTreeNode(2295,3753,237043968,"0-5","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_0);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2648,3753,237043989,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2650,3753,237043991,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2647,3753,237043988,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_1);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2649,3753,237043990,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_3);
            a_list.Add(s);
            // The first and third strings are empty here and only the second is set, to "0". The
            // same shape is used for 3762, and for 3433, 3763, 3434 and 3764, though those four
            // carry the full comma list instead of "0".
            s = new CUdoParameterTreeNode(3432,3753,237043995,"","0","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3762,3753,237043996,"","0","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_4);
            a_list.Add(s);
            // This delegate combines two values of the same PID with Or. The node uses it in place
            // of the single Equals_2 or Equals_4 delegates that its neighbours take.
            s = new CUdoParameterTreeNode(2907,3753,237043992,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_2_Or_PID_0x0e210001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2909,3753,237043994,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e210001_Equals_4);
            a_list.Add(s);
            // The parent changes here from 3753 to 1956. The third number, 237109249, is
            // 0x0E220001, which already carries the 0x0E22 prefix used by the delegates inside
            // directory 3754 below. This node's condition is a user-level delegate rather than a
            // PID one.
            s = new CUdoParameterTreeNode(3865,1956,237109249,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionUserLevel_GreaterOrEqual_40);
            a_list.Add(s);
            // This is a directory node. Its third number, 1203, is small compared with the
            // parameter numbers, its flag is 0x22 and its fourth string is "0-". It uses the
            // shorter constructor and gets no delegate. Every node from here to 105 names 3754 as
            // its second number.
            s = new CUdoDirectoryTreeNode(3754,1956,1203,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-",new CStringLinkResolver("",m_database,true),0x22,m_database);
            a_list.Add(s);
            // The first six children of 3754 use the short overload that ends at m_database, so no
            // permission delegate is attached to them. Their third numbers run 0x0E220000,
            // 0x0E220021, 0x0E220022 and so on.
            s = new CUdoParameterTreeNode(3859,3754,237109248,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3860,3754,237109281,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3861,3754,237109282,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3862,3754,237109283,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3863,3754,237109284,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            // 3400 is the only child of 3754 whose fourth string is "0-", the same value the
            // directory itself carries. Its counterparts are 3401 and 3402 in the later blocks.
            s = new CUdoParameterTreeNode(3400,3754,237109280,"0-","","","0-",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2610,3754,237109258,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_1);
            a_list.Add(s);
            // Add is called in the written order, which is not sorted by first number: 2305, 2306,
            // 4350, 2304, 2303, and so on. Inserting or moving a node changes where it lands in
            // a_list.
            s = new CUdoParameterTreeNode(2305,3754,237109251,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_1_AND_PID_0x0e22000a_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2306,3754,237109250,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_1_AND_PID_0x0e22000a_Less_3);
            a_list.Add(s);
            // The third number, 151257092, is shared with 4352 and 4354 in the other two blocks,
            // so the third number does not identify a node. Here the same delegate fills the last
            // three optional slots and the first slot stays null. Every other conditioned node in
            // this method uses only the last slot.
            s = new CUdoParameterTreeNode(4350,3754,151257092,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,a_treeTable.getPermissionPID_0x0e220002_Equals_4,a_treeTable.getPermissionPID_0x0e220002_Equals_4,a_treeTable.getPermissionPID_0x0e220002_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2304,3754,237109252,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_1_AND_PID_0x0e22000a_Less_3);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2303,3754,237109253,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2301,3754,237109255,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_0);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2302,3754,237109254,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2300,3754,237109256,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_3);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2299,3754,237109257,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3057,3754,237109261,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3058,3754,237109262,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_4);
            a_list.Add(s);
            // These two nodes use the same long delegate and the "10-" strings as 3843 and 3844
            // above, with 0x0e22 in place of 0x0e21.
            s = new CUdoParameterTreeNode(2896,3754,237109259,"0-","10-","10-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_1_Or_PID_0x0e22000e_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2897,3754,237109260,"0-","10-","10-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_1_Or_PID_0x0e22000e_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2298,3754,237109504,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_0);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2653,3754,237109525,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2651,3754,237109527,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2654,3754,237109524,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_1);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2652,3754,237109526,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_3);
            a_list.Add(s);
            // The first and third strings are empty and only the second holds the comma list. This
            // matches the shape used by 3432 and 3762 in the 3753 group.
            s = new CUdoParameterTreeNode(3433,3754,237109531,"","0,10,20,30,35,40,90","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3763,3754,237109532,"","0,10,20,30,35,40,90","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_4);
            a_list.Add(s);
            // "90-" in the second and third strings is an open form with a higher start than
            // "10-". The paired node 2913 in the 3755 block uses the same strings but a different
            // first string.
            s = new CUdoParameterTreeNode(2912,3754,237109528,"0-","90-","90-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_2_Or_PID_0x0e220001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2910,3754,237109530,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e220001_Equals_4);
            a_list.Add(s);
            // The separator sits under 5692, has the small third number 238 and sets only its
            // fourth string. It uses the short overload, so it carries no delegate.
            s = new CUdoSeparatorTreeNode(5870,5692,238,"","","","0-",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            // 6377 is a parameter node created with flag 1, while the other parameter nodes here
            // use 0. The next node, 3983, names 6377 as its second number, so a parameter node can
            // also stand where a directory number normally goes.
            s = new CUdoParameterTreeNode(6377,5692,136118321,"0-","","0-","0-",new CStringLinkResolver("",m_database,true),1,m_database);
            a_list.Add(s);
            // The delegate name tests the same PID against two values with Not. This is the first
            // delegate in the method built that way.
            s = new CUdoParameterTreeNode(3983,6377,235995137,"0-","","0-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x081d0031_Not__0_AND_PID_0x081d0031_Not__2);
            a_list.Add(s);
            // Unlike 3754, 3755 and 3756, directory 1957 uses the long overload with a delegate
            // and has flag 0x1F instead of 0x22. The nodes up to 182 that follow name 1957 as
            // their second number, including the two directories 3755 and 3756.
            s = new CUdoDirectoryTreeNode(1957,5692,1112,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0x1F,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e110001_Not__0_AND_PID_0x081d0031_Equals_4_Or_UserLevel_GreaterOrEqual_90);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(5863,1957,235995152,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x081d0031_Equals_4_AND_UserLevel_GreaterOrEqual_20);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(6235,1957,235995157,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x081d0031_Equals_4_AND_UserLevel_GreaterOrEqual_20);
            a_list.Add(s);
            // 3891 followed by directory 3755 repeats the pairing of 3865 and directory 3754 under
            // 1956. Its third number, 237305857, is 237109249 plus 196608 (0x30000).
            s = new CUdoParameterTreeNode(3891,1957,237305857,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionUserLevel_GreaterOrEqual_40);
            a_list.Add(s);
            // The 3755 block mirrors the 3754 block: each third number is 196608 higher (237109248
            // + 196608 = 237305856), and each delegate name switches 0x0e22 to 0x0e25. The mirror
            // is not exact in node order or in every string. When changing one block, compare it
            // with the others line by line.
            s = new CUdoDirectoryTreeNode(3755,1957,1204,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-",new CStringLinkResolver("",m_database,true),0x22,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2309,3755,237305856,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3554,3755,237305889,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3555,3755,237305890,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3556,3755,237305891,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3557,3755,237305892,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3401,3755,237305888,"0-","","","0-",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2611,3755,237305866,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_1);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2312,3755,237305859,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_1_AND_PID_0x0e25000a_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2311,3755,237305858,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_1_AND_PID_0x0e25000a_Less_3);
            a_list.Add(s);
            // This repeats 4350: the same third number and the same delegate in three slots, here
            // the 0x0e250002 delegate.
            s = new CUdoParameterTreeNode(4352,3755,151257092,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,a_treeTable.getPermissionPID_0x0e250002_Equals_4,a_treeTable.getPermissionPID_0x0e250002_Equals_4,a_treeTable.getPermissionPID_0x0e250002_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2313,3755,237305860,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_1_AND_PID_0x0e25000a_Less_3);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2314,3755,237305861,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2316,3755,237305863,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_0);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2315,3755,237305862,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2317,3755,237305864,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_3);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2318,3755,237305865,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3059,3755,237305869,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3060,3755,237305870,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2898,3755,237305867,"0-","10-","10-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_1_Or_PID_0x0e25000e_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2899,3755,237305868,"0-","10-","10-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_1_Or_PID_0x0e25000e_Greater_0_AND_UserLevel_GreaterOrEqual_10);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2319,3755,237306112,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_0);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2664,3755,237306133,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2666,3755,237306135,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2663,3755,237306132,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_1);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2665,3755,237306134,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_3);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3434,3755,237306139,"","0,10,20,30,35,40,90","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3764,3755,237306140,"","0,10,20,30,35,40,90","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_4);
            a_list.Add(s);
            // The counterpart of 2912, but with first string "0-5" instead of "0-". It is the
            // second node in the method with that bounded value, after 2295.
            s = new CUdoParameterTreeNode(2913,3755,237306136,"0-5","90-","90-","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_2_Or_PID_0x0e250001_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3964,3755,237306138,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e250001_Equals_4);
            a_list.Add(s);
            // 3917 followed by directory 3756 is the third instance of the
            // parameter-then-directory pairing. Its third number, 237371393, is 65536 (0x10000)
            // above the matching 237305857.
            s = new CUdoParameterTreeNode(3917,1957,237371393,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionUserLevel_GreaterOrEqual_40);
            a_list.Add(s);
            // The 3756 block shifts the third numbers of the 3755 block by a further 65536
            // (237305856 + 65536 = 237371392, which is 0x0E260000). Its delegates use the matching
            // 0x0e26 prefix.
            s = new CUdoDirectoryTreeNode(3756,1957,1205,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-",new CStringLinkResolver("",m_database,true),0x22,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2321,3756,237371392,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3558,3756,237371425,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3559,3756,237371426,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3560,3756,237371427,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3561,3756,237371428,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(3402,3756,237371424,"0-","","","0-",new CStringLinkResolver("",m_database,true),0,m_database);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2612,3756,237371402,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_1);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2324,3756,237371395,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_1_AND_PID_0x0e26000a_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2323,3756,237371394,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_1_AND_PID_0x0e26000a_Less_3);
            a_list.Add(s);
            // The third instance of the shared 151257092 number. Its delegate for PID 0x0e260002
            // again fills the last three optional slots.
            s = new CUdoParameterTreeNode(4354,3756,151257092,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,a_treeTable.getPermissionPID_0x0e260002_Equals_4,a_treeTable.getPermissionPID_0x0e260002_Equals_4,a_treeTable.getPermissionPID_0x0e260002_Equals_4);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2325,3756,237371396,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_1_AND_PID_0x0e26000a_Less_3);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2326,3756,237371397,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_2);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2328,3756,237371399,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_0);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2327,3756,237371398,"0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_2);
            a_list.Add(s);
            // This is the last node added by this method. It uses the Equals_3 delegate, the same
            // position that 2300 and 2317 hold in the two earlier blocks.
            s = new CUdoParameterTreeNode(2329,3756,237371400,"0-","","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0e260001_Equals_3);
            a_list.Add(s);
        }
    }
}
