using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
#if !IXRIRIO_VERSION_330
#else
using TrovisModule.DE.Trovis.Binding.DataModel;
#endif
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2 {
public partial class C_TREE_3020000_Static {
    private static void initTree1( CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable ) {
        IBaseTreeNode s;
        s = new CUdoParameterTreeNode( 4318, 307, 151065346, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4321, 307, 151065347, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4322, 307, 151065348, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6155, 307, 151065095, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4325, 307, 151065349, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4327, 307, 151065350, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4329, 307, 151065351, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoDirectoryTreeNode( 306, 183, 21, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 58, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 348, 306, 103, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5994, 306, 151069184, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5995, 306, 151069186, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5996, 306, 151069187, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09012202_Equals_0(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5997, 306, 151069188, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09012202_Equals_1(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5998, 306, 151069440, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09012202_Equals_2(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5999, 306, 151069264, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09012200_Equals_1_Or_PID_0x09012200_Equals_3_AND_PID_0x09012202_Equals_0_Or_PID_0x09012202_Equals_2(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6000, 306, 151069265, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09012200_Equals_1_Or_PID_0x09012200_Equals_3_AND_PID_0x09012202_Equals_1(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 467827385, 306, 151069195, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 692183198, 306, 151069196, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6001, 306, 151069185, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 349, 306, 101, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6043, 306, 151069696, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6044, 306, 151069697, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6045, 306, 151069698, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6046, 306, 151069699, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6047, 306, 151069700, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6048, 306, 151069701, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6049, 306, 151069702, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6050, 306, 151069703, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 6081, 306, 242, "", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6082, 306, 151068937, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6083, 306, 151068938, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6084, 306, 151068939, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6085, 306, 151068940, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6086, 306, 151068935, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1801132139, 306, 151069193, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6087, 306, 151068936, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1835528551, 306, 151069194, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6088, 306, 151068934, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6089, 306, 151068933, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 840, 306, 0, "", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6051, 306, 151069189, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6053, 306, 151069953, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09012200_Equals_0_AND_PID_0x09012202_Equals_0_AND_PID_0x09012203_Greater_0_Or_PID_0x09012202_Equals_2_Or_UserLevel_Greater___(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6054, 306, 151069954, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09012202_Equals_0_AND_PID_0x09012203_Greater_0_Or_PID_0x09012202_Equals_2_Or_UserLevel_GreaterOrEqual_90(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6400, 306, 151069192, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6060, 306, 151069707, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6061, 306, 151068931, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 1826, 306, 0, "", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 352, 306, 102, "", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4330, 306, 151068941, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6156, 306, 151069190, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4312, 306, 151069442, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4313, 306, 151069443, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4314, 306, 151069444, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 6157, 306, 151069191, "0-", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4315, 306, 151069445, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4316, 306, 151069446, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4317, 306, 151069447, "0-", "", "", "20-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoDirectoryTreeNode( 588802745, 183, 1261, "0-", "40-", "40-", "40-" , new CStringLinkResolver( "", m_database, true ), 11, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1359052611, 588802745, 151076864, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1902670683, 588802745, 151076865, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 648633795, 588802745, 151076872, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Equals_2(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1158389981, 588802745, 151076866, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Equals_1_Or_PID_0x09013200_Equals_0(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 293563418, 588802745, 151076867, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 501049718, 588802745, 151076868, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1914468780, 588802745, 151076869, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1421278229, 588802745, 151076870, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 469511227, 588802745, 151076871, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 590848078, 588802745, 151076873, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Equals_3(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 183183799, 588802745, 151076874, "0-", "40-", "40-", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, delegate { return a_treeTable.getPermissionPID_0x09013200_Not__3(); } );
        a_list.Add( s );

        s = new CUdoDirectoryTreeNode( 3668, 0, 1186, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 20, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 1958666827, 3668, 265, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5698, 3668, 136052791, "0-", "0,10,20,35,40,90", "0,10,20,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 1242614141, 3668, 264, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5072, 3668, 136052792, "0-", "10-", "10-", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 2427, 3668, 134283308, "0-", "40-", "40-", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 2428, 3668, 134283309, "0-", "40-", "40-", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 6149, 3668, 244, "", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 359033915, 3668, 136118384, "0-", "", "", "10-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, delegate { return a_treeTable.getPermissionPID_0x1c0000d3_Equals_0_AND_PID_0x1c0000dd_Equals_0_AND_PID_0x1c0000c5_Equals_0(); }, delegate { return a_treeTable.getPermissionPID_0x1c0000d3_Equals_0_AND_PID_0x1c0000dd_Equals_0_AND_PID_0x1c0000c5_Equals_0(); }, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5960, 3668, 136118275, "0-", "40-", "40-", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5961, 3668, 150995010, "0-", "", "", "40-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 1784141616, 3668, 278, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoDirectoryTreeNode( 525, 3668, 1004, "0-", "0,10,20,35,40,90", "0,10,20,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 26, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoDirectoryTreeNode( 1003, 525, 1019, "0-", "90-", "90-", "90-" , new CStringLinkResolver( "", m_database, true ), 24, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 851, 1003, 151126149, "90-", "90-", "90-", "90-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 2442, 1003, 151257123, "0-", "", "", "90-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 592, 1003, 151126277, "0-", "", "", "90-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 591, 1003, 151126276, "0-", "", "", "90-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 1184343424, 1003, 151322882, "0-", "", "", "90-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 587, 1003, 151126273, "0-", "", "", "90-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 586, 1003, 151126272, "0-", "", "", "90-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 772, 525, 0, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 561, 525, 151126044, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 562, 525, 151126045, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 857, 525, 0, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 568, 525, 151126095, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoSeparatorTreeNode( 5664, 525, 230, "", "", "", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 5663, 525, 151322715, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, null, null, null );
        a_list.Add( s );

        s = new CUdoDirectoryTreeNode( 5073, 525, 1234, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 25, m_database, null, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10(); }, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10(); }, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 3068, 5073, 151323136, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9(); }, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9(); }, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9(); } );
        a_list.Add( s );

        s = new CUdoParameterTreeNode( 4150, 5073, 151323152, "0-", "", "", "" , new CStringLinkResolver( "", m_database, true ), 0, m_database, null, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9(); }, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9(); }, delegate { return a_treeTable.getPermissionPID_0x0905005b_Equals_9(); } );
        a_list.Add( s );
    }
}
}
