/*
 * Appends a fixed block of tree nodes to a_list, building each node from literal constructor
 * arguments and the shared m_database, with no branching or loops. Three node classes are used:
 * directory, parameter and separator nodes. Each node's second argument matches the first argument
 * of a node created earlier in this method, or is 525 or 3668, which no node here takes as its
 * first argument. Nodes are appended in exactly the written order, and every node that others here
 * point to is added before them. Some nodes also receive permission checks taken from a_treeTable,
 * so the list ends up holding references tied to that table instance.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        /// <summary>
        /// Returns nothing, so a_list is the only output. Both m_database and a_treeTable are only
        /// read here, to be passed into node constructors. A null a_list makes the first Add throw
        /// a NullReferenceException, but only after the first node has already been constructed.
        /// </summary>
        static private void initTree2(CoreDatabaseLogic.CBaseDatabase m_database, CoreDatabaseLogic.CListDict<CoreObjects.IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
        {
            // This parameter node's 0 in the integer position after the resolver matches the
            // number of nodes here that name it (1908767557) as their second argument, which is
            // none. That pattern holds for every parameter node in this method: 766, 767 carry 2
            // and 570, 571, 3686 carry 1, each equal to its count of referring nodes. The last
            // argument is a method group on a_treeTable, so C# converts it to a delegate bound to
            // that instance.
            CoreDatabaseLogic.CBaseTreeNode s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(1908767557, 525, 151126021, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0902004e_Equals_1);
            // The local s is reused for every node. Add stores the reference current at the time
            // of the call, so reassigning s afterwards does not change entries already in a_list.
            a_list.Add(s);
            // Directory node 598 hangs under 525, the same value the first node uses. Every node
            // from here down to 767's children names 598 or one of its descendants, so 598 has to
            // stay above them in this sequence.
            s= new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(598, 525, 1009, "0-", "20-", "20-", "20-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 6, m_database, null, null, null, null);
            a_list.Add(s);
            // First node naming 598. Each node gets a new CStringLinkResolver built with the same
            // three arguments, so no two nodes share a resolver object.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(567, 598, 151126094, "0-", "20-", "20-", "20-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator nodes leave the first three strings empty and fill only the fourth. Here
            // the integer third argument is 0; some separators further down carry a nonzero value
            // there (116, 184, 141, 122, 179).
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(770, 598, 0, "", "", "", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Parameter node 766 carries 2 after the resolver, equal to its two referring nodes
            // 565 and 563 that follow directly.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(766, 598, 151126101, "0-", "20-", "20-", "20-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
            a_list.Add(s);
            // 565 and 563 form a pair under 766: the first gets the _Equals_1 check and the second
            // the _Equals_0 check, both as the last argument, and both leave the fourth string
            // empty. 767 below repeats the same pattern with 566 and 564.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(565, 766, 151126020, "0-", "20-", "20-", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0902004e_Equals_1);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(563, 766, 151126069, "0-", "20-", "20-", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0902004e_Equals_0);
            a_list.Add(s);
            // A second separator under 598 splits the 766 group from the 767 group; its layout
            // matches separator 770.
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(771, 598, 0, "", "", "", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 767 has the same shape as 766: integer 2 and two referring nodes, 566 and 564.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(767, 598, 151126102, "0-", "20-", "20-", "20-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
            a_list.Add(s);
            // The third argument 151126021 repeats the value given to node 1908767557. Third
            // arguments are not unique in this list: 134348832 and 134348896 also appear twice
            // further down, each time under a different second argument.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(566, 767, 151126021, "0-", "20-", "20-", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0902004e_Equals_1);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(564, 767, 151126070, "0-", "20-", "20-", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, a_treeTable.getPermissionPID_0x0902004e_Equals_0);
            a_list.Add(s);
            // This separator returns to 525 as its second argument, so it sits beside 598 rather
            // than inside it.
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(1657, 525, 0, "", "", "", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 570 and 571 each carry 1 and are followed by exactly one node naming them: 535 and
            // 536. Their second and third strings use the comma-list form instead of the
            // number-dash form used by most nodes.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(570, 525, 151126097, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(535, 570, 151126018, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(571, 525, 151126098, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(536, 571, 151126019, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Directory 3673 names 3668, which no node here creates. The nodes from here down to
            // 4429's children all belong under 3673 or under directories that name 3673.
            s= new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3673, 3668, 1190, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 12, m_database, null, null, null, null);
            a_list.Add(s);
            // The fourth string "0-5" has an upper bound after the dash, unlike the open "N-" form
            // most nodes use. Third argument 134348832 reappears on node 746 under 99.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(4688, 3673, 134348832, "0-", "", "", "0-5", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Unlike most nodes, this one also uses "0-5" as its first string. Its third argument
            // 134348896 reappears on node 5673.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5672, 3673, 134348896, "0-5", "", "", "0-5", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // The next six nodes have consecutive third arguments from 136053760 onward, while
            // their first arguments run downward (5859 to 5855). The list therefore follows the
            // written order, not first-argument order.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5854, 3673, 136053506, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5859, 3673, 136053760, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5858, 3673, 136053761, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5857, 3673, 136053762, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5856, 3673, 136053763, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5855, 3673, 136053764, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Directory 99 is the largest group in this method. Every node down to 6190 names 99,
            // so inserting a node for this group anywhere in that run keeps it with its siblings
            // in a_list.
            s= new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(99, 3673, 11, "0-", "0-", "0-", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 36, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(101, 99, 134348848, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(102, 99, 134348849, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Nodes 6180 to 6185 share the "90-" second and third strings and the "10-" fourth
            // string. The only exception is 6184, which uses "30-" for the middle two strings.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6180, 99, 134353536, "0-", "90-", "90-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6181, 99, 134353408, "0-", "90-", "90-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6182, 99, 134353409, "0-", "90-", "90-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6184, 99, 134353492, "0-", "30-", "30-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6185, 99, 134353563, "0-", "90-", "90-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // The third argument switches from the 1343xxxxx values to 452985088. Nodes 867 to 817
            // later in this group use the same 45298xxxx range.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(820, 99, 452985088, "0-", "90-", "90-", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // First separator with a nonzero third argument (116). Its fourth string "90-" differs
            // from the "0-" used by the earlier separators.
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(744, 99, 116, "", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(745, 99, 134348834, "0-", "", "", "35-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(746, 99, 134348832, "0-", "", "", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 747 is the only node in group 99 whose first string starts at 35 instead of 0.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(747, 99, 134348833, "35-", "90-", "90-", "35-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5673, 99, 134348896, "0-", "90-", "90-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5866, 99, 134348897, "0-", "90-", "90-", "35-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(5867, 99, 134348898, "0-", "90-", "90-", "35-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // First arguments need not be small or ordered. This one and the next are in the
            // billions, like the top node 1908767557, yet they sit in the same group as 101 and
            // 102.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(1948573870, 99, 134353568, "0-", "90-", "90-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(1975879349, 99, 134353569, "0-", "90-", "90-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator 4031 has third argument 0 and fourth string "10-", matching the "10-"
            // strings of the nodes that follow it in group 99.
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(4031, 99, 0, "", "", "", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(867, 99, 452984842, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(868, 99, 452984843, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(869, 99, 452985345, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(817, 99, 452985601, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6186, 99, 134353552, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6187, 99, 134353553, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6188, 99, 134353554, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6189, 99, 134353555, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6190, 99, 134353556, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Directory 3707 names 3673 and is added after the whole 99 group. Its own referring
            // nodes run from 6191 through 6206, including separator 4139.
            s= new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3707, 3673, 1196, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 18, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6191, 3707, 134353559, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6192, 3707, 134353560, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6193, 3707, 134353414, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6194, 3707, 134353415, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6195, 3707, 134353489, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6196, 3707, 134353416, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 4129's third argument 520093702 is outside both the 1343xxxxx and 45298xxxx ranges
            // used by its siblings.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(4129, 3707, 520093702, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6197, 3707, 134353417, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 6199 leaves the second, third and fourth strings empty. Instead it passes the same
            // a_treeTable check, _0x08021209_Not__4, in all three of the last delegate positions
            // while the first of the four stays null.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6199, 3707, 134353472, "0-", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x08021209_Not__4, a_treeTable.getPermissionPID_0x08021209_Not__4, a_treeTable.getPermissionPID_0x08021209_Not__4);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6198, 3707, 134353418, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Same layout as 6199, but using the _0x0802120a_Not__10 check in all three delegate
            // positions. 6198 sits between the two, so the order is 6199, 6198, 6200 rather than
            // by first argument.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6200, 3707, 134353473, "0-", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, a_treeTable.getPermissionPID_0x0802120a_Not__10, a_treeTable.getPermissionPID_0x0802120a_Not__10, a_treeTable.getPermissionPID_0x0802120a_Not__10);
            a_list.Add(s);
            // Separator with third argument 184. It divides the 3707 nodes before it from 6201 to
            // 6206 after it.
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(4139, 3707, 184, "", "", "", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6201, 3707, 134353457, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6202, 3707, 134353490, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6203, 3707, 134353419, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6204, 3707, 134353420, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6205, 3707, 134353421, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6206, 3707, 134353422, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Directory 3708 also names 3673 and carries 12 after the resolver. The nodes naming
            // it run from 6207 through 6215.
            s= new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3708, 3673, 1197, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 12, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6207, 3708, 134353557, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6208, 3708, 134353558, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6209, 3708, 134353411, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6210, 3708, 134353410, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6211, 3708, 134353412, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator 4120 has "90-" as its fourth string while every other node under 3708 uses
            // "10-".
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(4120, 3708, 0, "", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6212, 3708, 134353456, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6213, 3708, 134353520, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6214, 3708, 134353488, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 6216 is added before 6215, and a_list keeps that order.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6216, 3708, 134353413, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6215, 3708, 134352896, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Directory 4429 carries 2 after the resolver and is followed by its two nodes, 6217
            // and 6218.
            s= new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(4429, 3673, 1221, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6217, 4429, 134353561, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(6218, 4429, 134353562, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Directory 3669 is the second directory naming 3668. It carries 30 after the
            // resolver, and all remaining nodes in this method belong to it or to 3686.
            s= new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3669, 3668, 1187, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 30, m_database, null, null, null, null);
            a_list.Add(s);
            // The first node under 3669 is a separator (third argument 141), so the group opens
            // with a divider before any parameter node.
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(6374, 3669, 141, "", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 3686 carries 1 and is followed directly by 4357, the only node that names it.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(3686, 3669, 151257202, "0-", "90-", "90-", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(4357, 3686, 151257093, "0-", "90-", "90-", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(779, 3669, 122, "", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 678 and 679 use "0-" for all four strings, unlike the "90-" middle strings of 3686
            // and 4357 above.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(678, 3669, 452984832, "0-", "0-", "0-", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(679, 3669, 452984833, "0-", "0-", "0-", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // 818 and 823 use the comma-list form for the middle strings, while 819 between them
            // uses "10-" throughout.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(818, 3669, 452985600, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(819, 3669, 452985603, "0-", "10-", "10-", "10-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(823, 3669, 452985602, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator with third argument 179. It splits off the last two nodes, 680 and 3017.
            s= new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(3637, 3669, 179, "", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(680, 3669, 452984834, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // The only node that gets a CLStringLinkResolver, built from the integer 2008 and
            // m_database, instead of the three-argument CStringLinkResolver used everywhere else.
            s= new Udo.Kernel.DataModel.CUdoParameterTreeNode(3017, 3669, 452984846, "0-", "0-", "0-", "0-", new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2008, m_database), 0, m_database, null, null, null, null);
            // Last append; a_list now ends with 3017, and nothing else is done before the method
            // returns.
            a_list.Add(s);
        }
    }
}
