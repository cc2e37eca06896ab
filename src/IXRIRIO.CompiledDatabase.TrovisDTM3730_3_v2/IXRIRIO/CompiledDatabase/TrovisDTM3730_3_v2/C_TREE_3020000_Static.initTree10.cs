/*
 * Builds a fixed block of tree nodes from literal values and appends them, in a set order, to the
 * list passed in. Each node gets an integer that later rows refer back to, a second integer naming
 * the row it hangs under, a third integer, four short strings, its own new string link resolver, a
 * trailing integer and the database. Within this method a node is always added before any row that
 * names it as its parent, and its children follow it in depth-first order. Exactly two rows also
 * attach a permission check taken from the tree table.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	#region << C_TREE_3020000_Static >>
	public partial class C_TREE_3020000_Static
	{
		/// <summary>
		/// Returns nothing and only appends to a_list. m_database is a parameter despite its
		/// field-style name, and it goes both to each node and to each node's link resolver.
		/// a_treeTable is used only to bind the two permission delegates. Nothing here checks for
		/// entries already in the list, so running this twice on one list adds every row twice.
		/// </summary>
		private static void initTree10(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
		{
			// Typed as the base class so one variable can hold parameter, directory and separator
			// nodes. Because it is passed to a CListDict<IBaseTreeNode>, CBaseTreeNode must
			// convert to IBaseTreeNode. The variable is reused: each Add stores the current object
			// before s is pointed at the next one.
			CBaseTreeNode s;

			// 3392 and 3394 show the two string patterns used on most rows: "0-" first and "40-"
			// last, or "40-" in the second and fourth slots. Both have a trailing 0, and no row
			// here names them as a parent.
			s = new CUdoParameterTreeNode(3392, 3389,469778589, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(3394, 3389,469786781, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 3534 heads a group of five rows that name it as parent. Every row with a trailing 0
			// in this method is never used as a parent, while group heads such as this one carry a
			// nonzero value (5 here).
			s = new CUdoParameterTreeNode(3534, 5250,469762194, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			// Within a five-row group, the third values step up from the parent's value by 12288,
			// 8192, 20480, 16384 and 24576, in that order. For example, 469762194 + 12288 =
			// 469774482 for 5199. The first child is also the one whose last string is "90-"
			// rather than "40-".
			s = new CUdoParameterTreeNode(5199, 3534,469774482, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// All four strings are empty. The same all-empty row, at the parent's third value +
			// 8192, recurs in several groups: 6144, 4376, 4556, 4549, 4377, 4378 and 5331.
			s = new CUdoParameterTreeNode(5304, 3534,469770386, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(3538, 3534,469782674, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(3537, 3534,469778578, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(3539, 3534,469786770, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 6142 sits under the same 5250 as 3534 and copies its shape exactly. It has a
			// trailing 5, then five children with the same strings and offsets (469762259 + 12288
			// = 469774547 for 6143). A new group can follow this template, as long as its first
			// argument is unique, because later rows point back to it.
			s = new CUdoParameterTreeNode(6142, 5250,469762259, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(6143, 6142,469774547, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(6144, 6142,469770451, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(6145, 6142,469782739, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(6146, 6142,469778643, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(6147, 6142,469786835, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 5504 and the directory 5251 both sit under 5724. 5504 has a trailing 0 and no rows
			// under it.
			s = new CUdoParameterTreeNode(5504, 5724,486554116, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// This is the only directory node in the method. All four of its strings are set, and
			// its third value, 1240, is far smaller than those of the parameter rows. The nine
			// rows below that name 5251 as parent are split by the separators 5511, 5512 and 5515.
			s = new CUdoDirectoryTreeNode(5251, 5724,1240, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 29, m_database);
			a_list.Add(s);
			// Separators use the same constructor shape, but they have small third values (202,
			// 205, 208) and set only the last string. None of them is ever a parent, and their
			// place in a_list puts them between the parameter subtrees of 5251.
			s = new CUdoSeparatorTreeNode(5511, 5251,202, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 5629 is a two-level group with three direct children: 5630, then 1892 and 1890, each
			// of which has its own subgroup. Its first child, 5630, carries 469764699, which is
			// 12288 less than 5629's 469776987. This is the reverse of the usual +12288 step, and
			// 5617/5618 below repeat it.
			s = new CUdoParameterTreeNode(5629, 5251,469776987, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 3, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5630, 5629,469764699, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// The 1892 group has only four children and no all-empty +8192 row. So 5198 (+12288),
			// 1932 (+20480), 1924 (+16384) and 1940 (+24576) follow directly, for example
			// 469762099 + 20480 = 469782579.
			s = new CUdoParameterTreeNode(1892, 5629,469762099, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5198, 1892,469774387, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1932, 1892,469782579, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1924, 1892,469778483, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1940, 1892,469786675, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 1890 repeats the 1892 layout. Every third value is one lower (469762098 against
			// 469762099), and its children use the same offsets.
			s = new CUdoParameterTreeNode(1890, 5629,469762098, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5197, 1890,469774386, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1931, 1890,469782578, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1923, 1890,469778482, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1939, 1890,469786674, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 5617 mirrors 5629 with third values one higher (469776988 against 469776987). Its
			// sub-heads 1898 and 1897 likewise match 1892 and 1890.
			s = new CUdoParameterTreeNode(5617, 5251,469776988, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 3, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5618, 5617,469764700, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1898, 5617,469762105, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5196, 1898,469774393, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1938, 1898,469782585, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1930, 1898,469778489, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1946, 1898,469786681, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1897, 5617,469762104, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5195, 1897,469774392, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1937, 1897,469782584, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1929, 1897,469778488, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1945, 1897,469786680, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// The second separator closes the first section under 5251. Moving it would change
			// which subtrees it lies between in a_list.
			s = new CUdoSeparatorTreeNode(5512, 5251,205, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 4083 is a standard five-child group. Its +8192 child, 5369, differs from the usual
			// all-empty row in two ways: it sets "40-" in the second slot and it carries a
			// permission check.
			s = new CUdoParameterTreeNode(4083, 5251,469762246, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5192, 4083,469774534, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// This row passes three nulls and then a TTreePermissionDelegate bound to this
			// a_treeTable instance. The hex in the bound method's name, 0x1c0000c6, equals
			// 469762246, the third value of the parent 4083. Because the delegate is built from an
			// instance method, a null a_treeTable makes this line throw.
			s = new CUdoParameterTreeNode(5369, 4083,469770438, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c6_GreaterOrEqual_1));
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4093, 4083,469782726, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4091, 4083,469778630, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4095, 4083,469786822, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 5595 has eight direct children: 5594, followed by seven sub-heads (4082, 4622, 4555,
			// 4548, 1774944583, 4156, 4369). Its trailing 8 matches that count.
			s = new CUdoParameterTreeNode(5595, 5251,469764701, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 8, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5594, 5595,469776989, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 4082 has six children. After the usual five comes 556835459, whose third value is
			// 28672 above the parent's (469790917 − 469762245 = 28672).
			s = new CUdoParameterTreeNode(4082, 5595,469762245, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 6, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5184, 4082,469774533, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4376, 4082,469770437, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4092, 4082,469782725, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4090, 4082,469778629, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4094, 4082,469786821, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// Large first arguments sit alongside small ones. A child's second argument must
			// repeat its parent's first argument exactly, whatever its size.
			s = new CUdoParameterTreeNode(556835459, 4082,469790917, "", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 4622's group skips the all-empty +8192 row, so four children follow it. The groups
			// for 4555 and 4548 below include that row, for five children each.
			s = new CUdoParameterTreeNode(4622, 5595,469762195, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 6, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5191, 4622,469774483, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4626, 4622,469782675, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4625, 4622,469778579, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4627, 4622,469786771, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4555, 5595,469762251, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 6, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5189, 4555,469774539, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4556, 4555,469770443, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4560, 4555,469782731, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4558, 4555,469778635, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4561, 4555,469786827, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4548, 5595,469762250, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 6, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5188, 4548,469774538, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4549, 4548,469770442, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4552, 4548,469782730, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4559, 4548,469778634, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4553, 4548,469786826, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// Every member of this group uses a large first argument, and each child names
			// 1774944583 as its parent by that full value.
			s = new CUdoParameterTreeNode(1774944583, 5595,469762268, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(880892125, 1774944583,469774556, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// This is the second permission-checked row, built in the same way as the first. The
			// hex in its method name, 0x1c0000dc, equals 469762268, the third value of the parent
			// 1774944583.
			s = new CUdoParameterTreeNode(1880980941, 1774944583,469770460, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000dc_GreaterOrEqual_1));
			a_list.Add(s);
			s = new CUdoParameterTreeNode(803960914, 1774944583,469782748, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(1125169405, 1774944583,469778652, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(283999410, 1774944583,469786844, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 4156 and 4369 are both standard groups of five children, including the all-empty
			// +8192 rows 4377 and 4378.
			s = new CUdoParameterTreeNode(4156, 5595,469762247, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5186, 4156,469774535, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4377, 4156,469770439, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4160, 4156,469782727, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4159, 4156,469778631, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4161, 4156,469786823, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4369, 5595,469762248, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5185, 4369,469774536, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4378, 4369,469770440, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4372, 4369,469782728, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4371, 4369,469778632, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(4373, 4369,469786824, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// The third separator. After it come the last two direct children of 5251 added here,
			// 3219 and 3727.
			s = new CUdoSeparatorTreeNode(5515, 5251,208, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 3219 is a standard five-child group, for example 469762204 + 8192 = 469770396 for
			// the all-empty row 5331.
			s = new CUdoParameterTreeNode(3219, 5251,469762204, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5150, 3219,469774492, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(5331, 3219,469770396, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(3225, 3219,469782684, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(3223, 3219,469778588, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			s = new CUdoParameterTreeNode(3229, 3219,469786780, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(s);
			// 3727 is the last row added. It has a trailing 5, yet no row in this method names it
			// as parent.
			s = new CUdoParameterTreeNode(3727, 5251,469762243, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(s);
		}

	}
	#endregion
}
