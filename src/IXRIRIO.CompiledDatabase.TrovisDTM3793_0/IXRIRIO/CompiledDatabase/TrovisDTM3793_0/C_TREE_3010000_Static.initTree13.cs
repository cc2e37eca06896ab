/*
 * Builds one fixed run of tree nodes and appends each to the list the caller passes in. initTree13
 * creates every node from literal values and gives each one the same m_database and a new
 * CStringLinkResolver over an empty string. It then passes the node to a_list.Add straight away.
 * Many nodes repeat, as their second argument, the first argument of a node built earlier. Each
 * such node is written after the node it names, so the code order keeps that chain intact. The
 * only values read from a_treeTable are the permission method groups that some nodes receive as
 * their last argument.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Bindings for C_TREE_3010000_Static
    /// </summary>
    public partial class C_TREE_3010000_Static
    {
        /// <summary>
        /// Returns nothing; its whole effect is the 100 calls to a_list.Add, made in the order the
        /// nodes are written. Every constructor has the same layout: two ids, a third number, four
        /// strings, a resolver, a ninth number, m_database, three nulls and a last slot. That last
        /// slot is either null or a permission method group from a_treeTable. This method never
        /// calls those method groups.
        /// </summary>
        private static void initTree13(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
        {
            // Node Instance 0
            IXRIRIO.CoreDatabaseLogic.CBaseTreeNode c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6352, 6349, 50943273,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // The local c is reused for every node. Each Add has to come right after its own
            // constructor, because the next assignment overwrites c. If an Add were moved or
            // dropped, one node would be added twice and another would never reach a_list.
            a_list.Add(c);
            // Node Instance 1
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6353, 6349, 50939177,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // Nodes 0 to 2 all pass 6349 as their second argument. They form the triple that
            // closes most groups below: the outer two have "0-" as first string, the middle one
            // has "" then "40-", and all three end with "40-".
            a_list.Add(c);
            // Node Instance 2
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6354, 6349, 50947369,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // In every full triple in this method, the third arguments keep one spacing: the
            // middle one is 4096 below the first and the last is 4096 above it. Here that gives
            // 50943273, 50939177 and 50947369.
            a_list.Add(c);
            // Node Instance 3
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5525, 5378, 212,"","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // A CUdoSeparatorTreeNode takes the same argument list as the parameter nodes. This
            // one passes 5378, as do the other two separators and the nodes 5842, 5843, 5844 and
            // 5380 that come after them. Its third argument is 212, far below the eight-digit
            // values the parameter nodes use.
            a_list.Add(c);
            // Node Instance 4
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5842, 5378, 50924804,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),4,m_database,null,null,null,null);
            // Node 4 is the first in this method with a non-zero ninth argument (4). Exactly four
            // later nodes pass 5842 as their second argument: 5170, 5366, 1832 and 1744. Nodes 5
            // to 16 link back to this entry either directly or through 1832 and 1744.
            a_list.Add(c);
            // Node Instance 5
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5170, 5842, 50937092,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // Node 5 starts the five-follower pattern used by most groups. The first follower ends
            // with "90-" instead of "40-", and its third argument is the leader's plus 12288, here
            // 50924804 + 12288 = 50937092.
            a_list.Add(c);
            // Node Instance 6
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5366, 5842, 50932996,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093551_GreaterOrEqual_1);
            // Node 6 is the first node whose last argument is a permission method group rather
            // than null. Every node that gets one in this method has empty first and last strings
            // and "40-" second. Its third argument is the leader's plus 8192, here 50924804 + 8192
            // = 50932996.
            a_list.Add(c);
            // Node Instance 7
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1832, 5842, 50922836,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 7 (1832) is a leader inside the 5842 group, with ninth argument 5. Its
            // followers are only the three triple members, with third arguments 20480, 16384 and
            // 24576 above its own 50922836, for example 50922836 + 20480 = 50943316.
            a_list.Add(c);
            // Node Instance 8
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1848, 1832, 50943316,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 9
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1845, 1832, 50939220,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 10
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1851, 1832, 50947412,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // Node 10 ends the 1832 block. The next node passes 5842 again, which is why each
            // block is written in full before its sibling leader is built.
            a_list.Add(c);
            // Node Instance 11
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1744, 5842, 50922833,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 11 (1744) has ninth argument 5, and exactly five nodes pass 1744. Their third
            // arguments are the leader's 50922833 plus the fixed offsets: +12288 = 50935121, +8192
            // = 50931025, +20480 = 50943313, +16384 = 50939217 and +24576 = 50947409.
            a_list.Add(c);
            // Node Instance 12
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5177, 1744, 50935121,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 13
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1753, 1744, 50931025,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093551_GreaterOrEqual_1);
            // Node 13 reuses getPermissionPID_0x03093551_GreaterOrEqual_1, the same method group
            // as node 6. So two nodes under different leaders, 5842 and 1744, draw on the same
            // method of a_treeTable.
            a_list.Add(c);
            // Node Instance 14
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1789, 1744, 50943313,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 15
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1780, 1744, 50939217,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 16
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1798, 1744, 50947409,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // Node 16 closes the 1744 block and with it everything reached from 5842. The
            // separator that follows goes back to 5378.
            a_list.Add(c);
            // Node Instance 17
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5528, 5378, 213,"","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // The second separator passes 5378 like the first, with third argument 213. It is
            // followed at once by the leader of the next block, just as the first separator was
            // followed by 5842.
            a_list.Add(c);
            // Node Instance 18
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5843, 5378, 50924805,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),8,m_database,null,null,null,null);
            // Node 18 (5843) has ninth argument 8, and exactly eight nodes pass 5843: 5169, 5353,
            // 4040, 4042, 3376, 3619, 1745 and 6335. Its "90-" follower shows the same offset as
            // before: 50924805 + 12288 = 50937093.
            a_list.Add(c);
            // Node Instance 19
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5169, 5843, 50937093,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 20
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5353, 5843, 50932997,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093557_GreaterOrEqual_1_Or_PID_0x03093559_GreaterOrEqual_1_Or_PID_0x03093556_GreaterOrEqual_1_Or_PID_0x03093552_GreaterO____V1);
            // Node 20's method group name lists four PID checks joined by Or. Each of those four
            // PIDs appears alone in the permission name of a node further down this block:
            // 0x03093557 on node 23, 0x03093559 on node 29, 0x03093556 on node 39 and 0x03093552
            // on node 45.
            a_list.Add(c);
            // Node Instance 21
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4040, 5843, 50922839,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 21 (4040) is the first sub-leader under 5843 and has the full five-follower
            // shape. Its third argument 50922839 is the base for the followers' offsets.
            a_list.Add(c);
            // Node Instance 22
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5176, 4040, 50935127,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 23
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5363, 4040, 50931031,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093557_GreaterOrEqual_1);
            // Node 23 takes 4040's third argument plus 8192 (50922839 + 8192 = 50931031). Its
            // permission method group carries one of the PIDs listed in node 20's combined name.
            a_list.Add(c);
            // Node Instance 24
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4052, 4040, 50943319,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 25
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4049, 4040, 50939223,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 26
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4055, 4040, 50947415,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 27
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4042, 5843, 50922841,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 27 (4042) repeats the 4040 layout one step on. Its followers' ids and third
            // arguments are each 2 higher than those in the 4040 block, for example 5362 against
            // 5363 aside, 4054 against 4052 and 50943321 against 50943319.
            a_list.Add(c);
            // Node Instance 28
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5175, 4042, 50935129,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 29
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5362, 4042, 50931033,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093559_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 30
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4054, 4042, 50943321,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 31
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4051, 4042, 50939225,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 32
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4057, 4042, 50947417,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 33
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3376, 5843, 50922837,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Group 3376 differs from the sub-leaders around it. Only the three triple members
            // follow it, with no "90-" node and no permission node, although its ninth argument is
            // 5 like the others, as with 1832 earlier.
            a_list.Add(c);
            // Node Instance 34
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3380, 3376, 50943317,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 35
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3379, 3376, 50939221,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 36
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3381, 3376, 50947413,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 37
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3619, 5843, 50922838,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 37 (3619) has the full five-follower shape again. Its permission follower, node
            // 39, takes 0x03093556, the third PID listed in node 20's name.
            a_list.Add(c);
            // Node Instance 38
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5173, 3619, 50935126,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 39
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5360, 3619, 50931030,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093556_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 40
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3623, 3619, 50943318,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 41
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3622, 3619, 50939222,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 42
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3624, 3619, 50947414,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 43
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1745, 5843, 50922834,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 43 (1745) is laid out like 1744 in the 5842 group. Its followers 1790, 1781 and
            // 1799 sit one above 1789, 1780 and 1798, and its permission follower uses 0x03093552.
            a_list.Add(c);
            // Node Instance 44
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5172, 1745, 50935122,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 45
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5359, 1745, 50931026,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093552_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 46
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1790, 1745, 50943314,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 47
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1781, 1745, 50939218,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 48
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1799, 1745, 50947410,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 49
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6335, 5843, 50922842,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 49 (6335) is the last of the eight nodes that pass 5843. Its third argument
            // 50922842 gives followers from 50935130 (+12288) to 50947418 (+24576).
            a_list.Add(c);
            // Node Instance 50
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6337, 6335, 50935130,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 51
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6339, 6335, 50931034,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0309355a_GreaterOrEqual_1);
            // Node 51's permission name carries 0x0309355a, which is not one of the four PIDs
            // spelled out in node 20's name.
            a_list.Add(c);
            // Node Instance 52
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6341, 6335, 50943322,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 53
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6343, 6335, 50939226,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 54
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6345, 6335, 50947418,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 55
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5521, 5378, 210,"","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // The third separator again passes 5378, this time with third argument 210. The
            // separators' third arguments (212, 213, 210) do not rise in the order the separators
            // are written.
            a_list.Add(c);
            // Node Instance 56
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5844, 5378, 50924801,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),2,m_database,null,null,null,null);
            // Node 56 (5844) has ninth argument 2. Exactly two nodes follow that pass 5844: the
            // "90-" node 5168 (50924801 + 12288 = 50937089) and the permission node 5341. No
            // triple follows.
            a_list.Add(c);
            // Node Instance 57
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5168, 5844, 50937089,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 58
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5341, 5844, 50932993,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093d01_GreaterOrEqual_1);
            // Node 58 ends the 5844 block with the permission method group for 0x03093d01. The
            // next node is the only directory node in this method.
            a_list.Add(c);
            // Node Instance 59
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(5380, 5378, 1244,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),20,m_database,null,null,null,null);
            // CUdoDirectoryTreeNode 5380 passes 5378 and has ninth argument 20, with third
            // argument 1244. Seven leaders below pass 5380 as their second argument: 1352, 1348,
            // 1349, 1350, 1355, 1357 and 1356.
            a_list.Add(c);
            // Node Instance 60
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1352, 5380, 50922779,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 60 (1352) opens the 5380 block. The leaders here are written in the order 1352,
            // 1348, 1349, 1350, 1355, 1357, 1356, not in id order. Their third arguments keep the
            // same gap from the id, for example 50922779 - 1352 = 50922775 - 1348.
            a_list.Add(c);
            // Node Instance 61
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5401, 1352, 50935067,"90-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // Under 1352, 1348, 1349, 1350 and 1355, the "90-" follower also has "90-" as its
            // first string. Under 1357 and 1356 it keeps "0-". Either way, its third argument is
            // the leader's plus 12288 (50922779 + 12288 = 50935067).
            a_list.Add(c);
            // Node Instance 62
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1372, 1352, 50930971,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0309351b_GreaterOrEqual_1);
            // The permission follower of each leader in this block uses its own method group. Here
            // it is 0x0309351b for 1352, then 0x03093517, 0x03093518, 0x03093519, 0x0309351e,
            // 0x03093520 and 0x0309351f for the leaders after it.
            a_list.Add(c);
            // Node Instance 63
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1452, 1352, 50943259,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 64
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1432, 1352, 50939163,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 65
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1472, 1352, 50947355,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 66
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1348, 5380, 50922775,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 66 (1348) follows the 1352 block. Its followers keep fixed id distances from
            // the leader: 1368 (+20) for the permission node, 1448 (+100), 1428 (+80) and 1468
            // (+120) for the triple.
            a_list.Add(c);
            // Node Instance 67
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5400, 1348, 50935063,"90-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // Across the seven blocks, the "90-" follower ids count down by one: 5401, 5400, 5399,
            // 5398, 5397, 5396 and 5395. They do not follow the +20 to +120 distances the other
            // followers use.
            a_list.Add(c);
            // Node Instance 68
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1368, 1348, 50930967,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093517_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 69
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1448, 1348, 50943255,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 70
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1428, 1348, 50939159,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 71
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1468, 1348, 50947351,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 72
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1349, 5380, 50922776,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 72 (1349) repeats the 1348 block with every id and third argument one higher:
            // 1369, 1449, 1429, 1469, and third arguments from 50935064 to 50947352.
            a_list.Add(c);
            // Node Instance 73
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5399, 1349, 50935064,"90-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 74
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1369, 1349, 50930968,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093518_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 75
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1449, 1349, 50943256,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 76
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1429, 1349, 50939160,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 77
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1469, 1349, 50947352,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 78
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1350, 5380, 50922777,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 78 (1350) continues that run with ids 1370, 1450, 1430 and 1470, all one above
            // the 1349 block.
            a_list.Add(c);
            // Node Instance 79
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5398, 1350, 50935065,"90-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 80
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1370, 1350, 50930969,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093519_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 81
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1450, 1350, 50943257,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 82
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1430, 1350, 50939161,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 83
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1470, 1350, 50947353,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 84
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1355, 5380, 50922782,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 84 (1355) skips ahead in ids. Its followers 1375, 1455, 1435 and 1475 still
            // keep the +20, +100, +80, +120 distances from 1355.
            a_list.Add(c);
            // Node Instance 85
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5397, 1355, 50935070,"90-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 86
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1375, 1355, 50930974,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0309351e_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 87
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1455, 1355, 50943262,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 88
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1435, 1355, 50939166,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 89
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1475, 1355, 50947358,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 90
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1357, 5380, 50922784,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 90 (1357) is written before 1356, although its id is higher. Its followers
            // still keep the usual distances (1377, 1457, 1437, 1477), and its third argument
            // 50922784 gives the 50935072 to 50947360 range.
            a_list.Add(c);
            // Node Instance 91
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5396, 1357, 50935072,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // The "90-" follower under 1357 has "0-" as its first string rather than "90-", unlike
            // the five blocks written before it under 5380.
            a_list.Add(c);
            // Node Instance 92
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1377, 1357, 50930976,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x03093520_GreaterOrEqual_1);
            a_list.Add(c);
            // Node Instance 93
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1457, 1357, 50943264,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 94
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1437, 1357, 50939168,"","40-","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 95
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1477, 1357, 50947360,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 96
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1356, 5380, 50922783,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);
            // Node 96 (1356) is the last leader this method adds under 5380. Its ninth argument is
            // 5, like every other leader here.
            a_list.Add(c);
            // Node Instance 97
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5395, 1356, 50935071,"0-","","","90-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            a_list.Add(c);
            // Node Instance 98
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1376, 1356, 50930975,"","40-","","",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,a_treeTable.getPermissionPID_0x0309351f_GreaterOrEqual_1);
            // Node 98 is 1356's permission follower, id 1376 (+20), with method group 0x0309351f.
            // Its third argument is 50922783 + 8192 = 50930975.
            a_list.Add(c);
            // Node Instance 99
            c = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1456, 1356, 50943263,"0-","","","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);
            // Node 99 (1456, +100 from 1356) is the last node this method adds. The 1356 block
            // ends here with one triple member, so the last Add hands a_list the hundredth node
            // built.
            a_list.Add(c);
        }
    }
}
