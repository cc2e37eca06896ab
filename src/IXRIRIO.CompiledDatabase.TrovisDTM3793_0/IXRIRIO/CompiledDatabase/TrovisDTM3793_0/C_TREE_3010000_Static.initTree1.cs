/*
 * Builds one batch of tree nodes for a compiled device database and appends them to a
 * caller-supplied list, in the order the tree is laid out. It creates three node kinds (separator,
 * parameter and directory), each with its own CStringLinkResolver over the same database. The
 * second constructor argument ties a node to an earlier directory node's first argument, so each
 * directory is added before its children. Visibility conditions come from permission delegates
 * bound to methods of the tree table. The parameter codes those delegates name are the hex form of
 * codes given to parameter nodes in this same batch.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        /// <summary>
        /// Appends to a_list in place and returns nothing, so the caller reads the result from the
        /// list. m_database is handed to every node and every resolver. a_treeTable is only touched
        /// when a permission delegate is created, so it must be non-null by the first gated node.
        /// Otherwise an exception stops the method partway, leaving the earlier nodes already
        /// added. Nothing is checked for duplicates; calling this twice on the same list adds every
        /// node twice.
        /// </summary>
        private static void initTree1(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
        {
            // One variable reused for all three node kinds, which compiles only because each kind
            // converts to CBaseTreeNode. That type in turn converts to the list's IBaseTreeNode
            // element type.
            CBaseTreeNode s;
            // The argument layout used throughout is: node number, owning node, a code, four
            // strings, a resolver, an integer, the database, then four slots that may hold
            // permission delegates. This first group all names 306 as owner, and no node built in
            // this method has 306 as its own number.
            s = new CUdoSeparatorTreeNode(348, 306, 103, "", "", "", "0-", new CStringLinkResolver("",m_database,true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(295, 306, 151060519, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(297, 306, 151060521, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // From here some nodes carry a delegate in the last slot. In every node of this
            // method, either the fourth string is non-empty or the last delegate is set, never
            // both; here the fourth string is "" because the delegate is present. The delegate is
            // bound to an instance method of a_treeTable.
            s = new CUdoParameterTreeNode(299, 306, 151060522, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09010029_Equals_0));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4392, 306, 151060525, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09010029_Equals_1));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2398, 306, 151060593, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09010029_Equals_2));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(298, 306, 151060545, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09010027_Equals_1_Or_PID_0x09010027_Equals_3_AND_PID_0x09010029_Equals_0));
            a_list.Add(s);
            // Differs from the node above only in its number, its code and the final compared
            // value in the delegate name (1 instead of 0).
            s = new CUdoParameterTreeNode(3141, 306, 151060547, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09010027_Equals_1_Or_PID_0x09010027_Equals_3_AND_PID_0x09010029_Equals_1));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(296, 306, 151060520, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(5905, 306, 151060527, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Unlike its neighbours, this node has "90-" in both its first and fourth strings
            // rather than "0-". That is the open-ended "N-" form, as opposed to the comma lists
            // used further down.
            s = new CUdoParameterTreeNode(302, 306, 151060599, "90-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator nodes take a small third argument (103, 101, 102, 250, ...) instead of a
            // parameter code. They keep the same owner 306 as the parameter nodes around them, so
            // list order is what places the separator between them.
            s = new CUdoSeparatorTreeNode(349, 306, 101, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(234, 306, 151069952, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(235, 306, 151069953, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(236, 306, 151069954, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(237, 306, 151069955, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(322, 306, 151069956, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(238, 306, 151069957, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(239, 306, 151069958, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(240, 306, 151069959, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoSeparatorTreeNode(840, 306, 0, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4291, 306, 151069696, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4302, 306, 151069489, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0901002a_Equals_9_Or_PID_0x0901002a_Equals_7_Or_UserLevel_GreaterOrEqual_90));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4303, 306, 151069490, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4304, 306, 151069488, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(839, 306, 151069440, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0901002a_Equals_9_Or_PID_0x0901002a_Equals_7_Or_UserLevel_GreaterOrEqual_90));
            a_list.Add(s);
            // Here the fourth string is "40-", the only node under owner 306 with that value.
            s = new CUdoParameterTreeNode(4294, 306, 151069728, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(241, 306, 151069964, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4605, 306, 151069188, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator with third argument 102. The parameters after it have codes 151069189 and
            // then 151069441 to 151069446, again consecutive.
            s = new CUdoSeparatorTreeNode(352, 306, 102, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4330, 306, 151069189, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4312, 306, 151069441, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(6037, 306, 151069442, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4314, 306, 151069443, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4315, 306, 151069444, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4316, 306, 151069445, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4317, 306, 151069446, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Another separator with third argument 0. The four parameter nodes after it close the
            // 306 group; their node numbers are not in ascending order.
            s = new CUdoSeparatorTreeNode(2629, 306, 0, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4331, 306, 151069190, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4332, 306, 151069191, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(6039, 306, 151069729, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(6038, 306, 151069697, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // The first directory node. Its owner argument is 0, and its number 3668 is named as
            // owner by the nodes that follow. Directory nodes carry a non-zero integer before the
            // database (18 here; 26 and 25 below), while every separator and parameter node passes
            // 0.
            s = new CUdoDirectoryTreeNode(3668, 0, 1186, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 18, m_database, null, null, null, null);
            a_list.Add(s);
            // First child of directory 3668. Separators inside the directory keep the empty middle
            // strings, while parameter nodes here may fill them.
            s = new CUdoSeparatorTreeNode(6178, 3668, 250, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(5698, 3668, 136052791, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Gated separator: the last slot holds a delegate whose name mentions code 0x081d0004
            // compared with 2 or 3, so the fourth string is "" under the either-or pattern.
            s = new CUdoSeparatorTreeNode(3691, 3668, 0, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x081d0004_Equals_2_Or_PID_0x081d0004_Equals_3));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(5072, 3668, 136052792, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // This node and the next carry "40-" in all four strings, a narrower setting than the
            // "0-" of the surrounding nodes.
            s = new CUdoParameterTreeNode(2427, 3668, 134283308, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2428, 3668, 134283309, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator with third argument 246 and fourth string "10-". The single parameter
            // after it uses "10-" in all strings except the first.
            s = new CUdoSeparatorTreeNode(6109, 3668, 246, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(6108, 3668, 136118306, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoDirectoryTreeNode(525, 3668, 1004, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 26, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoDirectoryTreeNode(1003, 525, 1019, "0-", "90-", "90-", "90-", new CStringLinkResolver("", m_database, true), 25, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(2442, 1003, 151257123, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(592, 1003, 151126277, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(591, 1003, 151126276, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(588, 1003, 151322882, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(587, 1003, 151126273, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(586, 1003, 151126272, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoSeparatorTreeNode(772, 525, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(561, 525, 151126044, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(562, 525, 151126045, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoSeparatorTreeNode(857, 525, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(568, 525, 151126095, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoSeparatorTreeNode(5664, 525, 230, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // "90-" in all four strings, unlike its neighbours, which use "0-" first and the comma
            // list in the middle.
            s = new CUdoParameterTreeNode(765, 525, 151322708, "90-", "90-", "90-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Code 151322715 is 0x0905005b in hex, the code named by every delegate on directory
            // 5073 and its children below. That subtree's permissions therefore depend on this
            // parameter's value.
            s = new CUdoParameterTreeNode(5663, 525, 151322715, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoDirectoryTreeNode(5073, 525, 1234, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 25, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10));
            a_list.Add(s);
            // Children of 5073 also fill the last three slots, each with a fresh delegate of the
            // 0x0905005b check, but without the UserLevel part their parent's name carries. Their
            // middle two strings and fourth string are empty.
            s = new CUdoParameterTreeNode(3068, 5073, 151323136, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(4150, 5073, 151323152, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            // Separator inside 5073 that sets only the last delegate slot, leaving the two slots
            // before it null, unlike the parameter nodes around it.
            s = new CUdoSeparatorTreeNode(1654, 5073, 0, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(539, 5073, 151322630, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(550, 5073, 151322641, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(540, 5073, 151322631, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(551, 5073, 151322642, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(541, 5073, 151322632, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(552, 5073, 151322643, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(542, 5073, 151322633, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(553, 5073, 151322644, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(543, 5073, 151322634, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(554, 5073, 151322645, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(544, 5073, 151322635, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(555, 5073, 151322646, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(545, 5073, 151322636, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(556, 5073, 151322647, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(546, 5073, 151322637, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(557, 5073, 151322648, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(547, 5073, 151322638, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(558, 5073, 151322649, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(548, 5073, 151322639, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(559, 5073, 151322650, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(549, 5073, 151322640, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(560, 5073, 151322651, "0-", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9), new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0905005b_Equals_9));
            a_list.Add(s);
            // Back under owner 525 with no delegates, after 5073's last child. The fourth string
            // is "0-" again.
            s = new CUdoSeparatorTreeNode(1655, 525, 0, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(533, 525, 151322624, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            s = new CUdoParameterTreeNode(534, 525, 151322625, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Separator with third argument 233, followed by the three delegate-gated nodes that
            // end this batch.
            s = new CUdoSeparatorTreeNode(5687, 525, 233, "", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(s);
            // Gated by code 0x0902004e compared with 0. No node in this method carries that code,
            // and the fourth string is "" as the pattern requires.
            s = new CUdoParameterTreeNode(5689, 525, 151126069, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_0));
            a_list.Add(s);
            s = new CUdoParameterTreeNode(5691, 525, 151126070, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_0));
            a_list.Add(s);
            // Gated by the same code compared with 1 instead of 0. Its first argument is far
            // outside the range of the other node numbers here, but it is still added under owner
            // 525 like its neighbours.
            s = new CUdoParameterTreeNode(896356917, 525, 151126020, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "", new CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0902004e_Equals_1));
            // Last append. The method returns after it, so this node is the final entry this
            // method adds to a_list.
            a_list.Add(s);
        }
    }
}
