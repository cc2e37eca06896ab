namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
/// <summary>
/// This class contains a compiled tree for logical data model version 2.
/// Do not modify this source code, as it was created automatically
/// by the IXRIRIO compiled database creator.
/// </summary>
public partial class C_TREE_3020000_Static
{
        /// <summary>
        /// Adds one fixed slice of the static menu tree to a_list, in display order. Each node is
        /// built and appended immediately, so the list order is the order the entries were emitted.
        /// Each directory is always appended before the entries that name it as their parent, and
        /// moving a directory below its children breaks that. m_database is shared by every node
        /// and by each node's link resolver. a_treeTable is only read here, to pass its permission
        /// delegate to one entry.
        /// </summary>
        private static void initTree17(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, 
                                       IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list,
                                       C_TREE_3020000 a_treeTable)
        {
            // Argument layout, as it repeats through this method: the first id is this node's own
            // id, unique within the shown nodes. The second id names the parent by that parent's
            // first id. The third id is a separate reference, which may repeat across nodes. Four
            // access-level strings follow, then an empty-link string resolver and an integer that
            // is non-zero only on directory nodes. The last four arguments are optional hooks, all
            // null unless stated. These first four entries share parent 1631354483 and all their
            // level strings are empty.
            IXRIRIO.CoreDatabaseLogic.CBaseTreeNode l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)763112167,
                (System.Int64)1631354483, (System.Int64)202608628,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            // a_list is appended to, never cleared here, so calling this method twice would add
            // every node a second time.
            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1720911849,
                (System.Int64)1631354483, (System.Int64)202608629,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)882599775,
                (System.Int64)1631354483, (System.Int64)202608630,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)299343601,
                (System.Int64)1631354483, (System.Int64)202633216,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Directory 375795989 is the parent of the entries up to the next directory. Its own
            // level strings are "0-" first and "10-" in the other three slots. Its children mostly
            // require "10-" in the last slot, so within this folder those entries are narrower
            // than the folder itself.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((System.Int64)375795989,
                (System.Int64)2090928109, (System.Int64)1276,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                21, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1532337885,
                (System.Int64)375795989, (System.Int64)520094464,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)2070981530,
                (System.Int64)375795989, (System.Int64)520094465,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5910346,
                (System.Int64)375795989, (System.Int64)520094467,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)212019696,
                (System.Int64)375795989, (System.Int64)520094500,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Separators use 0 as their third id, except 442147835 below. They still carry a level
            // string in the last slot, so a separator can be hidden together with the entries it
            // divides.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)2004309381,
                (System.Int64)375795989, (System.Int64)0,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This entry pairs "10-" in the first slot with "90-" in the last, unlike its
            // siblings, which use "0-" with "10-". Keep both values when copying neighbouring
            // entries.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1252039623,
                (System.Int64)375795989, (System.Int64)520094504,
                 @"10-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1359018408,
                (System.Int64)375795989, (System.Int64)520094496,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1464553739,
                (System.Int64)375795989, (System.Int64)520094466,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)964493108,
                (System.Int64)375795989, (System.Int64)0,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1903258249,
                (System.Int64)375795989, (System.Int64)520094546,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)313105965,
                (System.Int64)375795989, (System.Int64)520094545,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1454524272,
                (System.Int64)375795989, (System.Int64)520094502,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1859547861,
                (System.Int64)375795989, (System.Int64)520094501,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1719964451,
                (System.Int64)375795989, (System.Int64)520094503,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This separator carries a non-zero third id (275), unlike the two separators above.
            // That difference is kept as emitted.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)442147835,
                (System.Int64)375795989, (System.Int64)275,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This entry and the three after it set "10-" in the second and third slots, where
            // most siblings leave those empty.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1464823514,
                (System.Int64)375795989, (System.Int64)520094497,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1113181848,
                (System.Int64)375795989, (System.Int64)520094468,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1374523493,
                (System.Int64)375795989, (System.Int64)520094498,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)118432153,
                (System.Int64)375795989, (System.Int64)520094544,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1883709776,
                (System.Int64)375795989, (System.Int64)520094499,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Top-level directory 4687 has parent id 0, which marks it as a root here, as with 339
            // below. Its middle two slots use an explicit comma list of levels instead of an open
            // "n-" form, and its children copy that list in the second slot.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((System.Int64)4687,
                (System.Int64)0, (System.Int64)1233,
                 @"0-",
                @"0,10,20,30,35,40,90",
                 @"0,10,20,30,35,40,90", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                29, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5700,
                (System.Int64)4687, (System.Int64)134349057,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5703,
                (System.Int64)4687, (System.Int64)134349058,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5701,
                (System.Int64)4687, (System.Int64)134349059,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5699,
                (System.Int64)4687, (System.Int64)134349056,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This is the only node in this method given delegates. The same a_treeTable method
            // fills the second and fourth hook slots, and the first and third stay null. All four
            // level strings are empty, so access for this entry depends on those delegates. Per
            // its name, the check is level 30 exactly or level 90 and above. That is a set that
            // the open "n-" strings used elsewhere cannot express.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)702292580,
                (System.Int64)4687, (System.Int64)134349075,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, a_treeTable.getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90, null, a_treeTable.getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1059181462,
                (System.Int64)4687, (System.Int64)134353664,
                 @"0-",
                @"",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Nested directory 1498864401 under 4687 uses the closed form "0-5" and the single
            // value "0". Both of its children show "0" in the second slot to match.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((System.Int64)1498864401,
                (System.Int64)4687, (System.Int64)1278,
                 @"0-5",
                @"0",
                 @"0", 
                @"0-5", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                2, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Third ids 202506264 and 202571789 appear here and again as direct children of 4687
            // (616665101, 1098314019), but with "10-" levels there. The same third id may appear
            // under more than one parent with different access, so the first id, not the third,
            // tells the nodes apart.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1466940109,
                (System.Int64)1498864401, (System.Int64)202506264,
                 @"",
                @"0",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1387377254,
                (System.Int64)1498864401, (System.Int64)202571789,
                 @"",
                @"0",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Separators under 4687 each have their own non-zero third id and all require "10-" in
            // the last slot.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)4709,
                (System.Int64)4687, (System.Int64)191,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)616665101,
                (System.Int64)4687, (System.Int64)202506264,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5710,
                (System.Int64)4687, (System.Int64)134349067,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)4694,
                (System.Int64)4687, (System.Int64)186,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1098314019,
                (System.Int64)4687, (System.Int64)202571789,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5712,
                (System.Int64)4687, (System.Int64)134349069,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)1919490321,
                (System.Int64)4687, (System.Int64)274,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)872416006,
                (System.Int64)4687, (System.Int64)134349065,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1149753383,
                (System.Int64)4687, (System.Int64)134349066,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)4701,
                (System.Int64)4687, (System.Int64)187,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5706,
                (System.Int64)4687, (System.Int64)134349063,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)4703,
                (System.Int64)4687, (System.Int64)188,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5707,
                (System.Int64)4687, (System.Int64)134349064,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)4721,
                (System.Int64)4687, (System.Int64)196,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Unlike its neighbours, this entry reuses the directory's full comma list in the
            // second slot and "0-" in the last.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5745,
                (System.Int64)4687, (System.Int64)134349068,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)5791,
                (System.Int64)4687, (System.Int64)236,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)5792,
                (System.Int64)4687, (System.Int64)134349074,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Root directory 339 has the stricter "40-" in the middle slots and "35-" in the last.
            // Its child directory 755 narrows this further to "90-" and "40-".
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((System.Int64)339,
                (System.Int64)0, (System.Int64)999,
                 @"0-",
                @"40-",
                 @"40-", 
                @"35-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                13, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((System.Int64)755,
                (System.Int64)339, (System.Int64)1015,
                 @"0-",
                @"90-",
                 @"90-", 
                @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                37, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Children of 755 mostly need "40-" or "90-" in the last slot, with "0-" or higher in
            // the first.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)52,
                (System.Int64)755, (System.Int64)134283270,
                 @"0-",
                @"",
                 @"", 
                @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1576180722,
                (System.Int64)755, (System.Int64)134283273,
                 @"10-",
                @"",
                 @"", 
                @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)732,
                (System.Int64)755, (System.Int64)134283266,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)733,
                (System.Int64)755, (System.Int64)134283267,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // A separator under 755 carrying "90-", matching the block of "90-" entries that
            // follows it.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((System.Int64)2141870970,
                (System.Int64)755, (System.Int64)261,
                 @"",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // These seven entries use "90-" in both the first and last slots. Their third ids run
            // 150999040 to 150999043 and then 150999120 to 150999122, with a gap that is kept as
            // emitted.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)567160117,
                (System.Int64)755, (System.Int64)150999040,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)573192797,
                (System.Int64)755, (System.Int64)150999041,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1385208070,
                (System.Int64)755, (System.Int64)150999042,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)2138428948,
                (System.Int64)755, (System.Int64)150999043,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1806572380,
                (System.Int64)755, (System.Int64)150999120,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)1646606105,
                (System.Int64)755, (System.Int64)150999121,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)259434269,
                (System.Int64)755, (System.Int64)150999122,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This is the last node of the slice and still belongs to directory 755. It has no
            // trailing separator, and the next init method continues the list from here.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((System.Int64)848,
                (System.Int64)755, (System.Int64)150995107,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);
        }
    }
}
