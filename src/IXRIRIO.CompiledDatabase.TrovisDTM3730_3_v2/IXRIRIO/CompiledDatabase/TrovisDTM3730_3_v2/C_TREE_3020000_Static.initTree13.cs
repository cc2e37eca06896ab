/*
 * Appends a fixed run of parameter and directory tree nodes to a caller-supplied list. Each node
 * is built from literal numbers and strings, the database and, for some nodes, members of the tree
 * table. Every node gets a fresh CStringLinkResolver over the same database and is added right
 * after it is constructed, so the list receives the nodes in exactly the order written. Each
 * directory node is added before the nodes whose second argument repeats its first argument, and
 * for three directories the integer just before the second m_database argument equals that number
 * of following nodes. Nothing is read back from the list or returned.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using System.Windows.Media.Media3D;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	//*******************************************************************
	//
	// C_TREE_3020000_Static
	//
	//*******************************************************************
	public partial class C_TREE_3020000_Static
	{
		#region Data_initializers

		/// <summary>
		/// Adds 100 nodes in all: four CUdoDirectoryTreeNode and 96 CUdoParameterTreeNode.
		/// m_database reaches every node twice, once through its resolver and once directly.
		/// a_treeTable is read only for the permission members passed to twelve parameter nodes.
		/// Arguments are not checked here. A null a_treeTable throws while the arguments for the
		/// first node are evaluated, before anything is added. A null a_list throws at the first
		/// Add.
		/// </summary>
		private static void initTree13(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
		{
			// Holds only the most recent node. Each one is handed to a_list straight after
			// construction, so reusing the variable loses nothing.
			IBaseTreeNode l_cNode;
			// Nodes 641 to 643 share second argument 601. They set only the first string to "0-",
			// pass 0 as the integer, and pass the same a_treeTable member in all three last
			// positions. Each node gets its own new CStringLinkResolver rather than sharing one.
			l_cNode = new CUdoParameterTreeNode(641, 601, 151191616, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5);
			// Every Add follows its constructor immediately, so if a constructor throws, a_list
			// keeps only the nodes added before it.
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(642, 601, 151191617, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(643, 601, 151191632, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5, a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5);
			a_list.Add(l_cNode);
			// Node 644 shows the other shape used throughout this method: the later strings hold
			// values ("90-", "90-", "20-") and the three last arguments are null. No node among
			// the 100 has both a non-empty later string and a tree-table member. Copying one of
			// the two shapes for a new node keeps it that way.
			l_cNode = new CUdoParameterTreeNode(644, 601, 151191633, "0-", "90-", "90-", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Nodes 645 to 653 take consecutive third arguments 151191634 to 151191642, and the
			// number in the member name rises with them. The figure after Greater_ equals the
			// third argument minus 151191633: 151191634 gives Greater_1, and 151191638 (node 649)
			// gives Greater_5.
			l_cNode = new CUdoParameterTreeNode(645, 601, 151191634, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(646, 601, 151191635, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(647, 601, 151191636, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(648, 601, 151191637, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			// Same pattern at the midpoint: third argument 151191638 minus 151191633 is 5,
			// matching the Greater_5 member passed three times.
			l_cNode = new CUdoParameterTreeNode(649, 601, 151191638, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(650, 601, 151191639, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(651, 601, 151191640, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(652, 601, 151191641, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			// Last node of that run: 151191642 minus 151191633 gives 9, hence Greater_9. Nodes
			// below this one pass no tree-table members at all.
			l_cNode = new CUdoParameterTreeNode(653, 601, 151191642, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90, a_treeTable.getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90);
			a_list.Add(l_cNode);
			// Node 654 jumps to third argument 151191808, 192 past the start of the 151191616 run.
			// It sets only the first and last strings and, like node 644, passes null for all
			// three last arguments.
			l_cNode = new CUdoParameterTreeNode(654, 601, 151191808, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// First node whose first argument leaves the 641 to 654 sequence. It still has second
			// argument 601, empty strings in all four positions, null members and integer 0. The
			// same shape recurs in the long runs inside each directory below.
			l_cNode = new CUdoParameterTreeNode(1119630313, 601, 151195648, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// First directory node. It has a small third argument, 1257 (the later directories use
			// 1258, 1259 and 1260), "10-" in the three later strings, and 4 in the integer
			// position. That 4 equals the four nodes below whose second argument is 429146678:
			// 321920520, 2017907850, 834256565 and 266190935. Its own second argument, 1438175670,
			// is not the first argument of any node built in this method.
			l_cNode = new CUdoDirectoryTreeNode(429146678, 1438175670, 1257, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 4, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// The only parameter node whose second argument is 429146678. Its string pattern ("",
			// "10-", "", "10-") differs from both the "0-" runs and the empty runs around it.
			l_cNode = new CUdoParameterTreeNode(321920520, 429146678, 134349064, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Nested directory: its second argument is 429146678, the directory added just above.
			// Its integer 37 equals the number of nodes that follow with second argument
			// 2017907850, from 479262013 through 294659039. If a node is added to or removed from
			// that block without changing 37, the two no longer agree.
			l_cNode = new CUdoDirectoryTreeNode(2017907850, 429146678, 1258, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 37, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Opening block of this directory: four consecutive third arguments, 201457680 to
			// 201457683, with strings "0-" and "20-" and null members. The other two directories
			// open the same way, at 201392144 to 201392147 and 201326608 to 201326611.
			l_cNode = new CUdoParameterTreeNode(479262013, 2017907850, 201457680, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(416656080, 2017907850, 201457681, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1523224466, 2017907850, 201457682, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(763739415, 2017907850, 201457683, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Fifth entry of the block, at 201457696 (16 above 201457680), switches the last
			// string to "90-". The next two nodes, with third arguments 520093957 and 520093958
			// from a different range, keep "90-". Each of the later directories has only one "90-"
			// entry.
			l_cNode = new CUdoParameterTreeNode(2140695134, 2017907850, 201457696, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(464831287, 2017907850, 520093957, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1003474932, 2017907850, 520093958, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// The remaining 30 nodes of this directory carry no strings and no members. Their
			// third arguments mostly advance in steps of 256, as in 201465856, 201466112,
			// 201466368. There are larger gaps between groups, for example 4096 from 201461760 to
			// 201465856.
			l_cNode = new CUdoParameterTreeNode(2083847975, 2017907850, 201461760, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(894164010, 2017907850, 201465856, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(55851936, 2017907850, 201466112, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1013651618, 2017907850, 201466368, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1971451300, 2017907850, 201466624, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(11239407, 2017907850, 201466880, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(2090938908, 2017907850, 201467136, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(130727015, 2017907850, 201467392, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Another group boundary: 201469952 is 2560 above the previous entry, 201467392. From
			// here the step is 256 again up to 201470720.
			l_cNode = new CUdoParameterTreeNode(1088526697, 2017907850, 201469952, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(2046326379, 2017907850, 201470208, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1208014305, 2017907850, 201470464, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(18330339, 2017907850, 201470720, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(205602094, 2017907850, 201474048, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(137817948, 2017907850, 201474304, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1095617630, 2017907850, 201474560, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1282889384, 2017907850, 201474816, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(93205419, 2017907850, 201475072, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1051005101, 2017907850, 201475328, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(212693027, 2017907850, 201475584, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1170492709, 2017907850, 201475840, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(2128292391, 2017907850, 201476096, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1289980317, 2017907850, 201476352, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(100296352, 2017907850, 201476608, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1058096034, 2017907850, 201476864, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// The next jump, from 201476864 to 201478144, is 1280. The six nodes from here to the
			// end of the directory step by 256 and end at 201479424.
			l_cNode = new CUdoParameterTreeNode(2015895716, 2017907850, 201478144, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1177583642, 2017907850, 201478400, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(2135383324, 2017907850, 201478656, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(945699359, 2017907850, 201478912, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1903499041, 2017907850, 201479168, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(294659039, 2017907850, 201479424, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Third directory, a sibling of 2017907850 because both have second argument
			// 429146678. Its third argument is 1259. Its integer 35 matches the 35 nodes that
			// follow with second argument 834256565, from 1037564161 through 1331398699.
			l_cNode = new CUdoDirectoryTreeNode(834256565, 429146678, 1259, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 35, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Same opening block as under 2017907850, shifted down to third arguments 201392144 to
			// 201392147. That offset is 65536: 201457680 minus 201392144.
			l_cNode = new CUdoParameterTreeNode(1037564161, 834256565, 201392144, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(2147358734, 834256565, 201392145, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(101232804, 834256565, 201392146, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(655506394, 834256565, 201392147, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// The only "90-" entry of this directory, at 201392160. It sits 16 above the block
			// start, just as 201457696 does in the previous directory.
			l_cNode = new CUdoParameterTreeNode(1478188523, 834256565, 201392160, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// A run of 30 nodes with empty strings and null members. The third arguments step by
			// 4096 from 201396224 to 201400320, then mostly by 256, as 201400576 and 201400832
			// show.
			l_cNode = new CUdoParameterTreeNode(898228909, 834256565, 201396224, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1856028591, 834256565, 201400320, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(666344626, 834256565, 201400576, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1624144308, 834256565, 201400832, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(434460343, 834256565, 201401088, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(134791914, 834256565, 201401344, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(628823030, 834256565, 201401600, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1518838566, 834256565, 201401856, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// A group gap: 201404416 follows 201401856 after 2560, the same spacing as between
			// 201467392 and 201469952 in the previous directory.
			l_cNode = new CUdoParameterTreeNode(867798246, 834256565, 201404416, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1825597928, 834256565, 201404672, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(635913963, 834256565, 201404928, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1593713645, 834256565, 201405184, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(404029680, 834256565, 201408512, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1361829362, 834256565, 201408768, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(172145397, 834256565, 201409024, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1129945079, 834256565, 201409280, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1062160933, 834256565, 201409536, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(2019960615, 834256565, 201409792, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(830276650, 834256565, 201410048, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1788076332, 834256565, 201410304, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(598392367, 834256565, 201410560, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1556192049, 834256565, 201410816, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(366508084, 834256565, 201411072, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1324307766, 834256565, 201411328, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// A jump of 1280, from 201411328 to 201412608, matching the 201476864 to 201478144 gap
			// above. The six nodes from here end at 201413888.
			l_cNode = new CUdoParameterTreeNode(1256523620, 834256565, 201412608, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(66839655, 834256565, 201412864, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1024639337, 834256565, 201413120, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1982439019, 834256565, 201413376, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(22227126, 834256565, 201413632, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1331398699, 834256565, 201413888, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Fourth directory with second argument 429146678. Its third argument is 1260 and its
			// integer is 35, the same as 834256565. Like the other directories it passes "0-" and
			// three "10-" strings with null members.
			l_cNode = new CUdoDirectoryTreeNode(266190935, 429146678, 1260, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 35, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Opening block at 201326608 to 201326611. This is again 65536 below the previous
			// directory's 201392144 and uses the same "0-"/"20-" strings with null members.
			l_cNode = new CUdoParameterTreeNode(1049250495, 266190935, 201326608, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1305545415, 266190935, 201326609, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(80406455, 266190935, 201326610, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(1430269688, 266190935, 201326611, "0-", "", "", "20-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// The single "90-" entry: 201326608 plus 16 gives 201326624, the same position as
			// 201392160 and 201457696 in the earlier blocks.
			l_cNode = new CUdoParameterTreeNode(1781641579, 266190935, 201326624, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// From here the nodes carry empty strings and null members. 201330688 is followed by a
			// jump of 4096 to 201334784, then a step of 256 to 201335040. This is the same spacing
			// as 201396224, 201400320 and 201400576 in the previous directory.
			l_cNode = new CUdoParameterTreeNode(1663159533, 266190935, 201330688, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			l_cNode = new CUdoParameterTreeNode(473475568, 266190935, 201334784, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
			// Last node appended. The method returns straight after this Add without touching
			// a_list again, so 1782647141 is the final entry it contributes.
			l_cNode = new CUdoParameterTreeNode(1782647141, 266190935, 201335040, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_cNode);
		}

		#endregion
	} // End of partial class C_TREE_3020000_Static

} // End of namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
