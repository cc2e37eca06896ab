/*
 * Builds one batch of tree nodes for the compiled device database and appends them to the caller's
 * list. Each node is a separator, parameter or directory node, built from fixed integers, four
 * strings, a fresh string link resolver and the shared database. Directory nodes are created and
 * added before the nodes whose second argument repeats the directory's first argument. That gives
 * three nested groups here: 2978, 4687, and 339 containing 755. The method keeps no state of its
 * own. The list holds the result, and a_treeTable only matters because one node binds a permission
 * delegate to it.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        #region Tree Table Creation Methods
       

        /// <summary>
        /// Every node goes through a_list.Add right after it is constructed, so the list receives
        /// nodes in exactly the order written. Reordering lines changes that order and can put a
        /// directory after nodes that refer to it. The method does not check m_database, a_list or
        /// a_treeTable for null. A null m_database goes unchecked into every constructor and
        /// resolver. A null a_list fails at the first Add. A null a_treeTable fails only when the
        /// delegate for s_10D9 is built.
        /// </summary>
        private static void initTree21(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list,
			C_TREE_3010000 a_treeTable)
        {
            
// The first six nodes share 4661 as their second argument. No node created in this method has 4661
// as its first argument, so these six do not belong under any directory built here. Separators
// take a small hex value as their third argument, while parameter nodes take large decimal values.
CBaseTreeNode s_002 = new CUdoSeparatorTreeNode(1282827957, 4661, 0x100, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_002);
CBaseTreeNode s_07F = new CUdoParameterTreeNode(3495, 4661, 202571784, "0-", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_07F);
CBaseTreeNode s_080 = new CUdoSeparatorTreeNode(158312668, 4661, 0xFD, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_080);
CBaseTreeNode s_081 = new CUdoParameterTreeNode(5788, 4661, 134349069, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_081);
CBaseTreeNode s_082 = new CUdoParameterTreeNode(3491, 4661, 202571788, "", "40-", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_082);
CBaseTreeNode s_083 = new CUdoParameterTreeNode(3490, 4661, 202571789, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_083);
// Directory 2978 is added before its children. Each of the following nine nodes repeats 2978 as
// its second argument. Unlike separators and parameters, which pass 0 in the slot before
// m_database, directories pass a nonzero value there: 10 here, then 29, 13 and 41 for the later
// directories.
CBaseTreeNode dir_00F = new CUdoDirectoryTreeNode(2978, 2447, 0x485, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 10, m_database);
a_list.Add((IBaseTreeNode)dir_00F);
CBaseTreeNode s_084 = new CUdoParameterTreeNode(3494, 2978, 202571785, "", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_084);
CBaseTreeNode s_086 = new CUdoParameterTreeNode(3493, 2978, 202571786, "", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_086);
// Separators s_087 and s_08A pass 0 as their third argument. Every other separator in this method
// passes a nonzero hex value.
CBaseTreeNode s_087 = new CUdoSeparatorTreeNode(3014, 2978, 0, "", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_087);
CBaseTreeNode s_088 = new CUdoParameterTreeNode(3509, 2978, 202571791, "0-", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_088);
CBaseTreeNode s_089 = new CUdoParameterTreeNode(3508, 2978, 202571792, "0-", "10-", "10-", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_089);
CBaseTreeNode s_08A = new CUdoSeparatorTreeNode(2981, 2978, 0, "", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_08A);
CBaseTreeNode s_08B = new CUdoParameterTreeNode(4618, 2978, 202571790, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_08B);
CBaseTreeNode s_08D = new CUdoParameterTreeNode(1259908286, 2978, 202571805, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_08D);
CBaseTreeNode s_08F = new CUdoParameterTreeNode(3013, 2978, 201654272, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_08F);
// Directory 4687 passes 0 as its second argument, as does directory 339 further down. The 24 nodes
// that follow all repeat 4687 as their second argument. Several of them reuse the same list string
// "0,10,20,30,35,40,90" in their second string slot.
CBaseTreeNode dir_1001 = new CUdoDirectoryTreeNode(4687, 0, 0x4D1, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new CStringLinkResolver("", m_database, true), 29, m_database);
a_list.Add((IBaseTreeNode)dir_1001);
CBaseTreeNode s_10D5 = new CUdoParameterTreeNode(5700, 4687, 134349057, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10D5);
CBaseTreeNode s_10D6 = new CUdoParameterTreeNode(5703, 4687, 134349058, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10D6);
CBaseTreeNode s_10D7 = new CUdoParameterTreeNode(5701, 4687, 134349059, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10D7);
CBaseTreeNode s_10D8 = new CUdoParameterTreeNode(5699, 4687, 134349056, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10D8);
// This parameter node is the only one using the longer constructor form. All four of its strings
// are empty, and it passes four extra arguments: null, a delegate, null, and the same delegate
// again. Both delegates are bound to the a_treeTable instance passed in, so this node calls back
// into that table object rather than into a static method. The Add call sits on its own indented
// line, but it is still the next step in the sequence.
CBaseTreeNode s_10D9 = new CUdoParameterTreeNode(76080097, 4687, 134349075, "", "", "", "", new CStringLinkResolver("", m_database, true), 0, m_database,
    null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90),
    null, new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90));
        a_list.Add((IBaseTreeNode)s_10D9);
CBaseTreeNode s_10DA = new CUdoParameterTreeNode(1628404446, 4687, 134353664, "0-", "", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10DA);
// From here, separators and parameter nodes alternate under 4687. Each separator is followed by
// one or two parameters, with one exception: separators 4719 and 4721 sit back to back with no
// parameter between them.
CBaseTreeNode s_10DC = new CUdoSeparatorTreeNode(4709, 4687, 0xBF, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10DC);
CBaseTreeNode s_10E0 = new CUdoParameterTreeNode(4700, 4687, 202506264, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10E0);
CBaseTreeNode s_10E1 = new CUdoParameterTreeNode(5710, 4687, 134349067, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10E1);
CBaseTreeNode s_10E4 = new CUdoSeparatorTreeNode(4694, 4687, 0xBA, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10E4);
CBaseTreeNode s_10E6 = new CUdoParameterTreeNode(4697, 4687, 202571789, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10E6);
CBaseTreeNode s_10E7 = new CUdoParameterTreeNode(5712, 4687, 134349069, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10E7);
CBaseTreeNode s_10E8 = new CUdoSeparatorTreeNode(4701, 4687, 0xBB, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10E8);
CBaseTreeNode s_10E9 = new CUdoParameterTreeNode(5706, 4687, 134349063, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10E9);
CBaseTreeNode s_10EA = new CUdoSeparatorTreeNode(4703, 4687, 0xBC, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10EA);
CBaseTreeNode s_10EB = new CUdoParameterTreeNode(5707, 4687, 134349064, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10EB);
CBaseTreeNode s_10EC = new CUdoSeparatorTreeNode(4719, 4687, 0xC3, "", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10EC);
CBaseTreeNode s_10ED = new CUdoSeparatorTreeNode(4721, 4687, 0xC4, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10ED);
CBaseTreeNode s_10EE = new CUdoParameterTreeNode(5745, 4687, 134349068, "", "0,10,20,30,35,40,90", "", "0-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10EE);
CBaseTreeNode s_10F3 = new CUdoSeparatorTreeNode(5791, 4687, 0xEC, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10F3);
CBaseTreeNode s_10F4 = new CUdoParameterTreeNode(5792, 4687, 134349074, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10F4);
CBaseTreeNode s_10F5 = new CUdoSeparatorTreeNode(6172, 4687, 0xF9, "", "", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10F5);
CBaseTreeNode s_10F6 = new CUdoParameterTreeNode(6171, 4687, 202637825, "", "10-", "", "10-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_10F6);
// Directory 339 passes 0 as its second argument and has no direct parameter children in this
// method. The only node added under it is directory 755, which repeats 339 as its second argument,
// giving two levels of nesting.
CBaseTreeNode dir_153 = new CUdoDirectoryTreeNode(339, 0, 0x3E7, "0-", "40-", "40-", "35-", new CStringLinkResolver("", m_database, true), 13, m_database);
a_list.Add((IBaseTreeNode)dir_153);
CBaseTreeNode dir_157 = new CUdoDirectoryTreeNode(755, 339, 0x3F7, "10-", "90-", "90-", "40-", new CStringLinkResolver("", m_database, true), 41, m_database);
a_list.Add((IBaseTreeNode)dir_157);
// The last four parameter nodes repeat 755 as their second argument, so they nest under directory
// 755. All four pass "0-" as their first string. The last string is "40-" for the first node and
// "90-" for the other three.
CBaseTreeNode s_159 = new CUdoParameterTreeNode(52, 755, 134283270, "0-", "", "", "40-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_159);
CBaseTreeNode s_15C = new CUdoParameterTreeNode(732, 755, 134283266, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_15C);
CBaseTreeNode s_15D = new CUdoParameterTreeNode(733, 755, 134283267, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_15D);
CBaseTreeNode s_15E = new CUdoParameterTreeNode(848, 755, 150995107, "0-", "", "", "90-", new CStringLinkResolver("", m_database, true), 0, m_database);
a_list.Add((IBaseTreeNode)s_15E);
        }

        #endregion
    }
}
