/*
 * Builds a fixed batch of 100 tree nodes and passes each one to a_list.Add, in the order the
 * constructors appear. Every node is built from literals: two integer identifiers, a third
 * integer, four short strings, a flag integer and a new CStringLinkResolver bound to m_database.
 * The same m_database instance also goes to every node constructor. The second integer ties each
 * node to another node's first integer. Seventeen nodes share one such value, then a directory
 * node is created, and its own first integer is shared by the 82 nodes after it. Only two nodes
 * read members of a_treeTable; all the others pass null in the four trailing slots.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	// Class containing the static part of C_TREE_3020000
	public partial class C_TREE_3020000_Static
	{
		/// <summary>
		/// Being private, this method can be called only from code inside C_TREE_3020000_Static,
		/// across its partial declarations. It returns nothing; its whole result is the 100 Add
		/// calls it makes on a_list. a_list and m_database are used by every statement, so neither
		/// may be null. a_treeTable is read only by the second and third node constructors, so it
		/// must be non-null by the time they run. Nodes built before a failure would already have
		/// been added, because each constructor is followed straight away by its Add.
		/// </summary>
		private static void initTree16(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
		{
			// The second integer, 691969679, is shared by this node and the sixteen nodes after
			// it, which groups them together. The directory node further down passes a different
			// second value and starts a new group. Each node gets its own new CStringLinkResolver
			// instance, even though every resolver in this method is built from the same three
			// arguments. Within this first group, the second and third strings are equal in every
			// node down to the separator that follows the node using 202571795.
			IBaseTreeNode l_node = new CUdoParameterTreeNode( 2141228956, 691969679, 202571801, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			// l_node is reassigned after every Add. This leaves earlier nodes unchanged, because
			// Add has already received the reference before the variable takes the next node.
			a_list.Add(l_node);
			// The four trailing slots are null, the same a_treeTable member twice, and then a
			// different a_treeTable member. This node and the next are the only ones in this
			// method whose trailing slots are not all null. No argument list is applied to these
			// members here; they are passed on to the node as they are.
			l_node = new CUdoParameterTreeNode( 470419800, 691969679, 202571799, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c130019_Equals_0);
			a_list.Add(l_node);
			// This node takes the same strings, flag and trailing a_treeTable members as the
			// previous one. Only its first integer differs, and its third integer is 202571800
			// instead of 202571799.
			l_node = new CUdoParameterTreeNode( 1009063445, 691969679, 202571800, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20, a_treeTable.getPermissionPID_0x0c130019_Equals_0);
			a_list.Add(l_node);
			// A separator node takes empty first three strings and a "10-" fourth string. Its
			// third integer is small (256) rather than in the 2025717xx range used by the
			// parameter nodes around it. It still passes the group's shared second value,
			// 691969679.
			l_node = new CUdoSeparatorTreeNode( 1575536296, 691969679, 256, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// The parameter nodes resume here and keep "0-" as the first string. Their second and
			// third strings vary between "10-", "20-" and empty.
			l_node = new CUdoParameterTreeNode( 1635121681, 691969679, 202571780, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1215965644, 691969679, 202571781, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// Here the second and third strings are empty while the fourth stays "10-", the same
			// pattern as the two earlier nodes that carry a_treeTable members. This node passes
			// null in all four trailing slots, so it is built with nothing from a_treeTable.
			l_node = new CUdoParameterTreeNode( 1754609289, 691969679, 202571782, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// The separators in this group take third integers 256, 258, 257 and 260, in that
			// order. Their position in the sequence therefore does not follow the size of these
			// literals.
			l_node = new CUdoSeparatorTreeNode( 385000967, 691969679, 258, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// These two parameter nodes share every string and the flag. Only their first integers
			// and consecutive third integers differ: 202571793 here, 202571794 next.
			l_node = new CUdoParameterTreeNode( 1757723674, 691969679, 202571793, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1944995428, 691969679, 202571794, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This separator carries 257, placed after the one carrying 258. Any reordering by
			// these values would move it ahead of that separator.
			l_node = new CUdoSeparatorTreeNode( 1713645671, 691969679, 257, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// The second and third strings are empty again, while the fourth stays "10-" as in the
			// rest of this group.
			l_node = new CUdoParameterTreeNode( 331448262, 691969679, 202571784, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1099920058, 691969679, 202571795, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This is the last separator in the group sharing 691969679, and the only one with
			// third integer 260.
			l_node = new CUdoSeparatorTreeNode( 1668449041, 691969679, 260, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// From here to the directory node, the first string is empty and the third string is
			// empty while the second is set. This breaks the equal second-and-third pattern of the
			// nodes above. The third integer 134349069 is the only one in this group outside the
			// 2025717xx range.
			l_node = new CUdoParameterTreeNode( 1418940870, 691969679, 134349069, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This is the only node in the method that uses "40-", and it uses it in both the
			// second and fourth strings.
			l_node = new CUdoParameterTreeNode( 2052624565, 691969679, 202571788, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1971499118, 691969679, 202571789, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This is the only directory node in the method. It is also the only node whose flag
			// integer is 88 rather than 0. Its second integer, 1909678236, differs from every
			// other node's. Its first integer, 1631354483, is passed as the second integer of
			// every node after it, so all 82 following nodes name it in that slot.
			l_node = new CUdoDirectoryTreeNode( 1631354483, 1909678236, 1267, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 88, m_database, null, null, null, null);
			a_list.Add(l_node);
			// Every child of the directory, from here through the node whose third integer is
			// 201654272, uses "90-" as its fourth string. Here the first string is empty; from the
			// third child on it is "0-".
			l_node = new CUdoParameterTreeNode( 297515203, 1631354483, 202571785, "", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 648887094, 1631354483, 202571786, "", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// These two children keep "10-" in the second and third strings but switch the first
			// string to "0-". Their third integers, 202571791 and 202571792, are consecutive.
			l_node = new CUdoParameterTreeNode( 994750032, 1631354483, 202571791, "0-", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1533393677, 1631354483, 202571792, "0-", "10-", "10-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This separator is the only one under the directory node, and the only separator
			// whose third integer is 0. Its strings are empty apart from the fourth, "90-".
			l_node = new CUdoSeparatorTreeNode( 1145508868, 1631354483, 0, "", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// The next three children leave the second and third strings empty but keep "0-" first
			// and "90-" fourth.
			l_node = new CUdoParameterTreeNode( 358682568, 1631354483, 202571790, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 857638536, 1631354483, 202571805, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// The third integer 201654272 lies outside the 2025717xx and 2025720xx ranges of its
			// neighbours. This is the last node to carry any non-empty string.
			l_node = new CUdoParameterTreeNode( 816942181, 1631354483, 201654272, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// From here to the end of the method, all four strings are empty and every flag is 0.
			// The third integers run in regular steps. Here there are eight values, each 16 more
			// than the last: 202572048, 202572064, and so on up to 202572160.
			l_node = new CUdoParameterTreeNode( 1423646577, 1631354483, 202572048, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1610918331, 1631354483, 202572064, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1543134185, 1631354483, 202572080, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1730405939, 1631354483, 202572096, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 892093865, 1631354483, 202572112, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1849893547, 1631354483, 202572128, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 2037165301, 1631354483, 202572144, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1198853227, 1631354483, 202572160, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This run of nine nodes steps the third integer by 256: 202576640, 202576896, and so
			// on up to 202578688 (202576640 + 8 × 256).
			l_node = new CUdoParameterTreeNode( 9169262, 1631354483, 202576640, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 966968944, 1631354483, 202576896, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1505612589, 1631354483, 202577152, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 315928624, 1631354483, 202577408, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1273728306, 1631354483, 202577664, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 435416232, 1631354483, 202577920, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 622687986, 1631354483, 202578176, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1580487668, 1631354483, 202578432, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 390803703, 1631354483, 202578688, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// These three nodes again step by 256, from 202584064 to 202584576. The node after
			// them jumps to 202588416, a gap of 3840.
			l_node = new CUdoParameterTreeNode( 1699975276, 1631354483, 202584064, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1887247030, 1631354483, 202584320, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 697563065, 1631354483, 202584576, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 629778919, 1631354483, 202588416, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This run of seven nodes steps by 256 from 202592256. After six steps it reaches
			// 202593792 (202592256 + 6 × 256).
			l_node = new CUdoParameterTreeNode( 817050673, 1631354483, 202592256, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 2126222246, 1631354483, 202592512, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 936538281, 1631354483, 202592768, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1123810035, 1631354483, 202593024, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 2081609717, 1631354483, 202593280, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1243297643, 1631354483, 202593536, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1430569397, 1631354483, 202593792, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// A block begins here that repeats three more times. First come seven third integers
			// stepping by 1 (202596336 to 202596342). Then seven more step by 256, starting at
			// 202596352.
			l_node = new CUdoParameterTreeNode( 240885432, 1631354483, 202596336, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 173101286, 1631354483, 202596337, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1130900968, 1631354483, 202596338, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1318172722, 1631354483, 202596339, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 479860648, 1631354483, 202596340, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1437660330, 1631354483, 202596341, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 247976365, 1631354483, 202596342, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This is the 256-step half of the block: 202596352 + 6 × 256 = 202597888 at the
			// seventh node.
			l_node = new CUdoParameterTreeNode( 435248119, 1631354483, 202596352, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 367463973, 1631354483, 202596608, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1325263655, 1631354483, 202596864, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1512535409, 1631354483, 202597120, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 674223335, 1631354483, 202597376, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1632023017, 1631354483, 202597632, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 442339052, 1631354483, 202597888, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// The block restarts 4096 above the previous one: 202596336 + 4096 = 202600432. It
			// again runs seven nodes stepping by 1.
			l_node = new CUdoParameterTreeNode( 629610806, 1631354483, 202600432, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 561826660, 1631354483, 202600433, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1519626342, 1631354483, 202600434, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 329942377, 1631354483, 202600435, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 517214131, 1631354483, 202600436, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1826385704, 1631354483, 202600437, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 636701739, 1631354483, 202600438, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This 256-step half runs from 202600448 to 202601984, which is 202600448 + 1536.
			l_node = new CUdoParameterTreeNode( 1594501421, 1631354483, 202600448, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 404817456, 1631354483, 202600704, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1713989029, 1631354483, 202600960, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 524305064, 1631354483, 202601216, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1482104746, 1631354483, 202601472, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 292420781, 1631354483, 202601728, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1250220463, 1631354483, 202601984, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This block starts at 202600432 + 4096 = 202604528, with seven nodes stepping by 1.
			l_node = new CUdoParameterTreeNode( 411908389, 1631354483, 202604528, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1369708071, 1631354483, 202604529, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 180024106, 1631354483, 202604530, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 367295860, 1631354483, 202604531, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 299511714, 1631354483, 202604532, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1257311396, 1631354483, 202604533, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1444583150, 1631354483, 202604534, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This 256-step half runs from 202604544 to 202606080. Like the earlier halves, it
			// covers seven nodes.
			l_node = new CUdoParameterTreeNode( 254899185, 1631354483, 202604544, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1212698867, 1631354483, 202604800, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 449261872, 1631354483, 202605056, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 987905517, 1631354483, 202605312, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1945705199, 1631354483, 202605568, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 756021234, 1631354483, 202605824, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 2065192807, 1631354483, 202606080, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// The last block starts at 202604528 + 4096 = 202608624. It has only four nodes,
			// stepping by 1 to 202608627, and no 256-step half follows it in this method.
			l_node = new CUdoParameterTreeNode( 875508842, 1631354483, 202608624, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 1833308524, 1631354483, 202608625, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			l_node = new CUdoParameterTreeNode( 994996450, 1631354483, 202608626, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
			// This is the hundredth node. After its Add the method ends, leaving a_list holding
			// whatever these 100 calls added. No later statement here reads a_list again.
			l_node = new CUdoParameterTreeNode( 1952796132, 1631354483, 202608627, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(l_node);
		}
	}
}
