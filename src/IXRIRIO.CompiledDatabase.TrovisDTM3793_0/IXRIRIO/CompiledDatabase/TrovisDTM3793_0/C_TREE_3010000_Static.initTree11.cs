/*
 * Builds part of a static navigation tree by creating node objects and appending each one to the
 * shared list a_list right after it is built. Every node carries its own id and the id of its
 * parent, and every node created here is appended before any node that names it as parent. Most
 * entries follow one shape: a head parameter node under a higher id, then four parameter children
 * under that head. Some first children get a permission delegate bound to a_treeTable, and
 * m_database goes into every node and every link resolver. Two directory nodes and two separators
 * are mixed in among the groups.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public partial class C_TREE_3010000_Static
	{
		#region tree
		/// <summary>
		/// Appends to a_list and never clears it, so calling this twice adds every node again; how
		/// repeated ids are handled is up to CListDict. m_database and a_treeTable are used for
		/// every node and every delegate, so both must be non-null before this runs; binding a
		/// delegate to an instance method of a null a_treeTable fails when that delegate is
		/// created.
		/// </summary>
		private static void initTree11(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
		{
			// One variable is reused for every node. Each instance is added right after it is
			// built, so overwriting the variable loses nothing.
			CBaseTreeNode node;
			
			// Group head under parent id 5541: it takes 5 in the argument before m_database, while
			// its four children take 0. The four strings follow the pattern "0-", "", "", "40-".
			// Each node builds its own CStringLinkResolver instead of sharing one.
			node = new CUdoParameterTreeNode(2966, 5541, 469762073, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			// The delegate name holds the head's third argument in hex: 0x1c000019 is 469762073,
			// the value passed on the line above. The three nulls fill the optional parameters
			// that come before the delegate. This child's third argument is the head's plus 8192.
			node = new CUdoParameterTreeNode(2967, 2966, 469770265, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000019_GreaterOrEqual_1));
			a_list.Add(node);
			
			// The sibling offsets from the head's 469762073 are +8192, +20480, +16384 and +24576,
			// in that order. The list keeps the written sequence, not the numeric order of these
			// values.
			node = new CUdoParameterTreeNode(2970, 2966, 469782553, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// This is the only child shape in the group that takes "40-" in both the second and
			// the fourth string.
			node = new CUdoParameterTreeNode(2969, 2966, 469778457, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(2971, 2966, 469786649, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Second group, with the same shape as the 2966 group. Its child ids 2765, 2771, 2769
			// and 2773 are not in ascending order, so nothing here relies on ids being sequential.
			node = new CUdoParameterTreeNode(2763, 5541, 469762072, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			// 0x1c000018 equals 469762072, this group's head value. Each group needs its own
			// delegate method name to match its head.
			node = new CUdoParameterTreeNode(2765, 2763, 469770264, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000018_GreaterOrEqual_1));
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(2771, 2763, 469782552, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(2769, 2763, 469778456, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(2773, 2763, 469786648, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Third group head. Its value 469762074 is 0x1c00001a, the number used in the delegate
			// on the next child.
			node = new CUdoParameterTreeNode(3172, 5541, 469762074, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			// Same rule as the groups above: the delegate name matches the head's third argument,
			// 469762074.
			node = new CUdoParameterTreeNode(3173, 3172, 469770266, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00001a_GreaterOrEqual_1));
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3176, 3172, 469782554, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3175, 3172, 469778458, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3177, 3172, 469786650, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 1741 uses 469762060, which is 0x1c00000c. Its children add the same four
			// offsets: 469770252 is 469762060 plus 8192.
			node = new CUdoParameterTreeNode(1741, 5541, 469762060, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1750, 1741, 469770252, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00000c_GreaterOrEqual_1));
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1786, 1741, 469782540, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1777, 1741, 469778444, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1795, 1741, 469786636, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 1742 uses 469762076, which is 0x1c00001c, and its first child's delegate names
			// that value.
			node = new CUdoParameterTreeNode(1742, 5541, 469762076, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1769, 1742, 469770268, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00001c_GreaterOrEqual_1));
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3206, 1742, 469782556, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1787, 1742, 469778460, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Unlike its three siblings, this child of 1742 takes 5 rather than 0 in the argument
			// before m_database, and it becomes the parent of the next five nodes.
			node = new CUdoParameterTreeNode(3208, 1742, 469786652, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			// Children of 3208 use large ids instead of the four-digit ids used elsewhere. This
			// one is the only node here with "90-" as both its first and its fourth string.
			node = new CUdoParameterTreeNode(1244652140, 3208, 469774372, "90-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// This child uses the "", "95", "", "95-" string shape and gets no permission
			// delegate. Most first children from here on follow this same shape.
			node = new CUdoParameterTreeNode(1897884308, 3208, 469770276, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// The remaining three children of 3208 return to the usual "0-"/"40-" string shapes.
			node = new CUdoParameterTreeNode(1460886695, 3208, 469782564, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1379711673, 3208, 469778468, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(769891435, 3208, 469786660, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Parameter node hung directly from 5724 with 0 in the argument before m_database. No
			// node in this method names 5502 as parent.
			node = new CUdoParameterTreeNode(5502, 5724, 486554114, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Directory node 5249 under 5724, with a small third argument 1238 and 13 in the
			// argument before m_database. Every node from here through the 6302 group names 5249
			// or one of its group heads as parent, so this node must be added before them.
			node = new CUdoDirectoryTreeNode(5249, 5724, 1238, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 13, m_database);
			a_list.Add(node);
			
			// Separator under 5249. It differs from the later separator 5520 only in its id and
			// its third argument, 203 versus 204. Its place in the add sequence is what sets it
			// apart from that other separator.
			node = new CUdoSeparatorTreeNode(5519, 5249, 203, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Group heads under 5249 keep the 5 and the "0-", "", "", "40-" strings used by the
			// heads under 5541.
			node = new CUdoParameterTreeNode(1746, 5249, 469762148, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			// First child of 1746. It takes the "95" strings and no delegate, and its third
			// argument, 469770340, is the head's 469762148 plus 8192.
			node = new CUdoParameterTreeNode(5293, 1746, 469770340, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1791, 1746, 469782628, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1782, 1746, 469778532, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1800, 1746, 469786724, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 1747, whose value is one more than head 1746's value. Its children repeat the
			// same offsets: 469770341, 469782629, 469778533, 469786725.
			node = new CUdoParameterTreeNode(1747, 5249, 469762149, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5294, 1747, 469770341, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1792, 1747, 469782629, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1783, 1747, 469778533, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1801, 1747, 469786725, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 6144 uses 469762257, which is 0x1c0000d1. Its group goes back to the delegate
			// form of first child seen under 5541.
			node = new CUdoParameterTreeNode(6144, 5249, 469762257, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			// 0x1c0000d1 equals 469762257, the head's value, following the same naming rule as the
			// delegates under 5541.
			node = new CUdoParameterTreeNode(6149, 6144, 469770449, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d1_GreaterOrEqual_1));
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6147, 6144, 469782737, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6146, 6144, 469778641, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6145, 6144, 469786833, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Second separator under 5249, placed after the 6144 group and before the 5681 group.
			node = new CUdoSeparatorTreeNode(5520, 5249, 204, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 5681 opens the run of "95"-style groups that fills the rest of 5249's children.
			node = new CUdoParameterTreeNode(5681, 5249, 469762210, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5679, 5681, 469770402, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5682, 5681, 469782690, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5683, 5681, 469778594, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5684, 5681, 469786786, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 4415 uses 469762249. Its children add 8192, 20480, 16384 and 24576, giving
			// 469770441, 469782729, 469778633 and 469786825.
			node = new CUdoParameterTreeNode(4415, 5249, 469762249, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(4416, 4415, 469770441, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(4419, 4415, 469782729, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(4418, 4415, 469778633, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(4420, 4415, 469786825, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 3090 is added here and head 3091 only after the 6299 and 6300 groups, so list
			// order does not follow either ids or head values.
			node = new CUdoParameterTreeNode(3090, 5249, 469762208, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5297, 3090, 469770400, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3096, 3090, 469782688, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3094, 3090, 469778592, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3098, 3090, 469786784, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Heads 6299, 6300, 6301 and 6302 have consecutive ids, but their values come in the
			// order 469762264, 469762266, 469762265, 469762267. These numbers are written per node
			// and are not derived from the ids.
			node = new CUdoParameterTreeNode(6299, 5249, 469762264, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6307, 6299, 469770456, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6311, 6299, 469782744, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6315, 6299, 469778648, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6319, 6299, 469786840, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Same group shape as the 6299 group; only the ids and the base value 469762266
			// change.
			node = new CUdoParameterTreeNode(6300, 5249, 469762266, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6308, 6300, 469770458, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6312, 6300, 469782746, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6316, 6300, 469778650, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6320, 6300, 469786842, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 3091 uses 469762209, one more than 3090's 469762208, and its children mirror
			// that group's offsets.
			node = new CUdoParameterTreeNode(3091, 5249, 469762209, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5298, 3091, 469770401, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3097, 3091, 469782689, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3095, 3091, 469778593, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3099, 3091, 469786785, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 6301 uses 469762265, which sits between the values of 6299 and 6300, even
			// though it is added after both.
			node = new CUdoParameterTreeNode(6301, 5249, 469762265, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6309, 6301, 469770457, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6313, 6301, 469782745, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6317, 6301, 469778649, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6321, 6301, 469786841, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Last group under directory 5249; it must be added after 5249 itself.
			node = new CUdoParameterTreeNode(6302, 5249, 469762267, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6310, 6302, 469770459, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6314, 6302, 469782747, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6318, 6302, 469778651, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(6322, 6302, 469786843, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Second parameter node hung directly from 5724. Like 5502, it has no children here
			// and takes 0 in the argument before m_database.
			node = new CUdoParameterTreeNode(5503, 5724, 486554115, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Directory node 5250 under 5724. It takes 5 rather than the 13 used by directory
			// 5249, and its strings follow the same "0-", "40-", "40-", "40-" pattern.
			node = new CUdoDirectoryTreeNode(5250, 5724, 1239, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			// Head 1833 under 5250 with value 469762198. Its four children use the usual offsets,
			// such as 469770390 for the "95" child.
			node = new CUdoParameterTreeNode(1833, 5250, 469762198, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5302, 1833, 469770390, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1849, 1833, 469782678, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1846, 1833, 469778582, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(1852, 1833, 469786774, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// Head 3389 under 5250 with value 469762205. Its children's values are 469770397,
			// 469782685 and 469778589, each found by adding 8192, 20480 or 16384.
			node = new CUdoParameterTreeNode(3389, 5250, 469762205, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(5303, 3389, 469770397, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			node = new CUdoParameterTreeNode(3393, 3389, 469782685, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			// This is the last node this method adds. The method returns nothing, so a_list is the
			// only place its work ends up.
			node = new CUdoParameterTreeNode(3392, 3389, 469778589, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
			a_list.Add(node);
			
			}
		#endregion
	}
}
