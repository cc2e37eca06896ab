/*
 * Builds one slice of a parameter tree by constructing a fixed sequence of CUdoParameterTreeNode
 * and CUdoSeparatorTreeNode objects and appending them, in source order, to a_list. Every node
 * receives the shared m_database and its own new CStringLinkResolver. A few nodes also receive a
 * member of a_treeTable whose name starts with getPermissionPID, and this is the only use the
 * method makes of a_treeTable. Most nodes come in groups: a leading node whose second argument is
 * 5251, or 5635 for two nested groups, is followed by entries whose second argument repeats the
 * leader's first argument. The method returns nothing; its only effect is the growth of a_list.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {		
/// <summary>
/// Appends every node to a_list and never removes or reorders entries, so the nodes land in a_list
/// in exactly the order of the blocks below. m_database is a parameter despite its field-style
/// prefix, and it is passed both to each resolver and to each node constructor. Each node sits in
/// its own brace block so that the local name node can be declared again in the next block;
/// removing the braces would turn the repeated declarations into a compile error.
/// </summary>
private static void initTree11( CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
		{
		{CBaseTreeNode node = new CUdoParameterTreeNode(5149,3727,469774531,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		// The first five entries carry 3727 as their second argument. No node in this method takes
		// 3727 as its first argument, so these entries do not belong to any leader built here.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5330,3727,469770435,"","40-","","",new CStringLinkResolver("",m_database, true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x1c0000c3_GreaterOrEqual_1);
		// Only a group's second entry may carry an extra argument from a_treeTable. Because that
		// argument sits in the last position, the three slots before it are passed positionally as
		// explicit nulls.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3725,3727,469782723,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3724,3727,469778627,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// The string literals follow a repeating pattern within a group: an entry with an empty
		// first string has "40-" in its second slot, while most others start with "0-" and end
		// with "40-" or "90-". All of these strings are passed exactly as written and none is
		// computed here.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3726,3727,469786819,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1414532013,5251,469762244,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		// The node just built leads a new group. Its second argument is 5251 and its fifth
		// argument is 5, while every member built under it passes 0 in that position. The five
		// entries that follow repeat 1414532013 as their second argument.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(391588418,1414532013,469774532,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(511867016,1414532013,469770436,"","40-","","",new CStringLinkResolver("",m_database, true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x1c0000c4_GreaterOrEqual_1);
		// Like the second entry of the 3727 group, this entry takes its own a_treeTable member,
		// getPermissionPID_0x1c0000c4_GreaterOrEqual_1. Each group that has such an entry names a
		// different member, so copying a block into another group also means picking that group's
		// own member.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1702341971,1414532013,469782724,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1623283455,1414532013,469778628,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1836802435,1414532013,469786820,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// This is the last member of the 1414532013 group. The next block starts a new group by
		// passing 5251 again as the second argument.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3218,5251,469762203,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		// The 3218 group that starts here has four members after its leader, and none of them is
		// built with an a_treeTable member.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5148,3218,469774491,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3224,3218,469782683,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3222,3218,469778587,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// Every third argument is a plain literal written into its constructor call. No value in
		// this method is computed from another, so each block can be changed on its own without
		// affecting its neighbours.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3228,3218,469786779,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3779,5251,469762242,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5141,3779,469774530,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5322,3779,469770434,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		// This second member passes four empty strings and no a_treeTable member. The same form is
		// used by the second members of the 3190, 4528, 3191, 2376 and 2377 groups and of the last
		// three groups.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3775,3779,469782722,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3776,3779,469778626,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3774,3779,469786818,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoSeparatorTreeNode(5516,5251,209,"","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// This separator uses the same argument layout as the parameter nodes, but its third
		// argument is the small value 209 rather than a large literal. No later entry names 5516
		// as its second argument, and the separator sits between the 3779 and 4529 groups.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4529,5251,469762197,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5147,4529,469774485,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5328,4529,469770389,"","40-","","",new CStringLinkResolver("",m_database, true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x1c000095_GreaterOrEqual_1);
		// This is the a_treeTable member for the 4529 group. All such members come from the same
		// a_treeTable instance, which the caller supplies once for the whole method.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4537,4529,469782677,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4535,4529,469778581,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4539,4529,469786773,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3190,5251,469762201,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		// The groups from 3190 through 2377 share one shape. Each has a leader with 5, followed by
		// five members whose strings are, in order, "0-…90-", all empty, "0-…40-", "",40-,"",40-
		// and "0-…40-".
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5146,3190,469774489,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5327,3190,469770393,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3198,3190,469782681,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3196,3190,469778585,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3200,3190,469786777,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4528,5251,469762196,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		// Every block builds its node and adds it at once. If one constructor throws, a_list keeps
		// only the nodes from the blocks before it, and the method adds nothing further.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5145,4528,469774484,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5326,4528,469770388,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4536,4528,469782676,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4534,4528,469778580,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(4538,4528,469786772,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3191,5251,469762202,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		// Each node gets a fresh CStringLinkResolver built from the same three arguments. No
		// resolver instance is shared between nodes.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5144,3191,469774490,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5325,3191,469770394,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3199,3191,469782682,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3197,3191,469778586,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(3201,3191,469786778,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2376,5251,469762192,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5143,2376,469774480,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5324,2376,469770384,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2386,2376,469782672,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2384,2376,469778576,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2388,2376,469786768,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2377,5251,469762193,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5142,2377,469774481,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5323,2377,469770385,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2387,2377,469782673,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2385,2377,469778577,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2389,2377,469786769,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoSeparatorTreeNode(5571,5251,216,"","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// This second separator, with 216 as its third argument, separates the 2377 group from the
		// 5635 section. Like 5516, it has no entries under it.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5635,5251,469764690,"0-","","","40-",new CStringLinkResolver("",m_database, true),4,m_database);
		// 5635 opens a two-level section. It passes 4 rather than 5 in the fifth slot and has two
		// direct members. It is then followed by 5578 and 5579, which name 5635 as their second
		// argument and lead groups of their own.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5634,5635,469776978,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5637,5635,469772882,"","40-","","",new CStringLinkResolver("",m_database, true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x1c000a52_GreaterOrEqual_1);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5578,5635,469762206,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		// This is a nested leader. Its second argument is 5635 instead of 5251, but otherwise it
		// is built exactly like a top-level leader with 5.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5576,5578,469774494,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5569,5578,469770398,"","40-","","",new CStringLinkResolver("",m_database, true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x1c00009e_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40);
		// The a_treeTable member used here has a name that pairs the PID condition with a
		// UserLevel condition, unlike the single-condition members of the earlier groups. The 5579
		// group below repeats this pattern with its own member.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5580,5578,469782686,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5582,5578,469778590,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5584,5578,469786782,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5579,5635,469762207,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5577,5579,469774495,"0-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5575,5579,469770399,"","40-","","",new CStringLinkResolver("",m_database, true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x1c00009f_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5581,5579,469782687,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5583,5579,469778591,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5585,5579,469786783,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1782861719,5251,469762263,"0-","","","40-",new CStringLinkResolver("",m_database, true),6,m_database);
		// 1782861719 passes 6 in the fifth slot and is followed by six members. It is the only
		// group here with a member whose third string is non-empty.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(5421304,1782861719,469774551,"90-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		// The first member of this group and of the three groups after it starts with "90-"
		// instead of "0-". The remaining strings match those of the earlier groups' first members.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1893665615,1782861719,469770455,"","40-","","",new CStringLinkResolver("",m_database, true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x1c0000d7_GreaterOrEqual_1);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(807961876,1782861719,469782743,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1306967419,1782861719,469778647,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1065875697,1782861719,469786839,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(614122916,1782861719,469790935,"","40-","40-","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// The sixth member, 614122916, passes "40-" in the second, third and fourth string slots,
		// and it is appended after the five members that the other groups also have.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(562361146,5251,469762270,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		// None of the last three groups uses a_treeTable: each gives its second member four empty
		// strings instead.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1421361918,562361146,469774558,"90-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1863635577,562361146,469770462,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1997020610,562361146,469782750,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(333996437,562361146,469778654,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(2078402521,562361146,469786846,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// From the 5635 section to the end there are no separators. The only two in this method
		// are the 5516 and 5571 blocks.
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1192464893,5251,469762271,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1873519888,1192464893,469774559,"90-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(114371394,1192464893,469770463,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(929227410,1192464893,469782751,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1528654829,1192464893,469778655,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(628974880,1192464893,469786847,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1628205953,5251,469762272,"0-","","","40-",new CStringLinkResolver("",m_database, true),5,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(730851609,1628205953,469774560,"90-","","","90-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1725614553,1628205953,469770464,"","","","",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(1971396261,1628205953,469782752,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(238639549,1628205953,469778656,"","40-","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		a_list.Add(node);
		}
		{CBaseTreeNode node = new CUdoParameterTreeNode(78888752,1628205953,469786848,"0-","","","40-",new CStringLinkResolver("",m_database, true),0,m_database);
		// The method ends here without linking, sorting or checking the list, so a_list simply
		// holds every node above in source order.
		a_list.Add(node);
		}
		}

    }
}
