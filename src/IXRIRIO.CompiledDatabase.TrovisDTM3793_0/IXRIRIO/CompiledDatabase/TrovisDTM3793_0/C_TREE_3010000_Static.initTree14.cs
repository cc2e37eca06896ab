/*
 * Appends a fixed sequence of tree nodes to a_list, one constructor call followed by one Add per
 * entry, with no loops or branches. Most entries are CUdoParameterTreeNode, plus two
 * CUdoSeparatorTreeNode and one CUdoDirectoryTreeNode. Each entry gets its own new
 * CStringLinkResolver over m_database and the same m_database reference. Entries form groups: a
 * node's second constructor value repeats the first value of its group's head, and each head is
 * added before the entries that name it. The order of the Add calls fixes the order in a_list, so
 * moving a line changes where that node lands.
 */
using IXRIRIO;
using IXRIRIO.Udo;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public partial class C_TREE_3010000_Static
	{

		/// <summary>
		/// Returns nothing; its only effect is the entries added to a_list. a_treeTable is used
		/// only to bind permission delegates. Because the first delegate is created only after
		/// several nodes have been added, a null a_treeTable throws at that point and leaves those
		/// earlier nodes already in a_list.
		/// </summary>
		private static void initTree14(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable) {
			// One variable is reused for every entry; each assignment replaces the reference, so a
			// node is kept only because it was added to a_list first.
			CBaseTreeNode node;

			// These two nodes name 1356 as their second value. Their third values, 50939167 and
			// 50947359, are 8192 apart, the same spacing as the +16384 and +24576 entries of each
			// group below.
			node = new CUdoParameterTreeNode( 1436, 1356, 50939167, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1476, 1356, 50947359, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// Opens the first of thirteen groups that name 5380. Each group has a head with
			// strings "0-", "", "", "40-" and the integer 5, followed by five entries that name
			// the head's first value, a count matching that 5. Within a group the third values
			// step from the head's value X. For 1358, X is 50922785, and its entries use X+12288,
			// X+8192, X+20480, X+16384 and X+24576, in that order.
			node = new CUdoParameterTreeNode( 1358, 5380, 50922785, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			// In every group under 5380, the +12288 entry is the only one whose fourth string is
			// "90-" rather than "40-" or empty.
			node = new CUdoParameterTreeNode( 5394, 1358, 50935073, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// In each group, the +8192 entry is the only one with a permission delegate, and it
			// leaves the first and fourth strings empty. The hex in the delegate's method name,
			// 0x03093521, equals 50935073, the third value given to 5394 just above. The same
			// equality holds in all thirteen groups under 5380.
			node = new CUdoParameterTreeNode( 1378, 1358, 50930977, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093521_GreaterOrEqual_1) );
			a_list.Add(node);
			// The +20480 entry reuses the head's string set unchanged.
			node = new CUdoParameterTreeNode( 1458, 1358, 50943265, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// The +16384 entry is the only one that puts "40-" in both the second and fourth
			// strings, with no delegate.
			node = new CUdoParameterTreeNode( 1438, 1358, 50939169, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// The +24576 entry closes the group, again with the head's string set.
			node = new CUdoParameterTreeNode( 1478, 1358, 50947361, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// Second group: the same layout with head value 50922790. Only the first values, the
			// value it names, and the delegate name differ from the group above.
			node = new CUdoParameterTreeNode( 1363, 5380, 50922790, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5393, 1363, 50935078, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 0x03093526 equals 50935078, the third value of 5393 two entries above, keeping the
			// delegate-to-sibling equality.
			node = new CUdoParameterTreeNode( 1383, 1363, 50930982, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093526_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1463, 1363, 50943270, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1443, 1363, 50939174, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1483, 1363, 50947366, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1360, 5380, 50922787, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5392, 1360, 50935075, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1380, 1360, 50930979, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093523_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1460, 1360, 50943267, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1440, 1360, 50939171, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1480, 1360, 50947363, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1361, 5380, 50922788, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5391, 1361, 50935076, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1381, 1361, 50930980, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093524_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1461, 1361, 50943268, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1441, 1361, 50939172, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1481, 1361, 50947364, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// This group adds its +20480 entry (1465) before its +8192 entry (1385), unlike the
			// other groups, so list order follows these lines and not the offsets.
			node = new CUdoParameterTreeNode( 1365, 5380, 50922792, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5390, 1365, 50935080, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1465, 1365, 50943272, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1385, 1365, 50930984, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093528_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1445, 1365, 50939176, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1485, 1365, 50947368, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1362, 5380, 50922789, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5389, 1362, 50935077, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1382, 1362, 50930981, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093525_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1462, 1362, 50943269, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1442, 1362, 50939173, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1482, 1362, 50947365, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1346, 5380, 50922773, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5388, 1346, 50935061, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 0x03093515 equals 50935061, the third value of 5388. Changing either that third
			// value or this delegate name alone would break the equality the other groups keep.
			node = new CUdoParameterTreeNode( 1366, 1346, 50930965, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093515_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1446, 1346, 50943253, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1426, 1346, 50939157, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1466, 1346, 50947349, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1347, 5380, 50922774, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5387, 1347, 50935062, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1367, 1347, 50930966, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093516_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1447, 1347, 50943254, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1427, 1347, 50939158, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1467, 1347, 50947350, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1354, 5380, 50922781, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5386, 1354, 50935069, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 0x0309351d equals 50935069, the third value of 5386 above.
			node = new CUdoParameterTreeNode( 1374, 1354, 50930973, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0309351d_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1454, 1354, 50943261, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1434, 1354, 50939165, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1474, 1354, 50947357, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1353, 5380, 50922780, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5385, 1353, 50935068, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1373, 1353, 50930972, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0309351c_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1453, 1353, 50943260, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1433, 1353, 50939164, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1473, 1353, 50947356, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1359, 5380, 50922786, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5384, 1359, 50935074, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1379, 1359, 50930978, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093522_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1459, 1359, 50943266, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1439, 1359, 50939170, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1479, 1359, 50947362, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1364, 5380, 50922791, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5383, 1364, 50935079, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1384, 1364, 50930983, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093527_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1464, 1364, 50943271, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1444, 1364, 50939175, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 1484, 1364, 50947367, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// The last group under 5380 uses 3405, 3406, 3409, 4381 and 4382 as first values
			// rather than values near its head's. It keeps the strings, the integer 5 and the
			// offsets from X = 50922778.
			node = new CUdoParameterTreeNode( 3405, 5380, 50922778, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 5382, 3405, 50935066, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 0x0309351a equals 50935066, the third value of 5382 just above.
			node = new CUdoParameterTreeNode( 3406, 3405, 50930970, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0309351a_GreaterOrEqual_1) );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 3409, 3405, 50943258, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 4381, 3405, 50939162, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 4382, 3405, 50947354, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// Separator entries differ from parameter entries in type and in a small third value
			// (207 here, 211 below). They leave every string empty except the fourth.
			node = new CUdoSeparatorTreeNode( 5514, 5251, 207, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 5151 carries the integer 1 and is followed by exactly one entry that names it.
			node = new CUdoParameterTreeNode( 5151, 5251, 486554118, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null );
			a_list.Add(node);
			// Here the "90-" entry's third value lies 12288 below its head's, 486554118 − 12288 =
			// 486541830, the reverse of the +12288 step used in the other groups.
			node = new CUdoParameterTreeNode( 5642, 5151, 486541830, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// The only directory node here and the only entry with all four strings set. It
			// carries the integer 9 and is added before every entry that names 5379.
			node = new CUdoDirectoryTreeNode( 5379, 5251, 1243, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 9, m_database, null, null, null, null );
			a_list.Add(node);
			// This separator names 5379 and is added ahead of 5845, so it precedes that group in
			// a_list.
			node = new CUdoSeparatorTreeNode( 5524, 5379, 211, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 5845 heads a nested group with the integer 7. Its first two entries follow the
			// offsets above, X+12288 (67714307) and X+8192 (67710211). The entries 4062, 2063 and
			// 2060 name 5845 while heading groups of their own with the integer 5.
			node = new CUdoParameterTreeNode( 5845, 5379, 67702019, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 7, m_database, null, null, null, null );
			a_list.Add(node);
			// The +12288 entry again carries "90-" as its fourth string.
			node = new CUdoParameterTreeNode( 5155, 5845, 67714307, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// Unlike the groups under 5380, the hex in this delegate name, 0x04093550, equals
			// 67712336. That is the third value of 5164 in the 2060 group, not that of 5155 in
			// this group.
			node = new CUdoParameterTreeNode( 5365, 5845, 67710211, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093550_GreaterOrEqual_1) );
			a_list.Add(node);
			// 4062 and 2063 each head four entries at +8192, +20480, +16384 and +24576 from their
			// own value, with no +12288 entry.
			node = new CUdoParameterTreeNode( 4062, 5845, 67700056, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			// This +8192 entry uses "95" and "95-" where its counterparts under 5380 have "40-"
			// and an empty fourth string, and it passes null instead of a permission delegate.
			node = new CUdoParameterTreeNode( 4375, 4062, 67708248, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// The +20480, +16384 and +24576 entries keep the same string sets as the matching
			// entries under 5380.
			node = new CUdoParameterTreeNode( 4074, 4062, 67720536, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 4071, 4062, 67716440, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 4077, 4062, 67724632, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 2063 repeats the 4062 layout entry for entry, with head value 67700051 and the same
			// four offsets.
			node = new CUdoParameterTreeNode( 2063, 5845, 67700051, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			// The "95"/"95-" +8192 entry again has no delegate.
			node = new CUdoParameterTreeNode( 2088, 2063, 67708243, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 2194, 2063, 67720531, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 2169, 2063, 67716435, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			node = new CUdoParameterTreeNode( 2219, 2063, 67724627, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);
			// 2060 is the last head added. Only its +12288 entry follows, 5164, with third value
			// 67700048 + 12288 = 67712336.
			node = new CUdoParameterTreeNode( 2060, 5845, 67700048, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null );
			a_list.Add(node);
			// The final Add ends the method; a_list holds the nodes in the order of these lines,
			// and nothing here removes or reorders them.
			node = new CUdoParameterTreeNode( 5164, 2060, 67712336, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null );
			a_list.Add(node);

		}
	}
}
