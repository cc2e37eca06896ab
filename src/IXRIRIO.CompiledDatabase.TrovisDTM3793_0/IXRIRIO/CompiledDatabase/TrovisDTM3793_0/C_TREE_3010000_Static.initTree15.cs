/*
 * Builds a batch of tree nodes from fixed constructor arguments and appends each one to a shared
 * list. The method makes one node per braced block and calls a_list.Add on it, so the list grows
 * in the order written. Each node names another node's id in its second argument, which links it
 * into a hierarchy, and within this method every node that others name comes earlier in the list
 * than the nodes that name it. Three node classes are used: parameter, separator and directory. A
 * few nodes also take a member of a_treeTable as their last argument; the rest pass null there.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
    using IXRIRIO.CoreObjects;
    using IXRIRIO.Udo.Kernel.DataModel;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public partial class C_TREE_3010000_Static {
	/// <summary>
	/// Returns nothing; its only effect is appending nodes to a_list, so calling it twice on the
	/// same list adds every node twice. m_database is a parameter here, not a field, and the same
	/// instance goes into each node and each link resolver. a_treeTable is read only for the
	/// members passed as last arguments, so it must be non-null whenever those entries are built.
	/// </summary>
	private static void initTree15(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable) {
         {
   // Each block declares its own local s, which lets the same name be reused in every block that
   // follows. This entry and the next three name 2060 in their second argument, which places them
   // side by side under that id. Its strings follow the pattern ("", "40-", "", ""). Every entry
   // in this method with that pattern takes an a_treeTable member as its last argument, and no
   // other entry does.
   CBaseTreeNode s = new CUdoParameterTreeNode(2085, 2060, 67708240, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093550_GreaterOrEqual_1);
   // Nodes go into the list in exactly the order of the blocks, so moving a block changes the list
   // order, including where each node sits relative to the node it names.
   a_list.Add(s);
}
 {
   // The most common string pattern in this method is ("0-", "", "", "40-"). Entries with this
   // pattern pass null as the last argument.
   CBaseTreeNode s = new CUdoParameterTreeNode(2191, 2060, 67720528, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // The pattern ("", "40-", "", "40-") differs from the permission pattern above only in the
   // fourth string, and entries with it pass null as the last argument.
   CBaseTreeNode s = new CUdoParameterTreeNode(2166, 2060, 67716432, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2216, 2060, 67724624, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // A nonzero value before m_database shows up only on entries that later entries name in their
   // second argument. Leaf entries and the separators pass 0 there. This entry passes 6 and is
   // named by the next four entries.
   CBaseTreeNode s = new CUdoParameterTreeNode(4672, 5845, 469762253, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 6, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // The first entry under 4672 uses ("", "95", "", "95-"). Groups that start this way have no
   // "90-" entry and no permission entry among their children.
   CBaseTreeNode s = new CUdoParameterTreeNode(4674, 4672, 469770445, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4680, 4672, 469782733, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4678, 4672, 469778637, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4682, 4672, 469786829, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // 6355 is another entry under 5845. Its four children follow straight after it and use the same
   // string patterns as the 4672 group.
   CBaseTreeNode s = new CUdoParameterTreeNode(6355, 5845, 67700009, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6356, 6355, 67708201, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6358, 6355, 67720489, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6359, 6355, 67716393, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6360, 6355, 67724585, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // A separator node uses a different class but the same argument layout. Its third argument,
   // 212, is small next to the parameter entries' values. Its count is 0, and only its fourth
   // string is set.
   CBaseTreeNode s = new CUdoSeparatorTreeNode(5526, 5379, 212, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // Worked example of the count: 5846 passes 4, and exactly four entries in this method name
   // 5846: 5154, 5364, 2064 and 2061.
   CBaseTreeNode s = new CUdoParameterTreeNode(5846, 5379, 67702020, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 4, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // The fourth string "90-" appears on the first child of each group that also holds a permission
   // entry, such as 5154 here and 5161 under 2061.
   CBaseTreeNode s = new CUdoParameterTreeNode(5154, 5846, 67714308, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // This entry uses the permission pattern and passes a member whose name differs from the one
   // the first entry uses. Each permission entry in this method gets a member chosen for it, not
   // one shared by all.
   CBaseTreeNode s = new CUdoParameterTreeNode(5364, 5846, 67710212, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093551_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   // 2064 is both a child of 5846 and a parent of the three entries that follow, giving three
   // levels: 5846, then 2064, then 2195.
   CBaseTreeNode s = new CUdoParameterTreeNode(2064, 5846, 67700052, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2195, 2064, 67720532, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2170, 2064, 67716436, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2220, 2064, 67724628, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // Worked example: 2061 passes 5, and five entries name it right after: 5161, 2086, 2192, 2167
   // and 2217.
   CBaseTreeNode s = new CUdoParameterTreeNode(2061, 5846, 67700049, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5161, 2061, 67712337, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // This permission entry under 2061 passes the same a_treeTable member as 5364 under 5846.
   CBaseTreeNode s = new CUdoParameterTreeNode(2086, 2061, 67708241, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093551_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2192, 2061, 67720529, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2167, 2061, 67716433, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2217, 2061, 67724625, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // A second separator under 5379 with third argument 213. It is added just before 5847, so in
   // the list it sits directly ahead of that group.
   CBaseTreeNode s = new CUdoSeparatorTreeNode(5527, 5379, 213, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // Worked example: 5847 passes 8, and eight entries name it: 5153, 5347, 4061, 4063, 3382, 3626,
   // 2062 and 6336.
   CBaseTreeNode s = new CUdoParameterTreeNode(5847, 5379, 67702021, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 8, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5153, 5847, 67714309, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // This permission entry passes a member whose name joins several conditions. It is a different
   // member from the single-condition ones used by the permission entries under 4061, 4063, 3626
   // and 2062.
   CBaseTreeNode s = new CUdoParameterTreeNode(5347, 5847, 67710213, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093557_GreaterOrEqual_1_Or_PID_0x04093559_GreaterOrEqual_1_Or_PID_0x04093556_GreaterOrEqual_1_Or_PID_0x04093552_GreaterO___);
   a_list.Add(s);
}
 {
   // From here, 4061, 4063, 3626, 2062 and 6336 each open a six-entry group in a fixed order: a
   // "90-" entry, a permission entry, then three entries using the three remaining patterns.
   CBaseTreeNode s = new CUdoParameterTreeNode(4061, 5847, 67700055, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5160, 4061, 67712343, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5358, 4061, 67708247, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093557_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4073, 4061, 67720535, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4070, 4061, 67716439, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4076, 4061, 67724631, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4063, 5847, 67700057, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5159, 4063, 67712345, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // Here the permission member differs from the one 5358 got under 4061, so sibling groups with
   // the same layout can still be gated differently.
   CBaseTreeNode s = new CUdoParameterTreeNode(5357, 4063, 67708249, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093559_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4075, 4063, 67720537, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4072, 4063, 67716441, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(4078, 4063, 67724633, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // 3382 passes 5 like its siblings, but its first child uses the "95" pattern, so its group has
   // no "90-" entry and no permission entry.
   CBaseTreeNode s = new CUdoParameterTreeNode(3382, 5847, 67700053, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5356, 3382, 67708245, "", "95", "", "95-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(3386, 3382, 67720533, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(3385, 3382, 67716437, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(3387, 3382, 67724629, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // 3626 follows the six-entry layout, and its permission entry 5355 gets its own a_treeTable
   // member.
   CBaseTreeNode s = new CUdoParameterTreeNode(3626, 5847, 67700054, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5157, 3626, 67712342, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5355, 3626, 67708246, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093556_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(3630, 3626, 67720534, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(3629, 3626, 67716438, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(3631, 3626, 67724630, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2062, 5847, 67700050, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5156, 2062, 67712338, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5354, 2062, 67708242, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093552_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2193, 2062, 67720530, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2168, 2062, 67716434, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2218, 2062, 67724626, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // 6336 is the last of the eight entries naming 5847. Its children use ids from 6338 to 6346.
   CBaseTreeNode s = new CUdoParameterTreeNode(6336, 5847, 67700058, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6338, 6336, 67712346, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6340, 6336, 67708250, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0409355a_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6342, 6336, 67720538, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6344, 6336, 67716442, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(6346, 6336, 67724634, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // A third separator under 5379. Its third argument, 210, is lower than those of the two
   // separators before it, so list order follows the blocks, not these values.
   CBaseTreeNode s = new CUdoSeparatorTreeNode(5522, 5379, 210, "", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // 5848 passes 2, matching the two entries that name it next: 5152 and 5340.
   CBaseTreeNode s = new CUdoParameterTreeNode(5848, 5379, 67702017, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5152, 5848, 67714305, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // The permission entry under 5848 passes a member distinct from every other one used in this
   // method.
   CBaseTreeNode s = new CUdoParameterTreeNode(5340, 5848, 67710209, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093d01_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   // The only directory node in this method. It sits under 5379 like the separators, and it passes
   // 20 where the parameter parents pass 2 to 8. Its third argument, 1245, is also small next to
   // the parameter entries' values.
   CBaseTreeNode s = new CUdoDirectoryTreeNode(5381, 5379, 1245, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 20, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // 2046 is the first parameter entry named under 5381. It follows the six-entry layout with
   // children 5421, 2071, 2177, 2152 and 2202.
   CBaseTreeNode s = new CUdoParameterTreeNode(2046, 5381, 67699995, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5421, 2046, 67712283, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // The permission member for 2071 is chosen per entry, the same way as in the groups under 5847.
   CBaseTreeNode s = new CUdoParameterTreeNode(2071, 2046, 67708187, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0409351b_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2177, 2046, 67720475, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2152, 2046, 67716379, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2202, 2046, 67724571, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // 2042, 2043, 2044 and 2050 repeat the 2046 layout under 5381. Each has its own ids, third
   // arguments and permission member.
   CBaseTreeNode s = new CUdoParameterTreeNode(2042, 5381, 67699991, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5420, 2042, 67712279, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2067, 2042, 67708183, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093517_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2173, 2042, 67720471, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2148, 2042, 67716375, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2198, 2042, 67724567, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2043, 5381, 67699992, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5419, 2043, 67712280, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2068, 2043, 67708184, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093518_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2174, 2043, 67720472, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2149, 2043, 67716376, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2199, 2043, 67724568, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2044, 5381, 67699993, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5418, 2044, 67712281, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2069, 2044, 67708185, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x04093519_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2175, 2044, 67720473, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2150, 2044, 67716377, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(2200, 2044, 67724569, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // The 2050 group is the last begun here. It has a "90-" entry, a permission entry and one "0-"
   // entry.
   CBaseTreeNode s = new CUdoParameterTreeNode(2050, 5381, 67699999, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   CBaseTreeNode s = new CUdoParameterTreeNode(5417, 2050, 67712287, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
 {
   // The permission entry under 2050 passes a member distinct from those of its siblings under
   // 5381.
   CBaseTreeNode s = new CUdoParameterTreeNode(2075, 2050, 67708191, "", "40-", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0409351f_GreaterOrEqual_1);
   a_list.Add(s);
}
 {
   // The last node built by this method. After it is added, the method returns with a_list holding
   // every node created above, in block order.
   CBaseTreeNode s = new CUdoParameterTreeNode(2181, 2050, 67720479, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
   a_list.Add(s);
}
}
	}
    }
