using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 
{
public partial class C_TREE_3010000_Static
{

    private static void initTree20( CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable )
    {
//CUdoParameterTreeNode[5999]
CBaseTreeNode nodeTable5999 = new CUdoParameterTreeNode(5999, 5963, 202637395, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5999);
//CUdoParameterTreeNode[5998]
CBaseTreeNode nodeTable5998 = new CUdoParameterTreeNode(5998, 5963, 202637396, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5998);
//CUdoParameterTreeNode[5997]
CBaseTreeNode nodeTable5997 = new CUdoParameterTreeNode(5997, 5963, 202637568, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5997);
//CUdoParameterTreeNode[5996]
CBaseTreeNode nodeTable5996 = new CUdoParameterTreeNode(5996, 5963, 202637569, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5996);
//CUdoParameterTreeNode[6011]
CBaseTreeNode nodeTable6011 = new CUdoParameterTreeNode(6011, 5963, 202637570, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6011);
//CUdoParameterTreeNode[6010]
CBaseTreeNode nodeTable6010 = new CUdoParameterTreeNode(6010, 5963, 202637571, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6010);
//CUdoParameterTreeNode[6009]
CBaseTreeNode nodeTable6009 = new CUdoParameterTreeNode(6009, 5963, 202637572, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6009);
//CUdoParameterTreeNode[6007]
CBaseTreeNode nodeTable6007 = new CUdoParameterTreeNode(6007, 5963, 202637648, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6007);
//CUdoParameterTreeNode[6031]
CBaseTreeNode nodeTable6031 = new CUdoParameterTreeNode(6031, 5963, 202637399, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6031);
//CUdoParameterTreeNode[6032]
CBaseTreeNode nodeTable6032 = new CUdoParameterTreeNode(6032, 5963, 202637576, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6032);
//CUdoParameterTreeNode[6033]
CBaseTreeNode nodeTable6033 = new CUdoParameterTreeNode(6033, 5963, 202637577, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6033);
//CUdoParameterTreeNode[6034]
CBaseTreeNode nodeTable6034 = new CUdoParameterTreeNode(6034, 5963, 202637578, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6034);
//CUdoParameterTreeNode[6035]
CBaseTreeNode nodeTable6035 = new CUdoParameterTreeNode(6035, 5963, 202637579, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6035);
//CUdoParameterTreeNode[6036]
CBaseTreeNode nodeTable6036 = new CUdoParameterTreeNode(6036, 5963, 202637580, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6036);
//CUdoSeparatorTreeNode[6013]
CBaseTreeNode nodeTable6013 = new CUdoSeparatorTreeNode(6013, 5963, 0, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6013);
//CUdoParameterTreeNode[6012]
CBaseTreeNode nodeTable6012 = new CUdoParameterTreeNode(6012, 5963, 202637650, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6012);

//CUdoParameterTreeNode[6170]
CBaseTreeNode nodeTable6170 = new CUdoParameterTreeNode(6170, 5963, 202637825, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6170);
//CUdoDirectoryTreeNode[1665]
CBaseTreeNode nodeTable1665 = new CUdoDirectoryTreeNode(1665, 775, 1084, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 2, m_database);
a_list.Add(nodeTable1665);
//CUdoDirectoryTreeNode[2446]
CBaseTreeNode nodeTable2446 = new CUdoDirectoryTreeNode(2446, 1665, 1148, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 16, m_database);
a_list.Add(nodeTable2446);
//CUdoParameterTreeNode[4394]
CBaseTreeNode nodeTable4394 = new CUdoParameterTreeNode(4394, 2446, 202506289, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4394);
//CUdoParameterTreeNode[4395]
CBaseTreeNode nodeTable4395 = new CUdoParameterTreeNode(4395, 2446, 202506290, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4395);
//CUdoParameterTreeNode[6238]
CBaseTreeNode nodeTable6238 = new CUdoParameterTreeNode(6238, 2446, 202506298, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6238);
//CUdoParameterTreeNode[3715]
CBaseTreeNode nodeTable3715 = new CUdoParameterTreeNode(3715, 2446, 202506271, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3715);
//CUdoSeparatorTreeNode[4663]
CBaseTreeNode nodeTable4663 = new CUdoSeparatorTreeNode(4663, 2446, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4663);
//CUdoParameterTreeNode[813506789]
CBaseTreeNode nodeTable813506789 = new CUdoParameterTreeNode(813506789, 2446, 202506240, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable813506789);
//CUdoParameterTreeNode[4630]
CBaseTreeNode nodeTable4630 = new CUdoParameterTreeNode(4630, 2446, 202506291, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4630);
//CUdoSeparatorTreeNode[3450]
CBaseTreeNode nodeTable3450 = new CUdoSeparatorTreeNode(3450, 2446, 0, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3450);
//CUdoParameterTreeNode[3514]
CBaseTreeNode nodeTable3514 = new CUdoParameterTreeNode(3514, 2446, 202506241, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3514);
//CUdoParameterTreeNode[3513]
CBaseTreeNode nodeTable3513 = new CUdoParameterTreeNode(3513, 2446, 202506242, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3513);
//CUdoParameterTreeNode[3512]
CBaseTreeNode nodeTable3512 = new CUdoParameterTreeNode(3512, 2446, 202506243, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3512);
//CUdoParameterTreeNode[5449]
CBaseTreeNode nodeTable5449 = new CUdoParameterTreeNode(5449, 2446, 202506256, "0-5", "0", "0", "0-5", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5449);
//CUdoDirectoryTreeNode[4656]
CBaseTreeNode nodeTable4656 = new CUdoDirectoryTreeNode(4656, 2446, 1230, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 31, m_database);
a_list.Add(nodeTable4656);
//CUdoParameterTreeNode[3483]
CBaseTreeNode nodeTable3483 = new CUdoParameterTreeNode(3483, 4656, 202506250, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3483);
//CUdoParameterTreeNode[3484]
CBaseTreeNode nodeTable3484 = new CUdoParameterTreeNode(3484, 4656, 202506249, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3484);
//CUdoParameterTreeNode[3714]
CBaseTreeNode nodeTable3714 = new CUdoParameterTreeNode(3714, 4656, 202506270, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3714);
//CUdoParameterTreeNode[3728]
CBaseTreeNode nodeTable3728 = new CUdoParameterTreeNode(3728, 4656, 202506272, "0-", "20-", "20-", "20-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3728);
//CUdoSeparatorTreeNode[1409224372]
CBaseTreeNode nodeTable1409224372 = new CUdoSeparatorTreeNode(1409224372, 4656, 252, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable1409224372);
//CUdoParameterTreeNode[5974]
CBaseTreeNode nodeTable5974 = new CUdoParameterTreeNode(5974, 4656, 202506295, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5974);
//CUdoParameterTreeNode[5940]
CBaseTreeNode nodeTable5940 = new CUdoParameterTreeNode(5940, 4656, 202506292, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0));
a_list.Add(nodeTable5940);
//CUdoParameterTreeNode[5941]
CBaseTreeNode nodeTable5941 = new CUdoParameterTreeNode(5941, 4656, 202506293, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0));
a_list.Add(nodeTable5941);
//CUdoParameterTreeNode[5942]
CBaseTreeNode nodeTable5942 = new CUdoParameterTreeNode(5942, 4656, 202506294, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c120037_Equals_0));
a_list.Add(nodeTable5942);
//CUdoSeparatorTreeNode[840831105]
CBaseTreeNode nodeTable840831105 = new CUdoSeparatorTreeNode(840831105, 4656, 254, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable840831105);
//CUdoParameterTreeNode[3489]
CBaseTreeNode nodeTable3489 = new CUdoParameterTreeNode(3489, 4656, 202506244, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3489);
//CUdoParameterTreeNode[3488]
CBaseTreeNode nodeTable3488 = new CUdoParameterTreeNode(3488, 4656, 202506245, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3488);
//CUdoParameterTreeNode[3487]
CBaseTreeNode nodeTable3487 = new CUdoParameterTreeNode(3487, 4656, 202506246, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3487);
//CUdoParameterTreeNode[3486]
CBaseTreeNode nodeTable3486 = new CUdoParameterTreeNode(3486, 4656, 202506247, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3486);
//CUdoParameterTreeNode[3485]
CBaseTreeNode nodeTable3485 = new CUdoParameterTreeNode(3485, 4656, 202506248, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3485);
//CUdoParameterTreeNode[3482]
CBaseTreeNode nodeTable3482 = new CUdoParameterTreeNode(3482, 4656, 202506251, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3482);
//CUdoParameterTreeNode[3481]
CBaseTreeNode nodeTable3481 = new CUdoParameterTreeNode(3481, 4656, 202506252, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3481);
//CUdoSeparatorTreeNode[1230547024]
CBaseTreeNode nodeTable1230547024 = new CUdoSeparatorTreeNode(1230547024, 4656, 256, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable1230547024);
//CUdoParameterTreeNode[3476]
CBaseTreeNode nodeTable3476 = new CUdoParameterTreeNode(3476, 4656, 202506257, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3476);
//CUdoParameterTreeNode[3475]
CBaseTreeNode nodeTable3475 = new CUdoParameterTreeNode(3475, 4656, 202506258, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 1, m_database);
a_list.Add(nodeTable3475);
//CUdoParameterTreeNode[4399]
CBaseTreeNode nodeTable4399 = new CUdoParameterTreeNode(4399, 3475, 202506288, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4399);
//CUdoSeparatorTreeNode[1845747833]
CBaseTreeNode nodeTable1845747833 = new CUdoSeparatorTreeNode(1845747833, 4656, 251, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable1845747833);
//CUdoParameterTreeNode[3480]
CBaseTreeNode nodeTable3480 = new CUdoParameterTreeNode(3480, 4656, 202506253, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3480);
//CUdoParameterTreeNode[3479]
CBaseTreeNode nodeTable3479 = new CUdoParameterTreeNode(3479, 4656, 202506254, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3479);
//CUdoParameterTreeNode[3478]
CBaseTreeNode nodeTable3478 = new CUdoParameterTreeNode(3478, 4656, 202506255, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3478);
//CUdoParameterTreeNode[3477]
CBaseTreeNode nodeTable3477 = new CUdoParameterTreeNode(3477, 4656, 202506256, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3477);
//CUdoSeparatorTreeNode[2053825868]
CBaseTreeNode nodeTable2053825868 = new CUdoSeparatorTreeNode(2053825868, 4656, 257, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_GreaterOrEqual_10_AND_PID_0x14000000_Equals_1));
a_list.Add(nodeTable2053825868);
//CUdoParameterTreeNode[730028966]
CBaseTreeNode nodeTable730028966 = new CUdoParameterTreeNode(730028966, 4656, 202506299, "0-", "10-", "10-", "", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_GreaterOrEqual_10_AND_PID_0x14000000_Equals_1));
a_list.Add(nodeTable730028966);
//CUdoParameterTreeNode[3474]
CBaseTreeNode nodeTable3474 = new CUdoParameterTreeNode(3474, 730028966, 202506259, "0-", "10-", "10-", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_GreaterOrEqual_10_AND_PID_0x14000000_Equals_1));
a_list.Add(nodeTable3474);
//CUdoSeparatorTreeNode[208740189]
CBaseTreeNode nodeTable208740189 = new CUdoSeparatorTreeNode(208740189, 4656, 253, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable208740189);
//CUdoParameterTreeNode[5789]
CBaseTreeNode nodeTable5789 = new CUdoParameterTreeNode(5789, 4656, 134349067, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5789);
//CUdoParameterTreeNode[3472]
CBaseTreeNode nodeTable3472 = new CUdoParameterTreeNode(3472, 4656, 202506261, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3472);
//CUdoParameterTreeNode[3469]
CBaseTreeNode nodeTable3469 = new CUdoParameterTreeNode(3469, 4656, 202506264, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3469);
//CUdoDirectoryTreeNode[4659]
CBaseTreeNode nodeTable4659 = new CUdoDirectoryTreeNode(4659, 2446, 1142, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 10, m_database);
a_list.Add(nodeTable4659);
//CUdoParameterTreeNode[3471]
CBaseTreeNode nodeTable3471 = new CUdoParameterTreeNode(3471, 4659, 202506262, "", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3471);
//CUdoParameterTreeNode[3470]
CBaseTreeNode nodeTable3470 = new CUdoParameterTreeNode(3470, 4659, 202506263, "", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3470);
//CUdoSeparatorTreeNode[4664]
CBaseTreeNode nodeTable4664 = new CUdoSeparatorTreeNode(4664, 4659, 0, "", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4664);
//CUdoParameterTreeNode[3505]
CBaseTreeNode nodeTable3505 = new CUdoParameterTreeNode(3505, 4659, 202506268, "0-", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3505);
//CUdoParameterTreeNode[3504]
CBaseTreeNode nodeTable3504 = new CUdoParameterTreeNode(3504, 4659, 202506269, "0-", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3504);
//CUdoSeparatorTreeNode[2713]
CBaseTreeNode nodeTable2713 = new CUdoSeparatorTreeNode(2713, 4659, 0, "", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable2713);
//CUdoParameterTreeNode[3506]
CBaseTreeNode nodeTable3506 = new CUdoParameterTreeNode(3506, 4659, 202506267, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3506);
//CUdoParameterTreeNode[1871577767]
CBaseTreeNode nodeTable1871577767 = new CUdoParameterTreeNode(1871577767, 4659, 202506300, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable1871577767);
//CUdoParameterTreeNode[2367]
CBaseTreeNode nodeTable2367 = new CUdoParameterTreeNode(2367, 4659, 201654272, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable2367);
//CUdoDirectoryTreeNode[2447]
CBaseTreeNode nodeTable2447 = new CUdoDirectoryTreeNode(2447, 1665, 1149, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 14, m_database);
a_list.Add(nodeTable2447);
//CUdoParameterTreeNode[4396]
CBaseTreeNode nodeTable4396 = new CUdoParameterTreeNode(4396, 2447, 202571796, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4396);
//CUdoParameterTreeNode[4397]
CBaseTreeNode nodeTable4397 = new CUdoParameterTreeNode(4397, 2447, 202571797, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4397);
//CUdoParameterTreeNode[6239]
CBaseTreeNode nodeTable6239 = new CUdoParameterTreeNode(6239, 2447, 202571804, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable6239);
//CUdoSeparatorTreeNode[4662]
CBaseTreeNode nodeTable4662 = new CUdoSeparatorTreeNode(4662, 2447, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4662);
//CUdoParameterTreeNode[799057660]
CBaseTreeNode nodeTable799057660 = new CUdoParameterTreeNode(799057660, 2447, 202571776, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable799057660);
//CUdoParameterTreeNode[4631]
CBaseTreeNode nodeTable4631 = new CUdoParameterTreeNode(4631, 2447, 202571798, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4631);
//CUdoSeparatorTreeNode[3453]
CBaseTreeNode nodeTable3453 = new CUdoSeparatorTreeNode(3453, 2447, 0, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3453);
//CUdoParameterTreeNode[3502]
CBaseTreeNode nodeTable3502 = new CUdoParameterTreeNode(3502, 2447, 202571777, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3502);
//CUdoParameterTreeNode[3501]
CBaseTreeNode nodeTable3501 = new CUdoParameterTreeNode(3501, 2447, 202571778, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3501);
//CUdoParameterTreeNode[4629]
CBaseTreeNode nodeTable4629 = new CUdoParameterTreeNode(4629, 2447, 202571779, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4629);
//CUdoDirectoryTreeNode[4661]
CBaseTreeNode nodeTable4661 = new CUdoDirectoryTreeNode(4661, 2447, 1231, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 19, m_database);
a_list.Add(nodeTable4661);
//CUdoParameterTreeNode[3496]
CBaseTreeNode nodeTable3496 = new CUdoParameterTreeNode(3496, 4661, 202571783, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3496);
//CUdoSeparatorTreeNode[472964752]
CBaseTreeNode nodeTable472964752 = new CUdoSeparatorTreeNode(472964752, 4661, 252, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable472964752);
//CUdoParameterTreeNode[5975]
CBaseTreeNode nodeTable5975 = new CUdoParameterTreeNode(5975, 4661, 202571801, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable5975);
//CUdoParameterTreeNode[5943]
CBaseTreeNode nodeTable5943 = new CUdoParameterTreeNode(5943, 4661, 202571799, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c130019_Equals_0));
a_list.Add(nodeTable5943);
//CUdoParameterTreeNode[5944]
CBaseTreeNode nodeTable5944 = new CUdoParameterTreeNode(5944, 4661, 202571800, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c130019_Equals_0));
a_list.Add(nodeTable5944);
//CUdoParameterTreeNode[4398]
CBaseTreeNode nodeTable4398 = new CUdoParameterTreeNode(4398, 4661, 202571795, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable4398);
//CUdoSeparatorTreeNode[858187730]
CBaseTreeNode nodeTable858187730 = new CUdoSeparatorTreeNode(858187730, 4661, 254, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable858187730);
//CUdoParameterTreeNode[3499]
CBaseTreeNode nodeTable3499 = new CUdoParameterTreeNode(3499, 4661, 202571780, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3499);
//CUdoParameterTreeNode[3498]
CBaseTreeNode nodeTable3498 = new CUdoParameterTreeNode(3498, 4661, 202571781, "0-", "20-", "20-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3498);
//CUdoParameterTreeNode[3497]
CBaseTreeNode nodeTable3497 = new CUdoParameterTreeNode(3497, 4661, 202571782, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3497);
//CUdoSeparatorTreeNode[824397017]
CBaseTreeNode nodeTable824397017 = new CUdoSeparatorTreeNode(824397017, 4661, 251, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable824397017);
//CUdoParameterTreeNode[3519]
CBaseTreeNode nodeTable3519 = new CUdoParameterTreeNode(3519, 4661, 202571793, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3519);
//CUdoParameterTreeNode[3520]
CBaseTreeNode nodeTable3520 = new CUdoParameterTreeNode(3520, 4661, 202571794, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(nodeTable3520);
    }
}
}
