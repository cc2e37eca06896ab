#pragma warning disable 219 
using System.Runtime;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Common.Tools.Uom;
using IXRIRIO.Common.Tools;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	#region Static_Method

	public partial class C_TREE_3010000_Static
	{
		#region Helpers

		/// <summary>
		/// Returns nothing: its whole result is the 100 nodes appended to a_list, one Add per
		/// constructor call. a_list is never cleared, so these nodes follow whatever it already
		/// holds. m_database goes into every node and every CStringLinkResolver, while a_treeTable
		/// is used only to bind permission delegates. A null a_treeTable therefore makes the first
		/// delegate creation throw, before any node is added.
		/// </summary>
		private static void initTree9(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
		{
			// Typed as CBaseTreeNode so one variable can hold any of the three node classes and be
			// passed to the IBaseTreeNode list. It is overwritten for each entry, and only the
			// list keeps the earlier nodes.
			CBaseTreeNode s;

			// Argument layout used by every call below: own number, referenced number, a third
			// integer, four strings, a new resolver, an integer, the database, three nulls, then a
			// permission delegate or null. That integer is nonzero on every entry that a later
			// entry here references. 5620 is not created in this method.
			s = new CUdoParameterTreeNode(5814, 5620, 469762105, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000039_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5815, 5620, 469762104, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000038_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// 5114 opens a group with the value 4, and four entries here name it: 5829, 5830, 5831
			// and 5840. Each of those four is in turn named by one entry that carries the
			// "0,10,20,30,35,40,90" string. Its delegate binds the same method that those four
			// entries bind.
			s = new CUdoParameterTreeNode(5114, 5092, 486554117, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 4, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// First of the paired layout used repeatedly in this method. An entry with "0-" in the
			// first string slot and the value 1 is followed by one entry with an empty first slot,
			// the list string in the second slot and the value 0.
			s = new CUdoParameterTreeNode(5829, 5114, 50924803, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// In every such pair the second entry's third argument is the first entry's plus 8192:
			// 50924803 + 8192 = 50932995. Its delegate binds a method of its own, not the group
			// method bound by 5829, so edits to one do not carry over to the other.
			s = new CUdoParameterTreeNode(5256, 5829, 50932995, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5830, 5114, 50924804, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5257, 5830, 50932996, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5831, 5114, 50924805, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// This entry binds a method whose name has a different shape from its neighbours,
			// listing several identifiers. Copying a sibling's delegate line here would change
			// which method on a_treeTable gets called for this node.
			s = new CUdoParameterTreeNode(5258, 5831, 50932997, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093557_GreaterOrEqual_1_Or_PID_0x03093559_GreaterOrEqual_1_Or_PID_0x03093556_GreaterOrEqual_1_Or_PID_0x03093552_GreaterO___));
			a_list.Add(s);

			// 5840 is added after 5831 though its number is lower, because entries follow the add
			// order written here, not numeric order. Its paired entry 5255 again follows the +8192
			// rule: 50924801 + 8192 = 50932993.
			s = new CUdoParameterTreeNode(5840, 5114, 50924801, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5255, 5840, 50932993, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// 5115 repeats the 5114 layout: value 4, four entries naming it (5835, 5834, 5836,
			// 5837), each followed by one list-string entry. Every group entry binds the
			// 0x1d000a06 method, while each list-string entry binds its own.
			s = new CUdoParameterTreeNode(5115, 5092, 486554118, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 4, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// Third arguments of 5115's group entries run from 67702017 to 67702021 in the order
			// 19, 20, 21, 17. The list-string entries keep the +8192 offset: 67702019 + 8192 =
			// 67710211.
			s = new CUdoParameterTreeNode(5835, 5115, 67702019, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5261, 5835, 67710211, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5834, 5115, 67702020, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5260, 5834, 67710212, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5836, 5115, 67702021, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5262, 5836, 67710213, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093d05_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5837, 5115, 67702017, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5259, 5837, 67710209, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// From here each entry names 5092 directly with the value 1, and some are followed by
			// a single list-string entry. For 5816 that entry is 4085: 469762246 + 8192 =
			// 469770438.
			s = new CUdoParameterTreeNode(5816, 5092, 469762246, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(4085, 5816, 469770438, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c6_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// 5817 is the only entry naming 5092 that carries 0 instead of 1, and no entry in this
			// method names it.
			s = new CUdoParameterTreeNode(5817, 5092, 469764701, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c003a5d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5818, 5092, 469762204, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00009c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// Both 5819 and the entry naming it (3722) bind methods whose names use Equals rather
			// than GreaterOrEqual. These are separate methods on a_treeTable, distinct from the
			// GreaterOrEqual variants bound elsewhere.
			s = new CUdoParameterTreeNode(5819, 5092, 469762243, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c3_Equals_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(3722, 5819, 469770435, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c3_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// 6283 and 6284 sit between 5819 and 5820 in add order despite their higher numbers.
			// 6284 keeps the +8192 rule: 469762244 + 8192 = 469770436.
			s = new CUdoParameterTreeNode(6283, 5092, 469762244, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c4_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(6284, 6283, 469770436, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c4_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5820, 5092, 469762203, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00009b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5821, 5092, 469762242, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5822, 5092, 469762197, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000095_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// 4531 names 5822 and follows the same rule: 469762197 + 8192 = 469770389.
			s = new CUdoParameterTreeNode(4531, 5822, 469770389, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000095_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5823, 5092, 469762201, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000099_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5824, 5092, 469762196, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000094_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5825, 5092, 469762202, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00009a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5826, 5092, 469762192, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000090_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5827, 5092, 469762193, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000091_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5828, 5092, 469764690, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a52_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// 5639 names 5828 with 469764690 + 8192 = 469772882, the same offset as all the
			// list-string entries above.
			s = new CUdoParameterTreeNode(5639, 5828, 469772882, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a52_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(6258, 5092, 469762263, "0-", "", "", "", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d7_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(6259, 6258, 469770455, "", "0,10,20,30,35,40,90", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d7_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);

			// From here the strings use "40-" and "90-" forms, and most entries pass null as the
			// delegate, so they get no permission delegate. 5724 is a directory node naming 3300,
			// with the small third argument 1236, "40-" in the last three string slots and the
			// value 8. Only 5501 and 5248 name 5724 in this method.
			s = new CUdoDirectoryTreeNode(5724, 3300, 1236, "0-", "40-", "40-", "40-", (new CStringLinkResolver("", m_database, true)), 8, m_database, null, null, null, null);
			a_list.Add(s);

			// A single entry under 5724 with "40-" only in the fourth string slot and no delegate.
			s = new CUdoParameterTreeNode(5501, 5724, 486554113, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// Second directory node, with third argument 1237 and the value 19. Only ten entries
			// in this method name 5248 (5599, 5535, 3423, 1020, 1019, 2616, 2693, 5536, 5609,
			// 6272), so the value cannot be rebuilt by counting them.
			s = new CUdoDirectoryTreeNode(5248, 5724, 1237, "0-", "40-", "40-", "40-", (new CStringLinkResolver("", m_database, true)), 19, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5599, 5248, 469776986, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 1, m_database, null, null, null, null);
			a_list.Add(s);

			// 5600 names 5599 but its third argument is 12288 lower (469776986 − 12288 =
			// 469764698), and it has "90-" in the fourth slot instead of "40-".
			s = new CUdoParameterTreeNode(5600, 5599, 469764698, "0-", "", "", "90-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// Separator node with the small third argument 217, set between 5599 and the groups
			// that follow. The later separator 5536 uses 218, and neither carries a delegate.
			s = new CUdoSeparatorTreeNode(5535, 5248, 217, "", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// 3423 starts a five-entry layout repeated for 1020, 1019, 2616 and 2693. A group
			// entry with the value 5 is followed by four entries whose third arguments are the
			// group's plus 8192, 20480, 16384 and 24576: here 469770269, 469782557, 469778461 and
			// 469786653.
			s = new CUdoParameterTreeNode(3423, 5248, 469762077, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			// In each such group only the +8192 entry has an empty first slot, "40-" in the
			// second, an empty fourth slot and a permission delegate. The other three pass null.
			s = new CUdoParameterTreeNode(5286, 3423, 469770269, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(3427, 3423, 469782557, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// The +16384 entry carries "40-" in both the second and fourth slots and leaves the
			// first empty.
			s = new CUdoParameterTreeNode(3426, 3423, 469778461, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// The +24576 entry closes each group, with "0-" first and "40-" fourth, like the
			// +20480 entry.
			s = new CUdoParameterTreeNode(3428, 3423, 469786653, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1020, 5248, 469762050, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			// Same rule for 1020: 469762050 + 8192 = 469770242.
			s = new CUdoParameterTreeNode(5285, 1020, 469770242, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(965, 1020, 469782530, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(964, 1020, 469778434, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1029, 1020, 469786626, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1019, 5248, 469762049, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5284, 1019, 469770241, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(958, 1019, 469782529, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(957, 1019, 469778433, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1028, 1019, 469786625, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2616, 5248, 469762051, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2617, 2616, 469770243, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2620, 2616, 469782531, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2619, 2616, 469778435, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2621, 2616, 469786627, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// Unlike the groups above, 2693 adds its +16384 entry (2696) before its +20480 entry
			// (2698). Nothing here reorders entries, so the written order is what the list
			// receives.
			s = new CUdoParameterTreeNode(2693, 5248, 469762069, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5280, 2693, 469770261, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2696, 2693, 469778453, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2698, 2693, 469782549, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(2699, 2693, 469786645, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// Second separator, splitting the earlier groups under 5248 from 5609 and 6272.
			s = new CUdoSeparatorTreeNode(5536, 5248, 218, "", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// 5609 is named by its own entries 5603 (+12288, with "90-" in the fourth slot) and
			// 5605 (+8192, delegate), and by three nested groups, 1129, 1083 and 1119.
			s = new CUdoParameterTreeNode(5609, 5248, 469764689, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5603, 5609, 469776977, "0-", "", "", "90-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5605, 5609, 469772881, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1));
			a_list.Add(s);

			// 1129, 1083 and 1119 each use the four-entry layout plus a leading +12288 entry with
			// "90-" in both the first and fourth slots. For 5219 that is 469762061 + 12288 =
			// 469774349.
			s = new CUdoParameterTreeNode(1129, 5609, 469762061, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5219, 1129, 469774349, "90-", "", "", "90-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1130, 1129, 469770253, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00000d_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1135, 1129, 469782541, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1134, 1129, 469778445, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1136, 1129, 469786637, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// 1083 and 1119 carry the value 6 while 1129 carries 5, though each is named by
			// exactly five entries in this method.
			s = new CUdoParameterTreeNode(1083, 5609, 469762058, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 6, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5214, 1083, 469774346, "90-", "", "", "90-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1084, 1083, 469770250, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00000a_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1087, 1083, 469782538, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1086, 1083, 469778442, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1088, 1083, 469786634, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1119, 5609, 469762057, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 6, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(5218, 1119, 469774345, "90-", "", "", "90-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1120, 1119, 469770249, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000009_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1126, 1119, 469782537, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1125, 1119, 469778441, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(1127, 1119, 469786633, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// Last group: the same layout as 1129. Its +12288 entry 6273 (469762080 + 12288 =
			// 469774368) has "0-" in the first slot instead of "90-".
			s = new CUdoParameterTreeNode(6272, 5248, 469762080, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 5, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(6273, 6272, 469774368, "0-", "", "", "90-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(6274, 6272, 469770272, "", "40-", "", "", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000020_GreaterOrEqual_1));
			a_list.Add(s);

			s = new CUdoParameterTreeNode(6275, 6272, 469782560, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			s = new CUdoParameterTreeNode(6276, 6272, 469778464, "", "40-", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);

			// Final Add, after which the method returns with all 100 nodes appended to a_list.
			s = new CUdoParameterTreeNode(6277, 6272, 469786656, "0-", "", "", "40-", (new CStringLinkResolver("", m_database, true)), 0, m_database, null, null, null, null);
			a_list.Add(s);
		}

		#endregion
	}

	#endregion

}
