/*
 * Builds a fixed batch of tree nodes from literal values and hands each one to a_list.Add, in the
 * order the statements appear. Three node types from IXRIRIO.Udo.Kernel.DataModel are used
 * (parameter, directory and separator), and all take the same argument layout. Nodes are tied
 * together only by numbers: a node's second integer repeats the first integer of a directory node
 * built here, or is 0, or is a value no node here carries. Every node gets the same m_database and
 * its own new CStringLinkResolver. a_treeTable is read for one node only, and the method keeps no
 * state of its own.
 */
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
        /// Takes the database that every node is built with, the list that receives the nodes, and
        /// the tree table one node needs. No argument is checked. A null a_list fails at the first
        /// Add, after one node is already built. A null a_treeTable throws only at the 702292580
        /// node, when the earlier nodes have already been added.
        /// </summary>
        private static void initTree17(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, 
                                       IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list,
                                       C_TREE_3020000 a_treeTable)
        {
            // Each construction passes three integers, four verbatim strings, a fresh
            // CStringLinkResolver built from an empty string, m_database and true, a trailing
            // integer, m_database again, and four trailing slots. The first four nodes all repeat
            // 1631354483 as their second integer, and no node built in this method carries that
            // value as its first integer.
            IXRIRIO.CoreDatabaseLogic.CBaseTreeNode l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)763112167,
                (int)1631354483, (int)202608628,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            // l_node is reused for every node, so each Add must come before the next assignment.
            // Moving an Add below the following construction would drop the earlier node and hand
            // the later one to Add twice.
            a_list.Add(l_node);

            // The (int) casts leave every literal unchanged. The largest value in this method,
            // 2141870970, is below Int32.MaxValue (2147483647), so nothing wraps.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1720911849,
                (int)1631354483, (int)202608629,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)882599775,
                (int)1631354483, (int)202608630,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Compared with the three nodes above, only the third integer changes. They ran
            // 202608628, 202608629, 202608630, and this one jumps to 202633216; strings, trailing
            // integer and slots are identical.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)299343601,
                (int)1631354483, (int)202633216,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // First directory node here. Its second integer 2090928109 matches no node in this
            // method, and its trailing 21 is the first non-zero trailing integer; non-zero
            // trailing integers appear only on the directory nodes (21, 29, 2, 13, 37). Its first
            // integer 375795989 is repeated as the second integer by the twenty nodes that follow,
            // ending at 1883709776.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((int)375795989,
                (int)2090928109, (int)1276,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                21, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // The strings are set per node and are not copied from the directory. The directory
            // passed "0-", "10-", "10-", "10-", while this child passes "", "10-", "", "10-".
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1532337885,
                (int)375795989, (int)520094464,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)2070981530,
                (int)375795989, (int)520094465,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This node carries "90-" in the first and fourth strings where its directory has "0-"
            // and "10-". Editing a directory's strings here therefore changes none of its
            // children.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5910346,
                (int)375795989, (int)520094467,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)212019696,
                (int)375795989, (int)520094500,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Separators take the same layout as parameters. This one and the 964493108 separator
            // pass 0 as the third integer. The 442147835 separator and those under 4687 pass small
            // non-zero values such as 275 or 191.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)2004309381,
                (int)375795989, (int)0,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Third integers under 375795989 are not in ascending order: 520094504 here follows
            // 520094500 and precedes 520094496. The sequence of Add calls, not the numbers, sets a
            // node's position in the batch.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1252039623,
                (int)375795989, (int)520094504,
                 @"10-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1359018408,
                (int)375795989, (int)520094496,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1464553739,
                (int)375795989, (int)520094466,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)964493108,
                (int)375795989, (int)0,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1903258249,
                (int)375795989, (int)520094546,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)313105965,
                (int)375795989, (int)520094545,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1454524272,
                (int)375795989, (int)520094502,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1859547861,
                (int)375795989, (int)520094501,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1719964451,
                (int)375795989, (int)520094503,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)442147835,
                (int)375795989, (int)275,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This node and the next three fill all four strings with "0-" followed by "10-" three
            // times, the same pattern as their directory. Most siblings leave the second and third
            // strings empty.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1464823514,
                (int)375795989, (int)520094497,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1113181848,
                (int)375795989, (int)520094468,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1374523493,
                (int)375795989, (int)520094498,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)118432153,
                (int)375795989, (int)520094544,
                 @"0-",
                @"10-",
                 @"10-", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1883709776,
                (int)375795989, (int)520094499,
                 @"0-",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Like the 339 directory below, this node has 0 as its second integer, and no node
            // here uses 0 as its first. 4687 is repeated as the second integer by 24 nodes. The
            // nested 1498864401 directory and its two children come between them, so a directory's
            // contents follow it before the outer directory's remaining nodes resume.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((int)4687,
                (int)0, (int)1233,
                 @"0-",
                @"0,10,20,30,35,40,90",
                 @"0,10,20,30,35,40,90", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                29, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Nodes 5700, 5703, 5701 and 5699 are added out of numeric order; their third integers
            // run 134349057, 134349058, 134349059, then 134349056. Each copies the directory's
            // comma-separated second string but leaves the third empty, where other nodes use a
            // hyphen-ended form.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5700,
                (int)4687, (int)134349057,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5703,
                (int)4687, (int)134349058,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5701,
                (int)4687, (int)134349059,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5699,
                (int)4687, (int)134349056,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // This is the only node whose trailing slots are not all null. The same a_treeTable
            // member fills the second and fourth slots, while the first and third stay null. Its
            // four strings are empty. This is the sole use of a_treeTable in the method.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)702292580,
                (int)4687, (int)134349075,
                 @"",
                @"",
                 @"", 
                @"", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, a_treeTable.getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90, null, a_treeTable.getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90);

            a_list.Add(l_node);

            // Sets only the first and fourth strings, both "0-", with no comma list. That sets it
            // apart from the four nodes added just before the separator-free 702292580 entry.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1059181462,
                (int)4687, (int)134353664,
                 @"0-",
                @"",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // A nested directory: its second integer 4687 repeats the outer directory's first
            // integer. Its strings use "0-5" and "0", and its trailing integer is 2. Its two
            // children are added immediately after it, before 4687's separators.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((int)1498864401,
                (int)4687, (int)1278,
                 @"0-5",
                @"0",
                 @"0", 
                @"0-5", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                2, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // The third integers 202506264 and 202571789 reappear below on nodes 616665101 and
            // 1098314019 under 4687, with different strings. A third integer may therefore repeat,
            // while no two nodes built here share a first integer.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1466940109,
                (int)1498864401, (int)202506264,
                 @"",
                @"0",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1387377254,
                (int)1498864401, (int)202571789,
                 @"",
                @"0",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Back under 4687, separators and parameters now alternate, and each separator is
            // followed by one or two parameter nodes. Every node from here to 5792 except 5745
            // carries "10-" as its fourth string.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)4709,
                (int)4687, (int)191,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)616665101,
                (int)4687, (int)202506264,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5710,
                (int)4687, (int)134349067,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)4694,
                (int)4687, (int)186,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1098314019,
                (int)4687, (int)202571789,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5712,
                (int)4687, (int)134349069,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)1919490321,
                (int)4687, (int)274,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)872416006,
                (int)4687, (int)134349065,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1149753383,
                (int)4687, (int)134349066,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)4701,
                (int)4687, (int)187,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5706,
                (int)4687, (int)134349063,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)4703,
                (int)4687, (int)188,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5707,
                (int)4687, (int)134349064,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)4721,
                (int)4687, (int)196,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // 5745 repeats the comma list and "0-" used by the first four children of 4687. It
            // breaks the "10-" pattern of the separator groups around it.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5745,
                (int)4687, (int)134349068,
                 @"",
                @"0,10,20,30,35,40,90",
                 @"", 
                @"0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)5791,
                (int)4687, (int)236,
                 @"",
                @"",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Last child of 4687. Its third integer 134349074 lies between values already used
            // above (134349069 and 134349075), which again shows that position follows statement
            // order.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)5792,
                (int)4687, (int)134349074,
                 @"",
                @"10-",
                 @"", 
                @"10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Second node with 0 as its second integer. Its strings are "0-", "40-", "40-", "35-".
            // Its first integer 339 is repeated only by the 755 directory that follows.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((int)339,
                (int)0, (int)999,
                 @"0-",
                @"40-",
                 @"40-", 
                @"35-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                13, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Nested under 339. Its first integer 755 is the second integer of every remaining
            // node. Its strings "0-", "90-", "90-", "40-" differ from 339's "40-" and "35-"
            // endings.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode((int)755,
                (int)339, (int)1015,
                 @"0-",
                @"90-",
                 @"90-", 
                @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                37, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // All of 755's children leave the second and third strings empty. Only the first and
            // fourth vary, for example "0-" and "40-" here, then "10-" and "40-" on the next node.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)52,
                (int)755, (int)134283270,
                 @"0-",
                @"",
                 @"", 
                @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1576180722,
                (int)755, (int)134283273,
                 @"10-",
                @"",
                 @"", 
                @"40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // 732 and 733 have consecutive first and third integers (134283266, 134283267). They
            // are still added after 52 and 1576180722, whose third integers 134283270 and
            // 134283273 are larger.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)732,
                (int)755, (int)134283266,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)733,
                (int)755, (int)134283267,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Separator with third integer 261. The seven parameter nodes after it all carry "90-"
            // as both the first and fourth string.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode((int)2141870970,
                (int)755, (int)261,
                 @"",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // The third integers run 150999040 to 150999043, then jump to 150999120 through
            // 150999122 from the 1806572380 node onward. Each of these nodes still gets its own
            // resolver instance.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)567160117,
                (int)755, (int)150999040,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)573192797,
                (int)755, (int)150999041,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1385208070,
                (int)755, (int)150999042,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)2138428948,
                (int)755, (int)150999043,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1806572380,
                (int)755, (int)150999120,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)1646606105,
                (int)755, (int)150999121,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)259434269,
                (int)755, (int)150999122,
                 @"90-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            a_list.Add(l_node);

            // Last node built. Its third integer 150995107 is lower than those of the seven nodes
            // above. It returns to "0-" as its first string and keeps "90-" as its fourth.
            l_node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode((int)848,
                (int)755, (int)150995107,
                 @"0-",
                @"",
                 @"", 
                @"90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true),
                0, 
                m_database, null, null, null, null);

            // The method ends after this Add with nothing returned. Its only effect on the caller
            // is what the Add calls did to a_list.
            a_list.Add(l_node);
        }
    }
}
