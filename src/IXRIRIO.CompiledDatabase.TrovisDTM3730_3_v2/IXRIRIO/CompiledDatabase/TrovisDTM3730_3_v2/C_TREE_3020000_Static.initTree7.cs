/*
 * Appends one fixed block of tree nodes to a caller-supplied list. First come parameter nodes
 * under the parents 1822 and 1157. Then comes a directory subtree rooted at 5724 under parent
 * 3300, which holds parameter, directory and separator nodes. Each node is built from constant
 * arguments and gets the passed database, both directly and through its own new string link
 * resolver. Its access-check member is taken from the passed tree table, and it is added to the
 * list as soon as it is built. Every second constructor argument is either 1822, 1157, 3300 or the
 * first argument of a node added earlier, so parents always go in before their children, depth
 * first. Nothing is read back from the list and nothing is returned.
 */
using IXRIRIO;
using IXRIRIO.CoreDatabaseLogic;
using System.Resources;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  public partial class C_TREE_3020000_Static
  {
    /// <summary>
    /// Only appends to a_list and never clears or inspects it, so a second call on the same list
    /// passes every node number to Add again, and CListDict decides what happens then. A null
    /// a_list or a_treeTable makes the first node's arguments or its Add throw before anything is
    /// added. If a constructor throws part-way, the nodes already added stay in a_list, because
    /// nothing is undone.
    /// </summary>
    private static void initTree7 (IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
    {
      // s is typed as CBaseTreeNode, so the one variable can hold the parameter, directory and
      // separator nodes built below. Every node here uses the same argument layout: its own
      // number, the number of the node it hangs under, a numeric code, four strings, a new
      // CStringLinkResolver over m_database, an int, m_database again, three nulls and a
      // permission member or null. Here 469762198 is 0x1C000096, the same hex value named in the
      // permission member on the next line.
      IXRIRIO.CoreDatabaseLogic.CBaseTreeNode s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5809, 1822, 469762198, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000096_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // Same parent, strings and int as the node above; only the number, the code and the
      // permission member change. 469762205 is 0x1C00009D, matching the PID in the member name, as
      // it does for most parameter nodes under 1822 and 5092.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5810, 1822, 469762205, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c00009d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5811, 1822, 469762194, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000092_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // Large node numbers such as 456166057 sit among the small, nearly sequential ones (5809 to
      // 5811). The code treats both kinds alike, so node numbers need not be ordered or
      // contiguous. The link to a parent comes only from the second argument.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (456166057, 1822, 469762259, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000d3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // Opens the second group: 5092 hangs under 1157, and every node down to the directory 5724
      // is its child or grandchild. Its access check is getPermission_Function_200_V3 rather than
      // a PID-based member. Its code 486554116 is 0x1D003A04, outside the 0x1C000000 block most
      // parameter codes here use. It passes 23 as its int.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5092, 1157, 486554116, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 23, m_database
      , null, null, null, a_treeTable.getPermission_Function_200_V3
      );
      a_list.Add (s);

      // 5632 is itself a parent, of 5812 and 5813. Like 5620 and, later, 5599, it passes 2 as its
      // int, and each of these three gets exactly two children in this method.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5632, 5092, 469776987, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 2, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000a5b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // The children of 5632 keep the parent's strings but pass 1 as the int. 469762099 is
      // 0x1C000033, paired with the 0x1c000033 permission member; 5813 likewise pairs 469762098
      // (0x1C000032) with 0x1c000032.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5812, 5632, 469762099, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000033_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5813, 5632, 469762098, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000032_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5620, 5092, 469776988, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 2, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000a5c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 5814 and 5815 hang under 5620: 469762105 is 0x1C000039 and 469762104 is 0x1C000038, each
      // matching its own permission member.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5814, 5620, 469762105, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000039_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5815, 5620, 469762104, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000038_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5816, 5092, 469762246, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000c6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // First of six nodes whose code is the parent's code plus 0x2000: 469762246 + 8192 =
      // 469770438 (0x1C0020C6). These nodes leave the first string empty, carry
      // "0,10,20,30,35,40,90" in the second string and pass 0 as the int. Their permission member
      // names the parent's PID with an extra user-level term added.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (4085, 5816, 469770438, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000c6_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5817, 5092, 469764701, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c003a5d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5818, 5092, 469762204, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c00009c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 5819 and 990205459 use Equals_1 permission members where their siblings use
      // GreaterOrEqual_1. Their +0x2000 children, 3722 and 873308509, keep the Equals_1 form in
      // their own members.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5819, 5092, 469762243, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000c3_Equals_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 469762243 + 8192 = 469770435, the same +0x2000 step as 4085 above.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (3722, 5819, 469770435, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000c3_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (990205459, 5092, 469762244, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000c4_Equals_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 469762244 (0x1C0000C4) + 8192 = 469770436, so this child follows the same rule under
      // 990205459.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (873308509, 990205459, 469770436, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000c4_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5820, 5092, 469762203, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c00009b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5821, 5092, 469762242, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000c2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5822, 5092, 469762197, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000095_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 469762197 (0x1C000095) + 8192 = 469770389, the +0x2000 child of 5822.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (4531, 5822, 469770389, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000095_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5823, 5092, 469762201, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000099_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5824, 5092, 469762196, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000094_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5825, 5092, 469762202, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c00009a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 5828's code 469764690 is 0x1C000A52, so its child 5639 below gets 469764690 + 8192 =
      // 469772882 (0x1C002A52). The +0x2000 step applies to the whole value, not only to its last
      // byte.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5828, 5092, 469764690, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000a52_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5639, 5828, 469772882, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000a52_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 1849729958 and the six nodes after it run in PID order, 0x1c0000d7 and then 0x1c0000de
      // through 0x1c0000e3, and each passes 1 as its int. Only 1849729958 gets a +0x2000 child.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1849729958, 5092, 469762263, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000d7_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1231799610, 1849729958, 469770455, "", "0,10,20,30,35,40,90", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000d7_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1485652508, 5092, 469762270, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000de_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1038468965, 5092, 469762271, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000df_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (22211114, 5092, 469762272, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000e0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1071470898, 5092, 469762273, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000e1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (347958656, 5092, 469762274, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000e2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // 2100248873 is the last node under 5092. The next node starts a separate subtree with a
      // different outer parent.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2100248873, 5092, 469762275, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 1, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c0000e3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10
      );
      a_list.Add (s);

      // Starts the second subtree: a directory node under 3300 with "40-" in its last three
      // strings and the int 8. Its code 1236 is small, like the 1237 of the nested directory 5248
      // and the 217 and 218 of the separators, rather than a 0x1C000000-range value. From here on,
      // every node passes null as its permission member except the +0x2000 children of parameter
      // parents.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode (5724, 3300, 1236, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 8, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 5501 is the only parameter node hung directly on 5724. Its code 486554113 (0x1D003A01) is
      // in the same 0x1D000000 block as 5092's, and it has no permission member.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5501, 5724, 486554113, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 5248 is a nested directory under 5724. Every remaining node in the method hangs on it,
      // directly or through its parameter children, and it passes 22 as its int.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode (5248, 5724, 1237, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 22, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 5599 hangs under 5248 with code 469776986 (0x1C003A5A), the int 2 and "40-" as its fourth
      // string.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5599, 5248, 469776986, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 2, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 5600 (469764698, 0x1C000A5A) and 1266982139 (469764702, 0x1C000A5E) both pass "90-" as the
      // fourth string, 0 as the int and no permission member.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5600, 5599, 469764698, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1266982139, 5599, 469764702, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // A separator takes the same argument layout but carries only the fourth string "40-" and
      // the small code 217. The two separators, 217 here and 218 later, sit between 5248's
      // children in list order.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode (5535, 5248, 217, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 3423 opens a group that repeats for 1020, 1019, 2616, 2693, 1129, 1083, 1119 and 6094.
      // With the parent's code P = 469762077 (0x1C00001D), the children carry P + 0x3000, P +
      // 0x2000, P + 0x5000, P + 0x4000 and P + 0x6000. The order and the number of children vary
      // slightly between groups.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (3423, 5248, 469762077, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 5, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // P + 12288 = 469774365. This +0x3000 child has "0-" first and "90-" last and no permission
      // member, like every +0x3000 child that follows.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5229, 3423, 469774365, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // P + 8192 = 469770269. The +0x2000 child leaves the first and last strings empty and puts
      // "40-" second. It is the only child in the group with a permission member, named for the
      // parent's PID 0x1c00001d with just GreaterOrEqual_1 and no user-level term.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5286, 3423, 469770269, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c00001d_GreaterOrEqual_1
      );
      a_list.Add (s);

      // P + 20480 = 469782557. This child uses the same strings as its parent, "0-" first and
      // "40-" last.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (3427, 3423, 469782557, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // P + 16384 = 469778461. Like the +0x2000 child it has "40-" as the second string, but it
      // also keeps "40-" last and passes null as its permission member.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (3426, 3423, 469778461, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // P + 24576 = 469786653, the last of 3423's five children, with the same strings as the
      // +0x5000 child.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (3428, 3423, 469786653, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 1020 repeats the pattern with P = 469762050 (0x1C000002). Its children carry 469774338,
      // 469770242, 469782530, 469778434 and 469786626, and the +0x2000 one (5285) is gated by the
      // 0x1c000002 member.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1020, 5248, 469762050, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 5, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5216, 1020, 469774338, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5285, 1020, 469770242, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000002_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (965, 1020, 469782530, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (964, 1020, 469778434, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1029, 1020, 469786626, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 1019 uses P = 469762049 (0x1C000001) with the same five offsets. The node numbers 5215,
      // 5284, 958, 957 and 1028 show no arithmetic tie to 1019; only the second argument links
      // them.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1019, 5248, 469762049, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 5, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5215, 1019, 469774337, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5284, 1019, 469770241, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000001_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (958, 1019, 469782529, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (957, 1019, 469778433, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1028, 1019, 469786625, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 2616 uses P = 469762051 (0x1C000003). Its children 5217, 2617, 2620, 2619 and 2621 carry
      // the +0x3000, +0x2000, +0x5000, +0x4000 and +0x6000 codes in that order.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2616, 5248, 469762051, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 5, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5217, 2616, 469774339, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2617, 2616, 469770243, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000003_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2620, 2616, 469782531, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2619, 2616, 469778435, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2621, 2616, 469786627, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 2693 uses P = 469762069 (0x1C000015). Here the +0x4000 child 2696 (469778453) is added
      // before the +0x5000 child 2698 (469782549), the reverse of the other groups, with the same
      // offsets.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2693, 5248, 469762069, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 5, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5226, 2693, 469774357, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5280, 2693, 469770261, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000015_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2696, 2693, 469778453, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2698, 2693, 469782549, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (2699, 2693, 469786645, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // Second separator, code 218. Every node after it is 5609 or part of 5609's subtree.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode (5536, 5248, 218, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 5609 has code 469764689 (0x1C000A51) and the int 6. Besides its own +0x3000 and +0x2000
      // children, 5603 and 5605, it holds the parameter parents 1129, 1083, 1119 and 6094. Each of
      // these has its own offset group, with four children for 6094 and five for the rest.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5609, 5248, 469764689, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 6, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5603, 5609, 469776977, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 469764689 + 8192 = 469772881. Like the other +0x2000 children, this node is gated by a
      // member named for its parent's PID, 0x1c000a51.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5605, 5609, 469772881, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000a51_GreaterOrEqual_1
      );
      a_list.Add (s);

      // 1129 uses P = 469762061 (0x1C00000D). Its children 5219, 1130, 1135, 1134 and 1136 sit at
      // +0x3000, +0x2000, +0x5000, +0x4000 and +0x6000.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1129, 5609, 469762061, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 5, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5219, 1129, 469774349, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1130, 1129, 469770253, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c00000d_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1135, 1129, 469782541, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1134, 1129, 469778445, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1136, 1129, 469786637, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 1083 uses P = 469762058 (0x1C00000A). Its children carry 469774346, 469770250 (gated by
      // 0x1c00000a), 469782538, 469778442 and 469786634.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1083, 5609, 469762058, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 6, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5214, 1083, 469774346, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1084, 1083, 469770250, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c00000a_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1087, 1083, 469782538, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1086, 1083, 469778442, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1088, 1083, 469786634, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 1119 uses P = 469762057 (0x1C000009) with the same five offsets. Its +0x2000 child 1120
      // (469770249) is gated by the 0x1c000009 member.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1119, 5609, 469762057, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 6, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (5218, 1119, 469774345, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1120, 1119, 469770249, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000009_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1126, 1119, 469782537, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1125, 1119, 469778441, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (1127, 1119, 469786633, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 6094 uses P = 469762081 (0x1C000021) and is the last parent in the method. Its group has
      // the +0x3000, +0x2000, +0x5000 and +0x4000 children and no +0x6000 child.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (6094, 5609, 469762081, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 5, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (6095, 6094, 469774369, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (6096, 6094, 469770273, "", "40-", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, a_treeTable.getPermissionPID_0x1c000021_GreaterOrEqual_1
      );
      a_list.Add (s);

      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (6097, 6094, 469782561, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);

      // 469762081 + 16384 = 469778465. This is the last node added, and the method ends without
      // reading a_list or returning anything.
      s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode (6098, 6094, 469778465, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true), 0, m_database
      , null, null, null, null
      );
      a_list.Add (s);
    }
  }
}
