/*
 * Fills the caller's list with a fixed run of tree-node objects, one constructor call and one Add
 * per entry, in the order written. The entries form groups. A head entry has 5381 or 5251 as its
 * second argument, and the entries after it repeat the head's first argument as their own second
 * argument. Within a group the third-argument values share their low bits. Some entries get a
 * permission delegate bound to methods of the a_treeTable instance, so that object must exist
 * before the call. Nothing is read back or returned, and a_list is the only output.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
    using System.Linq.Expressions;
    using System.Resources;
    using System.Windows.Forms;
    using IXRIRIO;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    using SD = System.Drawing;
    
    
    public partial class C_TREE_3010000_Static {
        
        /// <summary>
        /// Appends entries to a_list and returns nothing. m_database goes into every node and into
        /// every CStringLinkResolver it creates, and a_treeTable is used only as the target of the
        /// permission delegates. Nothing is cleared or checked first, so new entries join whatever
        /// a_list already held. A second call adds every entry again, with no duplicate check in
        /// this method. A null a_list throws at the first Add, after the first node has already
        /// been constructed.
        /// </summary>
        private static void initTree16(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable) {
            // The local is typed as CBaseTreeNode so that both the parameter node class and the
            // separator node class used further down can be assigned to it. The list keeps its own
            // reference, so reusing treeNode for the next entry leaves nodes already added
            // untouched. These first two entries take 2050 as their second argument, but no entry
            // built in this method has 2050 as its first argument.
            IXRIRIO.CoreDatabaseLogic.CBaseTreeNode treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2156, 2050, 0x0409451f, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            // Statements run strictly top to bottom, so entries reach Add in the order written
            // here. An exception from any constructor leaves a_list holding only the entries added
            // before it.
            a_list.Add(treeNode);
            // Each entry gets its own new CStringLinkResolver with the same three arguments, so no
            // resolver instance is shared between nodes. With 2050 as the head value, 2156 and
            // 2206 are 2050 + 106 and 2050 + 156. These are the same offsets that the 45xx and
            // 65xx members of the groups below have from their heads.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2206, 2050, 0x0409651f, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Group head: its second argument is 5381 and its int argument is 5. The fifteen heads
            // built with that pair are each followed by exactly five members. The members' third
            // values are this head's 0x04090521 with 3, 2, 5, 4 and 6 placed in the 0x0000F000
            // digit, in that order: 0x04093521, 0x04092521, 0x04095521, 0x04094521 and 0x04096521.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2052, 5381, 0x04090521, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The 0x...3xxx member of each 5381 group is the one whose fourth string is "90-".
            // Across the fifteen groups these members have first arguments that count down by one,
            // from 5416 here through 5402 in the 3415 group. That run has no connection to the
            // heads' own numbers.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5416, 2052, 0x04093521, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Only the 0x...2xxx member of a group gets a TTreePermissionDelegate. The bound
            // method's name embeds the third value of this group's 0x...3xxx member, here
            // 0x04093521 from the 5416 entry just above. This is the first use of a_treeTable, so
            // a null a_treeTable makes the delegate creation throw here, after three entries are
            // already in a_list. These delegate entries are also the only ones whose fourth string
            // is empty.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2077, 2052, 0x04092521, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093521_GreaterOrEqual_1));
            a_list.Add(treeNode);
            // The 0x...5xxx and 0x...6xxx members take the strings ("0-", "", "", "40-") and pass
            // null as the delegate. In the fourteen groups with heads from 2040 to 2059, member
            // first arguments sit at fixed offsets from the head: +25 for 2xxx, +106 for 4xxx,
            // +131 for 5xxx and +156 for 6xxx. For example, 2052 gives 2077, 2158, 2183 and 2208.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2183, 2052, 0x04095521, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The 0x...4xxx member takes ("", "40-", "", "40-"). Only this member and the 2xxx
            // delegate member carry "40-" in the second string, and the other members leave that
            // string empty.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2158, 2052, 0x04094521, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The 0x...6xxx member ends the group. No explicit marker separates groups: the next
            // entry starts a new group only because its second argument is back at 5381 and its
            // int argument is 5.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2208, 2052, 0x04096521, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Same layout with low byte 0x1e and head 2049. Heads are not in numeric order, either
            // by first argument (2052, 2049, 2051, 2057, ...) or by low byte (0x21, 0x1e, 0x20,
            // 0x26, ...).
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2049, 5381, 0x0409051e, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5415, 2049, 0x0409351e, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The delegate's method name here embeds 0x0409351e, which matches the 5415 entry just
            // above. When a group is copied or renumbered, this method name has to change along
            // with the low byte, or the node ends up bound to another group's method.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2074, 2049, 0x0409251e, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0409351e_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2180, 2049, 0x0409551e, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2155, 2049, 0x0409451e, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2205, 2049, 0x0409651e, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2051 with low byte 0x20. Its members follow the same offsets: 2076, 2157, 2182
            // and 2207, which are 2051 plus 25, 106, 131 and 156.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2051, 5381, 0x04090520, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5414, 2051, 0x04093520, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The delegate is tied to 0x04093520, the value of the 5414 member built just above.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2076, 2051, 0x04092520, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093520_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2182, 2051, 0x04095520, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2157, 2051, 0x04094520, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2207, 2051, 0x04096520, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2057, low byte 0x26. Its 3xxx member is 5413, continuing the countdown from
            // 5416.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2057, 5381, 0x04090526, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5413, 2057, 0x04093526, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2082, 2057, 0x04092526, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093526_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2188, 2057, 0x04095526, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2163, 2057, 0x04094526, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2213, 2057, 0x04096526, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2054, low byte 0x23. Same five-member layout, with delegate method 0x04093523.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2054, 5381, 0x04090523, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5412, 2054, 0x04093523, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2079, 2054, 0x04092523, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093523_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2185, 2054, 0x04095523, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2160, 2054, 0x04094523, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2210, 2054, 0x04096523, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2055, 5381, 0x04090524, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // From this group on, the 0x...3xxx member's first string is "90-" instead of "0-".
            // That holds for members 5411 down to 5405, under heads 2055, 2059, 2056, 2040, 2041,
            // 2048 and 2047. From 5404 on it is "0-" again, and the other fields of these members
            // do not change.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5411, 2055, 0x04093524, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2080, 2055, 0x04092524, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093524_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2186, 2055, 0x04095524, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2161, 2055, 0x04094524, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2211, 2055, 0x04096524, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2059, low byte 0x28. Its members are 5410, 2084, 2190, 2165 and 2215.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2059, 5381, 0x04090528, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5410, 2059, 0x04093528, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2084, 2059, 0x04092528, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093528_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2190, 2059, 0x04095528, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2165, 2059, 0x04094528, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2215, 2059, 0x04096528, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2056, low byte 0x25. It has the same shape as its neighbours, with the
            // 0x...3xxx member 5409 still using "90-" as its first string.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2056, 5381, 0x04090525, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5409, 2056, 0x04093525, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2081, 2056, 0x04092525, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093525_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2187, 2056, 0x04095525, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2162, 2056, 0x04094525, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2212, 2056, 0x04096525, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2040, low byte 0x15, the lowest head number in this method. Its members keep
            // the fixed offsets, 2065, 2146, 2171 and 2196, and no first argument in this method
            // appears twice.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2040, 5381, 0x04090515, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5408, 2040, 0x04093515, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2065, 2040, 0x04092515, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093515_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2171, 2040, 0x04095515, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2146, 2040, 0x04094515, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2196, 2040, 0x04096515, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2041, low byte 0x16. Its members are 2066, 2147, 2172 and 2197, plus 5407 in
            // the 3xxx slot.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2041, 5381, 0x04090516, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5407, 2041, 0x04093516, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2066, 2041, 0x04092516, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093516_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2172, 2041, 0x04095516, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2147, 2041, 0x04094516, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2197, 2041, 0x04096516, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2048, low byte 0x1d. Its delegate method embeds 0x0409351d from the 5406
            // member.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2048, 5381, 0x0409051d, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5406, 2048, 0x0409351d, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2073, 2048, 0x0409251d, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0409351d_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2179, 2048, 0x0409551d, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2154, 2048, 0x0409451d, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2204, 2048, 0x0409651d, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2047, low byte 0x1c. This is the last group whose 3xxx member (5405) uses "90-"
            // as its first string.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2047, 5381, 0x0409051c, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5405, 2047, 0x0409351c, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2072, 2047, 0x0409251c, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0409351c_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2178, 2047, 0x0409551c, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2153, 2047, 0x0409451c, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2203, 2047, 0x0409651c, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2053, low byte 0x22. Its 3xxx member 5404 goes back to "0-" as its first
            // string.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2053, 5381, 0x04090522, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5404, 2053, 0x04093522, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2078, 2053, 0x04092522, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093522_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2184, 2053, 0x04095522, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2159, 2053, 0x04094522, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2209, 2053, 0x04096522, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 2058, low byte 0x27. It is the last group that follows the +25/+106/+131/+156
            // numbering.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2058, 5381, 0x04090527, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5403, 2058, 0x04093527, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2083, 2058, 0x04092527, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093527_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2189, 2058, 0x04095527, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2164, 2058, 0x04094527, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2214, 2058, 0x04096527, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The last 5381 group breaks that numbering. Head 3415 sits far from the 20xx heads,
            // and its members other than 5402 are 3416, 3419, 3418 and 3420, just above the head
            // rather than at the fixed offsets. The nibble order 3, 2, 5, 4, 6 of the third values
            // stays the same.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3415, 5381, 0x0409051a, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5402, 3415, 0x0409351a, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Bound to 0x0409351a, the value of the 5402 entry just above.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3416, 3415, 0x0409251a, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0409351a_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3419, 3415, 0x0409551a, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3418, 3415, 0x0409451a, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3420, 3415, 0x0409651a, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // This is the only separator entry, built from a different node class. Its second
            // argument is 5251 instead of 5381, its third value 0x000000cd has the upper bytes
            // clear, and its first string is empty. The entries after it also use 5251 for a head.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5512, 5251, 0x000000cd, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 4083 under 5251 has the 0x1c00 prefix, int argument 5, and four members instead
            // of five, with no 0x...3xxx member.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4083, 5251, 0x1c0000c6, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // With no 0x...3xxx member in this group, the delegate's method name embeds the head's
            // own value 0x1c0000c6 instead of a member's. Unlike the 5381 groups, the 2xxx member
            // 5369 also comes after the other members in numbering.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5369, 4083, 0x1c0020c6, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000c6_GreaterOrEqual_1));
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4093, 4083, 0x1c0050c6, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The member order 2, 5, 4, 6 in the 0x0000F000 digit keeps the pattern of the groups
            // above, minus the leading 3.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4091, 4083, 0x1c0040c6, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4095, 4083, 0x1c0060c6, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // Head 5595 passes 8 as its int argument. It is the only entry here with a value other
            // than 0 or 5, and it is followed by a single member.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5595, 5251, 0x1c000a5d, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 8, m_database, null, null, null, null);
            a_list.Add(treeNode);
            // The final entry puts 3 in the 0x0000F000 digit, like the 3xxx members above, but
            // takes the strings ("0-", "", "", "40-") and no delegate. After its Add the method
            // returns with nothing further to do.
            treeNode = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5594, 5595, 0x1c003a5d, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(treeNode);
        }
    }
}
