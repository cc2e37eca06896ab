/*
 * Builds one batch of nodes for a static tree table and appends each node to the caller's list the
 * moment it is built, so list order is statement order. Every node gets its own id and its
 * parent's id. Apart from 5248, which these nodes treat as an existing parent, each parent id used
 * here belongs to a node appended earlier in this method, so a parent always comes before its
 * children in the list. Some parameter nodes also receive a permission delegate bound to an
 * instance method of the passed tree table. Every node gets the database and its own new string
 * link resolver built from an empty string, that database and true.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
public partial class C_TREE_3010000_Static {
/// <summary>
/// Returns nothing; its only effect is appending separator, parameter and directory nodes to
/// a_list. m_database and a_treeTable are not read here beyond being passed into constructors and
/// used as delegate targets.
/// </summary>
private static void initTree10(CBaseDatabase m_database,CListDict<IBaseTreeNode> a_list,C_TREE_3010000 a_treeTable)
{
// Declared as the common base type so that separator, parameter and directory nodes can all be
// assigned to it. It only holds the node just built; a_list is what keeps them.
CBaseTreeNode s;
// First separator, a direct child of 5248. Separators here pass a small third argument (219, 220,
// 216, 215) where parameter nodes pass values at or above 0x1C000000. They also pass 0 in the
// integer slot before m_database.
s=new CUdoSeparatorTreeNode(5537,5248,219,"","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
// Appending right after construction matters because the next statement overwrites s. Nothing else
// records the node.
a_list.Add(s);
// Head of a group: 5211, 5282, 1077, 1138, 5728, 1740, 1147 and 1170 below name 5551 as parent.
// Its third argument 469764692 is 0x1C000A54, the same value written into the delegate name on
// child 5282. Nodes that others name as parent pass a nonzero value before m_database (8 here),
// and leaves pass 0.
s=new CUdoParameterTreeNode(5551,5248,469764692,"0-","","","40-",new CStringLinkResolver("",m_database,true),8,m_database);
a_list.Add(s);
// 469776980 is 0x1C003A54, the parent's value plus 0x3000. Its last string is "90-" where most
// siblings use "40-", as with the 0x3000 children 5213, 5610 and 5622.
s=new CUdoParameterTreeNode(5211,5551,469776980,"0-","","","90-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// 469772884 is 0x1C002A54, the parent's 0x1C000A54 plus 0x2000. This child carries a permission
// delegate, and the delegate's name uses the parent's value, not its own. The three nulls fill the
// constructor slots in front of the delegate. Because the delegate is bound to a_treeTable's
// instance method, the node keeps a reference to a_treeTable.
s=new CUdoParameterTreeNode(5282,5551,469772884,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1));
a_list.Add(s);
// Nested group inside 5551. 469762063 is 0x1C00000F, and its children 5213, 1082, 1080, 1079 and
// 1081 add 0x3000, 0x2000, 0x5000, 0x4000 and 0x6000 to it.
s=new CUdoParameterTreeNode(1077,5551,469762063,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(5213,1077,469774351,"90-","","","90-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// Same shape as 5282: the 0x2000 child (0x1C00200F) carries the delegate named for its parent's
// 0x1C00000F, with strings "", "40-", "", "".
s=new CUdoParameterTreeNode(1082,1077,469770255,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00000f_GreaterOrEqual_1));
a_list.Add(s);
// The 0x5000 and 0x6000 children use "0-" first and "40-" last, and pass no delegate.
s=new CUdoParameterTreeNode(1080,1077,469782543,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// The 0x4000 children here and below leave the first and third strings empty and put "40-" in the
// second and fourth.
s=new CUdoParameterTreeNode(1079,1077,469778447,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1081,1077,469786639,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// Group 1138 repeats the pattern with base 0x1C00000E. Its 0x4000 child 1143 comes before its
// 0x5000 child 1144, while under 1077 the 0x5000 child came first. The order of statements, not
// the offsets, decides list order.
s=new CUdoParameterTreeNode(1138,5551,469762062,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1139,1138,469770254,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00000e_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1143,1138,469778446,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1144,1138,469782542,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1145,1138,469786638,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// 469762079 is 0x1C00001F. The delegate on child 5727 is named with that same value.
s=new CUdoParameterTreeNode(5728,5551,469762079,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(5727,5728,469770271,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00001f_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(5729,5728,469782559,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(5730,5728,469778463,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(5731,5728,469786655,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// 1740 (0x1C00000B) follows 5728 (0x1C00001F), so the base values under 5551 do not rise in list
// order either.
s=new CUdoParameterTreeNode(1740,5551,469762059,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1749,1740,469770251,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00000b_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1776,1740,469778443,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1785,1740,469782539,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1794,1740,469786635,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1147,5551,469762064,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1148,1147,469770256,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000010_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1153,1147,469782544,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1152,1147,469778448,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1154,1147,469786640,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// Last group under 5551. The separator after it returns to parent 5248.
s=new CUdoParameterTreeNode(1170,5551,469762065,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1171,1170,469770257,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000011_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1176,1170,469782545,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1175,1170,469778449,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1177,1170,469786641,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// Second separator directly under 5248. It opens the section headed by 1644.
s=new CUdoSeparatorTreeNode(5538,5248,220,"","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// 469762075 is 0x1C00001B. Its children add 0x2000, 0x5000, 0x4000 and 0x6000.
s=new CUdoParameterTreeNode(1644,5248,469762075,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
// This group's 0x2000 child (0x1C00201B) passes no permission delegate, and its strings are "95"
// and "95-" where the other 0x2000 children use "40-" with a delegate.
s=new CUdoParameterTreeNode(1647,1644,469770267,"","95","","95-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1650,1644,469782555,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1649,1644,469778459,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(3207,1644,469786651,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// Third separator under 5248, followed by the 5616 section.
s=new CUdoSeparatorTreeNode(5540,5248,216,"","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// 469764691 is 0x1C000A53. It passes 4 and is parent to 5610, 5612 and the two nested groups 2707
// and 2762.
s=new CUdoParameterTreeNode(5616,5248,469764691,"0-","","","40-",new CStringLinkResolver("",m_database,true),4,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(5610,5616,469776979,"0-","","","90-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// The delegate name carries 0x1c000a53, the parent 5616's value. The node's own value is
// 0x1C002A53.
s=new CUdoParameterTreeNode(5612,5616,469772883,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1));
a_list.Add(s);
// Nested group under 5616 with base 0x1C000016. Its four leaves follow the same offset pattern and
// are appended before the sibling group 2762 starts.
s=new CUdoParameterTreeNode(2707,5616,469762070,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(2708,2707,469770262,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000016_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(2711,2707,469782550,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(2710,2707,469778454,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(2712,2707,469786646,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(2762,5616,469762071,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
// 469770263 is 0x1C002017, the parent 2762's 0x1C000017 plus 0x2000, matching the delegate name.
s=new CUdoParameterTreeNode(2764,2762,469770263,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000017_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(2770,2762,469782551,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(2768,2762,469778455,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(2772,2762,469786647,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// Fourth separator under 5248. The third arguments of the separators run 219, 220, 216, 215 in
// statement order, so list order does not follow that value.
s=new CUdoSeparatorTreeNode(5539,5248,215,"","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// 469764693 is 0x1C000A55. This head passes 2 and has two children: the 0x3000 child 5622 and the
// 0x2000 child 5625.
s=new CUdoParameterTreeNode(5623,5248,469764693,"0-","","","40-",new CStringLinkResolver("",m_database,true),2,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(5622,5623,469776981,"0-","","","90-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(5625,5623,469772885,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1));
a_list.Add(s);
// The only directory node here. All four of its strings are set, its third argument 1246 is
// outside the 0x1C000000 range, and it passes 13. Eight groups follow under it, and each head has
// a base of the form 0x1C0000xx with 0x2000, 0x4000, 0x5000 and 0x6000 children.
s=new CUdoDirectoryTreeNode(5541,5248,1246,"0-","40-","40-","40-",new CStringLinkResolver("",m_database,true),13,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1022,5541,469762052,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
// Delegate named for the parent 1022's 0x1C000004, on a child whose value is 0x1C002004. The child
// id 974 is lower than its parent's 1022, so ids give no clue to nesting or creation order.
s=new CUdoParameterTreeNode(974,1022,469770244,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000004_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(979,1022,469782532,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(978,1022,469778436,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1031,1022,469786628,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1023,5541,469762053,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(981,1023,469770245,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000005_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(986,1023,469782533,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(985,1023,469778437,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1032,1023,469786629,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// 1101 has base 0x1C000007 but precedes 1024 with 0x1C000006.
s=new CUdoParameterTreeNode(1101,5541,469762055,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1102,1101,469770247,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000007_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1107,1101,469782535,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1106,1101,469778439,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1108,1101,469786631,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1024,5541,469762054,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(988,1024,469770246,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000006_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(993,1024,469782534,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(992,1024,469778438,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1033,1024,469786630,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1110,5541,469762056,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1111,1110,469770248,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000008_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1116,1110,469782536,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1115,1110,469778440,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1117,1110,469786632,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1178,5541,469762066,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1179,1178,469770258,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000012_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1184,1178,469782546,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1183,1178,469778450,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1185,1178,469786642,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1186,5541,469762067,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1187,1186,469770259,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000013_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1192,1186,469782547,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1191,1186,469778451,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1193,1186,469786643,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1318,5541,469762068,"0-","","","40-",new CStringLinkResolver("",m_database,true),5,m_database);
a_list.Add(s);
// Under 1318 (0x1C000014), the delegate child 5238 has an id far from its siblings 1322–1324. It
// still follows the same 0x2000 offset (0x1C002014).
s=new CUdoParameterTreeNode(5238,1318,469770260,"","40-","","",new CStringLinkResolver("",m_database,true),0,m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000014_GreaterOrEqual_1));
a_list.Add(s);
s=new CUdoParameterTreeNode(1322,1318,469778452,"","40-","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
s=new CUdoParameterTreeNode(1323,1318,469782548,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
// Last node. When the method returns, a_list holds every node built above, in statement order,
// after whatever the caller had already put there.
s=new CUdoParameterTreeNode(1324,1318,469786644,"0-","","","40-",new CStringLinkResolver("",m_database,true),0,m_database);
a_list.Add(s);
}
}
};
