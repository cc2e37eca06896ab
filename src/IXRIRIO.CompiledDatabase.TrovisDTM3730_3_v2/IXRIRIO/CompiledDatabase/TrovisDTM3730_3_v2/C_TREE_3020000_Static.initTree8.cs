/*
 * Appends one batch of nodes to a flat list that describes a parameter tree. Each node names its
 * own id and its parent's id, so the hierarchy can be rebuilt from the list. The nodes come in
 * three kinds: parameter, separator and directory. All three are built with the same argument
 * shape: id, parent id, a code, four short strings, a string link resolver over the shared
 * database, a child count and the database. Most parent parameters are followed at once by their
 * own child parameters, and one child in each such group also carries a method taken from the tree
 * table. The method keeps no state of its own, and every node it builds goes into a_list in the
 * order the lines are written.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {
        /// <summary>
        /// This method only appends and never reads or removes from a_list, and it does no check
        /// for a repeated id. m_database goes to every node and to every node's link resolver,
        /// while a_treeTable is used only to supply the methods passed to the 0x1c002xxx children.
        /// </summary>
        private static void initTree8(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
        {
                                                            
// One variable is reused for every node, and each value is added to a_list before s is
// overwritten, so the reuse drops no node.
IBaseTreeNode s;
// This node's code has the 0x1c006xxx shape that the last child of each group below also uses, and
// like them it declares no children (count 0). Each node gets its own new CStringLinkResolver
// built from an empty string, the database and true.
s= new CUdoParameterTreeNode(6099, 6094  , 0x1c006021, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// For the parents traced here, the integer before m_database matches how many nodes name them as
// parent. For example, 6100 declares 5, and the five nodes 6101 to 6105 follow with parent 6100.
s= new CUdoParameterTreeNode(6100, 5248  , 0x1c000020, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


// Children share their parent's low code digits and differ only in the 0x1000s digit. Parent
// 0x1c000020 gives the children 0x1c003020, 0x1c002020, 0x1c005020, 0x1c004020 and 0x1c006020. The
// 0x1c003xxx child is the one whose fourth string is "90-" instead of "40-".
s= new CUdoParameterTreeNode(6101, 6100  , 0x1c003020, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// The 0x1c002xxx child uses a different string pattern ("", "40-", "", "") and the longer
// constructor form: three nulls, then a method of a_treeTable whose name repeats the parent's
// code, here 0x1c000020 for parent 6100. Every other group that follows this pattern binds a
// method named for its own parent's code.
s= new CUdoParameterTreeNode(6102, 6100  , 0x1c002020, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(6103, 6100  , 0x1c005020, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// The 0x1c004xxx child takes the second string of the 0x1c002xxx child and the fourth string of
// the others, and it takes no table method.
s= new CUdoParameterTreeNode(6104, 6100  , 0x1c004020, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(6105, 6100  , 0x1c006020, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// Separator nodes use the same constructor shape but a small code in place of a 0x1c... code: 0xdb
// here, then 0xdc, 0xd8 and 0xd7. Each sits directly under 5248 with count 0 and is placed between
// the groups of 5248's children.
s= new CUdoSeparatorTreeNode(5537, 5248  , 0xdb, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// 5551 declares 8 children. First come the 0x1c003a54 and 0x1c002a54 nodes, then six parameters
// (1077, 1138, 5728, 1740, 1147, 1170) that each head a five-child group of their own. That makes
// three levels below 5248.
s= new CUdoParameterTreeNode(5551, 5248  , 0x1c000a54, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 8, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5211, 5551  , 0x1c003a54, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// The bound method is named for 0x1c000a54, the code of 5551 itself, even though 5551 has eight
// children rather than five.
s= new CUdoParameterTreeNode(5282, 5551  , 0x1c002a54, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a54_GreaterOrEqual_1);
a_list.Add(s);


// Each of the six sub-groups under 5551 repeats the pattern of 6100 with a different low code:
// 0x0f here, then 0x0e, 0x1f, 0x0b, 0x10 and 0x11. A change to the pattern therefore has to be
// repeated in each group.
s= new CUdoParameterTreeNode(1077, 5551  , 0x1c00000f, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5213, 1077  , 0x1c00300f, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1082, 1077  , 0x1c00200f, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00000f_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(1080, 1077  , 0x1c00500f, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1079, 1077  , 0x1c00400f, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1081, 1077  , 0x1c00600f, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// The 1138 group declares 5, and 5220, 1139, 1143, 1144 and 1145 follow with parent 1138.
s= new CUdoParameterTreeNode(1138, 5551  , 0x1c00000e, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5220, 1138  , 0x1c00300e, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1139, 1138  , 0x1c00200e, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00000e_GreaterOrEqual_1);
a_list.Add(s);


// Here the 0x1c004xxx child comes before the 0x1c005xxx one, the reverse of group 1077. The list
// keeps exactly the written order, and sibling ids are not sorted either (1143 before 1144 here,
// but 1080 before 1079 in group 1077).
s= new CUdoParameterTreeNode(1143, 1138  , 0x1c00400e, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1144, 1138  , 0x1c00500e, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1145, 1138  , 0x1c00600e, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// Group 5728 follows the 1077 order of children: codes 3, 2, 5, 4, then 6 in the 0x1000s digit.
s= new CUdoParameterTreeNode(5728, 5551  , 0x1c00001f, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5726, 5728  , 0x1c00301f, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5727, 5728  , 0x1c00201f, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00001f_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(5729, 5728  , 0x1c00501f, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5730, 5728  , 0x1c00401f, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5731, 5728  , 0x1c00601f, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// Group 1740 follows the 1138 order instead, with the 0x1c004xxx child before the 0x1c005xxx one.
s= new CUdoParameterTreeNode(1740, 5551  , 0x1c00000b, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5224, 1740  , 0x1c00300b, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1749, 1740  , 0x1c00200b, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c00000b_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(1776, 1740  , 0x1c00400b, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1785, 1740  , 0x1c00500b, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1794, 1740  , 0x1c00600b, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1147, 5551  , 0x1c000010, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5222, 1147  , 0x1c003010, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1148, 1147  , 0x1c002010, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000010_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(1153, 1147  , 0x1c005010, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1152, 1147  , 0x1c004010, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1154, 1147  , 0x1c006010, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1170, 5551  , 0x1c000011, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5223, 1170  , 0x1c003011, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// As in every group under 5551, the bound method's name repeats the code of this node's own
// parent, 0x1c000011 for 1170.
s= new CUdoParameterTreeNode(1171, 1170  , 0x1c002011, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000011_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(1176, 1170  , 0x1c005011, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1175, 1170  , 0x1c004011, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1177, 1170  , 0x1c006011, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// This second separator under 5248 closes the block of 5551 and its sub-groups, and the 1644 group
// starts right after it.
s= new CUdoSeparatorTreeNode(5538, 5248  , 0xdc, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// 1644 declares 5, and 5225, 1647, 1650, 1649 and 3207 follow with parent 1644.
s= new CUdoParameterTreeNode(1644, 5248  , 0x1c00001b, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5225, 1644  , 0x1c00301b, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// Unlike the other 0x1c002xxx children, this one passes four empty strings and uses the short
// constructor form, with no a_treeTable method.
s= new CUdoParameterTreeNode(1647, 1644  , 0x1c00201b, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1650, 1644  , 0x1c00501b, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1649, 1644  , 0x1c00401b, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(3207, 1644  , 0x1c00601b, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// Separators are not added in id order: 5540 comes here, before 5539 further down.
s= new CUdoSeparatorTreeNode(5540, 5248  , 0xd8, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// 5616 declares 4 children: the 0x1c003a53 and 0x1c002a53 nodes, then 2707 and 2762, each heading
// its own five-child group. This gives the same three-level layout as 5551, but smaller.
s= new CUdoParameterTreeNode(5616, 5248  , 0x1c000a53, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 4, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5610, 5616  , 0x1c003a53, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5612, 5616  , 0x1c002a53, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a53_GreaterOrEqual_1);
a_list.Add(s);


// Group 2707 uses codes ending in 0x16, and group 2762 below uses codes ending in 0x17.
s= new CUdoParameterTreeNode(2707, 5616  , 0x1c000016, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5227, 2707  , 0x1c003016, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(2708, 2707  , 0x1c002016, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000016_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(2711, 2707  , 0x1c005016, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(2710, 2707  , 0x1c004016, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(2712, 2707  , 0x1c006016, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(2762, 5616  , 0x1c000017, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5228, 2762  , 0x1c003017, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(2764, 2762  , 0x1c002017, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000017_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(2770, 2762  , 0x1c005017, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(2768, 2762  , 0x1c004017, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(2772, 2762  , 0x1c006017, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoSeparatorTreeNode(5539, 5248  , 0xd7, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// 5623 declares 2 and gets only the 0x1c003xxx and 0x1c002xxx children that follow, with no
// sub-groups.
s= new CUdoParameterTreeNode(5623, 5248  , 0x1c000a55, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 2, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5622, 5623  , 0x1c003a55, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// The bound method again matches the parent's code, 0x1c000a55 for 5623.
s= new CUdoParameterTreeNode(5625, 5623  , 0x1c002a55, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000a55_GreaterOrEqual_1);
a_list.Add(s);


// This is the one directory node in this batch. It has code 0x4de, count 11 and the strings "0-",
// "40-", "40-", "40-", a pattern no parameter node here uses. The parameters 1022, 1023, 1101,
// 1024 and 1110 below name it as their parent.
s= new CUdoDirectoryTreeNode(5541, 5248  , 0x4de, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 11, m_database);
a_list.Add(s);


// Each parameter under 5541 again heads a five-child group built like the one under 6100.
s= new CUdoParameterTreeNode(1022, 5541  , 0x1c000004, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5230, 1022  , 0x1c003004, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(974, 1022  , 0x1c002004, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000004_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(979, 1022  , 0x1c005004, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(978, 1022  , 0x1c004004, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1031, 1022  , 0x1c006004, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// From here on, the id arguments are padded with spaces for alignment. The spacing has no effect
// on the values.
s= new CUdoParameterTreeNode(1023  , 5541  , 0x1c000005, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5231  , 1023  , 0x1c003005, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(981   , 1023  , 0x1c002005, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000005_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(986   , 1023  , 0x1c005005, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(985   , 1023  , 0x1c004005, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1032  , 1023  , 0x1c006005, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// Under 5541 the low codes are added as 0x04, 0x05, 0x07, 0x06, 0x08. Insertion order follows the
// written lines, not the code values.
s= new CUdoParameterTreeNode(1101  , 5541  , 0x1c000007, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5234  , 1101  , 0x1c003007, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1102  , 1101  , 0x1c002007, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000007_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(1107  , 1101  , 0x1c005007, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1106  , 1101  , 0x1c004007, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1108  , 1101  , 0x1c006007, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// 1024 carries code 0x1c000006 and is added after 1101 (0x1c000007). Its children use the same
// 0x1c00x006 scheme.
s= new CUdoParameterTreeNode(1024  , 5541  , 0x1c000006, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(5233  , 1024  , 0x1c003006, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(988   , 1024  , 0x1c002006, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x1c000006_GreaterOrEqual_1);
a_list.Add(s);


s= new CUdoParameterTreeNode(993   , 1024  , 0x1c005006, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(992   , 1024  , 0x1c004006, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


s= new CUdoParameterTreeNode(1033  , 1024  , 0x1c006006, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add(s);


// This is the last node the method appends. Its count of 5 and its code 0x1c000008 have the same
// form as the other parameters under directory 5541.
s= new CUdoParameterTreeNode(1110  , 5541  , 0x1c000008, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
a_list.Add(s);
        }

}
}
