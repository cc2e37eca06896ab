/*
 * Builds one fixed part of a static tree by constructing parameter and separator nodes from
 * hard-coded arguments and adding them to a_list in call order. The entries come in groups. A
 * group node names 5595 or 5251 as its second argument, and no node with either of those ids is
 * created in this method. The entries after it repeat the group node's own first argument as their
 * second argument. A few of those entries receive a permission delegate bound to a method of
 * a_treeTable, and every other entry passes null in that slot. Apart from a_list, the method keeps
 * no state and returns nothing.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel.DataModel;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public partial class C_TREE_3010000_Static
	{
		/// <summary>
		/// The method returns nothing, so every node it builds is reachable only through a_list.
		/// m_database goes into every node and into every node's resolver. a_treeTable is read only
		/// where a permission delegate is bound. If a_list is null, the method fails at the first
		/// Add, after the first node has already been built. If a_treeTable is null, the first
		/// failure comes when the first delegate is bound, which is for the entry below group 3727.
		/// </summary>
		private static void initTree17(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
		{
        // This opens group 4082 under 5595. Its argument after the resolver is 6. The entries
        // added to the group below pass 0 there, and the other group nodes in this method pass 6,
        // 5 or 4, so keep that column as it is when adding nodes. This node's third argument,
        // 469762245, is the base from which its entries' third arguments are offset.
        CBaseTreeNode subNode = new CUdoParameterTreeNode(4082, 5595, 469762245, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 6, m_database, null, null, null, null);
        // subNode is reassigned after every Add. Each list entry therefore keeps the node that
        // existed at the moment it was added, and no later node replaces it.
        a_list.Add(subNode);

        // This entry's third argument is the group's value plus 8192: 469762245 + 8192 =
        // 469770437. Entries with this offset carry an empty fourth argument and a numeric fifth
        // one, unlike their siblings. The same offset appears in most groups below.
        subNode = new CUdoParameterTreeNode(4376, 4082, 469770437, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // The offset here is 469782725 − 469762245 = 20480. This entry shares the group node's
        // string pattern, with "0-" in the fourth argument and "40-" in the last string.
        subNode = new CUdoParameterTreeNode(4092, 4082, 469782725, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // The offset is 16384. This entry has an empty fourth argument and "40-" in both the fifth
        // argument and the last string, which is the pattern every 16384-offset entry in this
        // method follows.
        subNode = new CUdoParameterTreeNode(4090, 4082, 469778629, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // The offset is 24576, the largest one in this group. These four offsets from the group's
        // base (8192, 20480, 16384, 24576) repeat in most groups below, so any new entry should
        // follow them and the matching strings.
        subNode = new CUdoParameterTreeNode(4094, 4082, 469786821, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 4622 is another child of 5595 with the value 6. Unlike 4082, it is followed by
        // only three entries, at offsets 20480, 16384 and 24576 from 469762195. It has no 8192
        // entry.
        subNode = new CUdoParameterTreeNode(4622, 5595, 469762195, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 6, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4626, 4622, 469782675, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4625, 4622, 469778579, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4627, 4622, 469786771, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 1748 passes 5 after the resolver, not the 6 used by 4082 and 4622. Its four
        // entries follow the same offset pattern from 469762150. For example, 1757 gets 469762150
        // + 8192 = 469770342.
        subNode = new CUdoParameterTreeNode(1748, 5595, 469762150, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(1757, 1748, 469770342, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(1793, 1748, 469782630, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(1784, 1748, 469778534, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(1802, 1748, 469786726, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 4555 again passes 6. Its entries are added in the order 8192, 20480, 16384, 24576.
        // This is the same sequence as group 4082, and the first argument does not follow that
        // order: 4556, 4560, 4558, 4561.
        subNode = new CUdoParameterTreeNode(4555, 5595, 469762251, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 6, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4556, 4555, 469770443, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4560, 4555, 469782731, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4558, 4555, 469778635, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4561, 4555, 469786827, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 4548's third argument, 469762250, is one less than that of 4555 above. The group
        // nodes are not added in order of their third argument, so nothing here may assume the
        // list is sorted by that value or by first argument.
        subNode = new CUdoParameterTreeNode(4548, 5595, 469762250, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 6, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4549, 4548, 469770442, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4552, 4548, 469782730, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4559, 4548, 469778634, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4553, 4548, 469786826, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 4156 under 5595 passes 5. Its entries 4377, 4160, 4159 and 4161 are offset from
        // 469762247 exactly as in the earlier groups.
        subNode = new CUdoParameterTreeNode(4156, 5595, 469762247, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4377, 4156, 469770439, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4160, 4156, 469782727, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4159, 4156, 469778631, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4161, 4156, 469786823, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 4369 is the last entry under 5595 in this method. Its entries use 469762248 as the
        // base. For example, 4378 gets 469762248 + 8192 = 469770440.
        subNode = new CUdoParameterTreeNode(4369, 5595, 469762248, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4378, 4369, 469770440, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4372, 4369, 469782728, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4371, 4369, 469778632, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4373, 4369, 469786824, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This separator node sits directly under 5251 and comes before any of 5251's groups in
        // this method. Its third argument is the small value 208, not a value near the others. It
        // passes 0 after the resolver and has no entries of its own.
        subNode = new CUdoSeparatorTreeNode(5515, 5251, 208, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 3219 under 5251 passes 5, like most groups here. Its third argument is 469762204,
        // and its entries follow the usual offsets.
        subNode = new CUdoParameterTreeNode(3219, 5251, 469762204, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This entry's fifth argument is "95-", where the 8192-offset entries of the 5595 groups
        // use "95". Copy the value from the group you are editing, not from a neighbouring group.
        subNode = new CUdoParameterTreeNode(5331, 3219, 469770396, "", "95-", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3225, 3219, 469782684, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3223, 3219, 469778588, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3229, 3219, 469786780, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 3727 has the third argument 469762243. In hex this is 0x1c0000c3, the value
        // written in the name of the permission method bound for its first entry.
        subNode = new CUdoParameterTreeNode(3727, 5251, 469762243, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This is the first entry with a permission delegate. The delegate takes the fourth null
        // slot and is bound to an instance method of a_treeTable. The entry also leaves its last
        // string empty, where siblings without a delegate use "40-". The hex value in the method
        // name matches this group's third argument, not the entry's own value of 469770435.
        subNode = new CUdoParameterTreeNode(5330, 3727, 469770435, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c3_GreaterOrEqual_1));
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3725, 3727, 469782723, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3724, 3727, 469778627, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3726, 3727, 469786819, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 6285's third argument is 469762244, which is 0x1c0000c4. That is the value named
        // in the delegate of its 8192-offset entry below.
        subNode = new CUdoParameterTreeNode(6285, 5251, 469762244, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This entry has the same shape as the one under 3727. It has a permission delegate, an
        // empty last string and "40-" in the fifth argument. The method it binds names 0x1c0000c4,
        // which matches group 6285's base value.
        subNode = new CUdoParameterTreeNode(6287, 6285, 469770436, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c4_GreaterOrEqual_1));
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(6288, 6285, 469782724, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(6368, 6285, 469778628, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(6289, 6285, 469786820, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 3218 has only three entries, at offsets 20480, 16384 and 24576 from 469762203.
        // Like group 4622, it has no 8192-offset entry.
        subNode = new CUdoParameterTreeNode(3218, 5251, 469762203, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3224, 3218, 469782683, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3222, 3218, 469778587, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3228, 3218, 469786779, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 3779's third argument is 469762242, one below 3727's. Its 8192-offset entry, 5322,
        // uses the "95" and "95-" strings, not a permission delegate.
        subNode = new CUdoParameterTreeNode(3779, 5251, 469762242, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(5322, 3779, 469770434, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3775, 3779, 469782722, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3776, 3779, 469778626, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3774, 3779, 469786818, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // The second separator under 5251 passes 209, one more than the first separator's 208.
        // Both separators share the same empty strings and "40-" last string.
        subNode = new CUdoSeparatorTreeNode(5516, 5251, 209, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 4529's third argument, 469762197, equals 0x1c000095. That is the value named in
        // the permission method bound for its 8192-offset entry.
        subNode = new CUdoParameterTreeNode(4529, 5251, 469762197, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This entry follows the delegate pattern. Its method name carries 0x1c000095, the group's
        // base value, while the entry's own third argument is 469762197 + 8192 = 469770389.
        subNode = new CUdoParameterTreeNode(5328, 4529, 469770389, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000095_GreaterOrEqual_1));
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4537, 4529, 469782677, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4535, 4529, 469778581, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4539, 4529, 469786773, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 3190 passes 5 and uses 469762201 as its base. Its 8192-offset entry, 5327, uses
        // "95-" as the fifth argument, as under group 3219.
        subNode = new CUdoParameterTreeNode(3190, 5251, 469762201, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This entry's first argument, 5327, is far above its siblings' 3196 to 3200. First
        // arguments inside a group need not be close together.
        subNode = new CUdoParameterTreeNode(5327, 3190, 469770393, "", "95-", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3198, 3190, 469782681, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3196, 3190, 469778585, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3200, 3190, 469786777, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 4528 is added after 3190, even though its third argument, 469762196, is lower. Its
        // entry 5326 uses "95" as the fifth argument, not "95-".
        subNode = new CUdoParameterTreeNode(4528, 5251, 469762196, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(5326, 4528, 469770388, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4536, 4528, 469782676, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4534, 4528, 469778580, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(4538, 4528, 469786772, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 3191's third argument is 469762202, one more than that of 3190 above. Its four
        // entries mirror that group's strings, including "95-" on 5325.
        subNode = new CUdoParameterTreeNode(3191, 5251, 469762202, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(5325, 3191, 469770394, "", "95-", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3199, 3191, 469782682, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3197, 3191, 469778586, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(3201, 3191, 469786778, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 2376 passes 5 and uses 469762192 as its base. Its entries 5324, 2386, 2384 and
        // 2388 follow the usual offsets and strings.
        subNode = new CUdoParameterTreeNode(2376, 5251, 469762192, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(5324, 2376, 469770384, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(2386, 2376, 469782672, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(2384, 2376, 469778576, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(2388, 2376, 469786768, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 2377 is the last ordinary four-entry group under 5251 in this method. It uses
        // 469762193 as its base, so its entry 5323 gets 469770385.
        subNode = new CUdoParameterTreeNode(2377, 5251, 469762193, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 5, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(5323, 2377, 469770385, "", "95", "", "95-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(2387, 2377, 469782673, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(2385, 2377, 469778577, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(2389, 2377, 469786769, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // The third separator passes 216, which breaks the 208, 209 run of the earlier separators.
        // It closes the sequence of flat groups under 5251, and the nested group below follows it.
        subNode = new CUdoSeparatorTreeNode(5571, 5251, 216, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // Group 5635 is the only group node here that passes 4, and its entries do not follow the
        // usual offsets. Its third argument, 469764690, equals 0x1c000a52, the value in the
        // permission method name of entry 5637.
        subNode = new CUdoParameterTreeNode(5635, 5251, 469764690, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 4, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // The offset from 5635's base is 469776978 − 469764690 = 12288, a step not used by any
        // other group. This entry is also the only one with "90-" as its last string.
        subNode = new CUdoParameterTreeNode(5634, 5635, 469776978, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This delegate entry is offset by 8192 from 469764690. Like the earlier delegate entries,
        // it leaves the last string empty.
        subNode = new CUdoParameterTreeNode(5637, 5635, 469772882, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c000a52_GreaterOrEqual_1));
        a_list.Add(subNode);
        
        // Node 5578 is itself a group inside group 5635. Its second argument is 5635, and it
        // passes 6, so the tree here is one level deeper than anywhere else in this method. The
        // entries that follow name 5578 as their second argument.
        subNode = new CUdoParameterTreeNode(5578, 5635, 469762206, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 6, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This delegate is the only one whose method name has a second condition, joined by AND.
        // The hex part, 0x1c00009e, equals 5578's third argument, 469762206, so the matching rule
        // still refers to the enclosing group and not to 5635.
        subNode = new CUdoParameterTreeNode(5569, 5578, 469770398, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00009e_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40));
        a_list.Add(subNode);
        
        // The entries under 5578 return to the usual offsets from its base of 469762206. This one
        // is offset by 20480, and the next two are offset by 16384 and 24576.
        subNode = new CUdoParameterTreeNode(5580, 5578, 469782686, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(5582, 5578, 469778590, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        subNode = new CUdoParameterTreeNode(5584, 5578, 469786782, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
        
        // This final entry uses 1334357331 as its first argument, far outside the range of every
        // other first argument here. Ids therefore cannot be assumed to be small or contiguous.
        // Its offset is 469790878 − 469762206 = 28672, a step no other entry uses. It is also the
        // only node with "40-" in the fifth, sixth and last strings at once.
        subNode = new CUdoParameterTreeNode(1334357331, 5578, 469790878, "", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver( @"", m_database, true), 0, m_database, null, null, null, null);
        a_list.Add(subNode);
		}
		
	}
}
