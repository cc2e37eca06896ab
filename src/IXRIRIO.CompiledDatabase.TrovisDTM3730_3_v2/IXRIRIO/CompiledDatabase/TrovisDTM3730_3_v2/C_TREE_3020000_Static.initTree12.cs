/*
 * Appends a fixed batch of tree nodes to a caller-supplied list, with one constructor call and one
 * Add per entry and no loops or branches. Each entry is a parameter, directory or separator node.
 * It is built from literal numbers, four literal strings, a new CStringLinkResolver over
 * m_database, an integer, and up to three permission delegates bound to methods of a_treeTable.
 * Entries point at each other by number: the second constructor argument of many entries repeats
 * the first argument of an entry added earlier here. The method's own statements only append to
 * a_list and never read from it or remove anything.
 */
using IXRIRIO.CoreObjects;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {
        /// <summary>
        /// All three arguments are used directly: m_database goes into every node and every
        /// resolver, a_list receives every node, and a_treeTable is dereferenced only where a
        /// permission delegate is created. If a call throws partway, the entries already added stay
        /// in a_list, because nothing here undoes them.
        /// </summary>
        private static void initTree12(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3020000 a_treeTable)
        {
            // A single variable is reused for every entry. Each Add receives the object just
            // assigned, so changing the order of an assignment and its Add would add the wrong
            // node or skip one.
            IXRIRIO.CoreDatabaseLogic.CBaseTreeNode node;
            // The integer before m_database is 5. Exactly five later entries (1885417135,
            // 681329196, 177687662, 662770013, 1446805145) take 291006874 as their second
            // argument, so the value matches the number of entries that point at this one.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(291006874, 5251, 469762273, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            // Entries are appended in source order. The order of the Add calls therefore fixes
            // each node's position in a_list.
            a_list.Add(node);
            // The second argument 291006874 is the first argument of the entry just added. In this
            // method, an entry that refers to a number created here always comes after the entry
            // that creates it.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1885417135, 291006874, 469774561, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // All four string arguments are empty here, while neighbouring entries pass strings
            // such as "0-" or "90-". The strings are literals and are passed unchanged.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(681329196, 291006874, 469770465, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(177687662, 291006874, 469782753, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Here the first string is empty and the second is "40-". This is the reverse of the
            // surrounding entries, which fill the first string and leave the second empty.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(662770013, 291006874, 469778657, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1446805145, 291006874, 469786849, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Starts a block that repeats the 291006874 block entry for entry. Each third argument
            // is one higher: 469762273 becomes 469762274, 469774561 becomes 469774562, and so on.
            // The strings and the integer 5 are the same. Editing one block without the other two
            // breaks that symmetry.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1302913175, 5251, 469762274, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2096364845, 1302913175, 469774562, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1999994859, 1302913175, 469770466, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(194272685, 1302913175, 469782754, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1616218145, 1302913175, 469778658, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(470472047, 1302913175, 469786850, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Third repetition of the same six-entry pattern. The third arguments again go up by
            // one (469762275, 469774563, …), and five following entries point at 759749867.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(759749867, 5251, 469762275, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1492172098, 759749867, 469774563, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(618519477, 759749867, 469770467, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(227106505, 759749867, 469782755, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1424258615, 759749867, 469778659, "", "40-", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(990582276, 759749867, 469786851, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // First directory node in this method. Its integer is 11, and exactly eleven later
            // entries (86033169 through 4354310) take 1045 as their second argument. Like the
            // block heads above, it points at a number, here 3300, that no entry in this method
            // creates.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1045, 3300, 1026, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, null);
            a_list.Add(node);
            // Child entries of 1045 all pass 0 as the integer. This holds for every entry that no
            // other entry here points at.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(86033169, 1045, 136052864, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // The first argument is a small number (5790), while other entries use large ones such
            // as 86033169. Both kinds are used the same way when later entries refer back to them.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5790, 1045, 134349074, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5917, 1045, 134479872, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5918, 1045, 134479873, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5955, 1045, 134479888, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5956, 1045, 134479889, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6263, 1045, 134479890, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // The third argument 136053584 appears again for entry 4508 further down. Third
            // arguments are therefore not unique within this method, whereas each first argument
            // here is used for only one entry.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1197663831, 1045, 136053584, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // These three entries leave all four strings empty and differ only in their first and
            // third arguments. Their third arguments are 134508544, 134512640 and 134516736.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(655394630, 1045, 134508544, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(842666384, 1045, 134512640, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4354310, 1045, 134516736, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Separator entries use a small third argument (226 here, 221 to 228 and others below)
            // and a different node class. In this method they all pass an integer of 0 and empty
            // first three strings.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5648, 3300, 226, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4470, 3300, 520093848, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4472, 3300, 520093703, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4471, 3300, 520094223, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Unlike the entries above, this one passes three permission delegates in the last
            // three slots. The first two wrap the same method of a_treeTable, and the third wraps
            // a different one. Creating these delegates requires a_treeTable to be non-null.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4473, 3300, 520093702, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
            a_list.Add(node);
            // Same shape as the entry before: the same slots are filled, with a method pair that
            // differs only in the value in its name. Each of entries 4473 to 4476 binds its own
            // trio, and no delegate object is shared between entries.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4474, 3300, 520093704, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
            a_list.Add(node);
            // Third of the four entries with this permission pattern. The second argument stays
            // 3300, and the third argument differs from 4474's by one.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4475, 3300, 520093705, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
            a_list.Add(node);
            // Last entry of the four with delegate trios. The entries after it go back to null
            // permissions until entry 636.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4476, 3300, 520093706, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_GreaterOrEqual_20), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
            a_list.Add(node);
            // This separator's last string is "0-", where the separator 5648 above uses "10-".
            // Separators differ from one another only in their numbers and that last string.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5649, 3300, 227, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4477, 3300, 520093696, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // The second and third strings are comma lists ("0,10,20,30,35,40,90") rather than the
            // "N-" form used elsewhere. They are passed to the constructor exactly as written.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4478, 3300, 520093697, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5650, 3300, 228, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Here the second and third strings are "20-" and the first and last are "0-". These
            // four strings are independent per entry, and no value here is derived from another.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4480, 3300, 520093841, "0-", "20-", "20-", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4481, 3300, 520093808, "0-", "0,10,20,30,35,40,90", "0,10,20,30,35,40,90", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5643, 3300, 221, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Entries 4483 and 4484 use the string "0-5", which has an upper bound, unlike the
            // open "0-" used by most entries. Their third arguments, 520093953 and 520093954,
            // reappear on entries 514905704 and 1396772054 below.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4483, 3300, 520093953, "0-5", "", "", "0-5", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4484, 3300, 520093954, "0-5", "", "", "0-5", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Directory with an integer of 13. Counting the later entries whose second argument is
            // 575876979 gives 13, including separator 2078221439. The four entries below that
            // carry an integer of 1 count toward this 13; their own single children point at them,
            // not at 575876979.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(575876979, 3300, 1277, "0-", "20-", "20-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 13, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2145820294, 575876979, 520093952, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // The integer 1 matches the single later entry, 4485, that takes 1396772054 as its
            // second argument. The same one-child pattern holds for 514905704, 4487 and 4488
            // below.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1396772054, 575876979, 520093954, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(node);
            // This entry is one level deeper than its neighbours: it points at 1396772054, not at
            // the directory 575876979.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4485, 1396772054, 520093969, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(514905704, 575876979, 520093953, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4486, 514905704, 520093968, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Carries integer 1, and its one dependent entry, 4490, follows immediately after it.
            // Entries 4488 and 4489 use the same pattern.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4487, 575876979, 520093955, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4490, 4487, 520093971, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4488, 575876979, 520093956, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4489, 4488, 520093970, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // A separator can belong to a directory node as well as to 3300. Here it points at
            // 575876979 and is counted in that directory's 13.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(2078221439, 575876979, 269, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Seven consecutive entries share the strings "0-", "20-", "20-", "20-". Their third
            // arguments run from 520093936 to 520093942, one apart.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(37498840, 575876979, 520093936, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(875810914, 575876979, 520093937, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1294966951, 575876979, 520093938, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2065494879, 575876979, 520093939, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(337167269, 575876979, 520093940, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1107695197, 575876979, 520093941, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1526851234, 575876979, 520093942, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5644, 3300, 222, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Uses third argument 136053584, the same as entry 1197663831 under 1045. The first
            // arguments differ, so the two are separate entries.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4508, 3300, 136053584, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4507, 3300, 136053585, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4498, 3300, 520093698, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4499, 3300, 520093701, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4500, 3300, 520093699, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4501, 3300, 520093700, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5645, 3300, 223, "", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // These two entries list their third arguments in descending order (151060833, then
            // 151060832). Entries are not sorted by any argument, so the source order alone
            // decides list position.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6002, 3300, 151060833, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6003, 3300, 151060832, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4502, 3300, 520093797, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4493, 3300, 520093842, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4494, 3300, 520093843, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5646, 3300, 224, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Every string here is "40-" except the first, which is "0-". Entries 4492 and 4503
            // share this pattern.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4492, 3300, 520094034, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4503, 3300, 520093802, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4495, 3300, 520093714, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5647, 3300, 225, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // The first and third strings are empty and the second and last are "10-", which
            // matches entries 5790 and 5589 in shape.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4491, 3300, 520094032, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Directory under 775, another number not created in this method. Its integer is 3,
            // but only one entry here (601) takes 1438175670 as its second argument.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1438175670, 775, 1256, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 3, m_database, null, null, null, null);
            a_list.Add(node);
            // Directory with integer 30. Fourteen entries in this method take 601 as their second
            // argument, so its value is not the count of this method's dependents.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(601, 1438175670, 1012, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 30, m_database, null, null, null, null);
            a_list.Add(node);
            // Entries 5589 and 5590 both leave the first and third strings empty and set the other
            // two to "20-". Their third arguments, 151192064 and 151192065, are one apart.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5589, 601, 151192064, "", "20-", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5590, 601, 151192065, "", "20-", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(632, 601, 151191553, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(655, 601, 112, "", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(634, 601, 151191568, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Here the strings differ from one another: "0-", "20-", "90-" and "90-". No string
            // slot is required to equal another.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(637, 601, 151191585, "0-", "20-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // The only entry in this method that uses a closed range "20-40" in all four strings.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5591, 601, 151192321, "20-40", "20-40", "20-40", "20-40", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5588, 601, 151192320, "", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(639, 601, 151191600, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Binds the same a_treeTable method in all three permission slots. Entry 635 below
            // uses it only in the last slot, and entry 638 uses a different method in all three.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(636, 601, 151191584, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0));
            a_list.Add(node);
            // Only the last permission slot is set; the two before it are null. This is the one
            // entry here with that mix, so the slots are filled independently.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(635, 601, 151191569, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0));
            a_list.Add(node);
            // All three permission slots hold new delegates to one a_treeTable method, different
            // from the one used by entries 636 and 635.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(638, 601, 151191586, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Equals_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Equals_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Equals_5));
            a_list.Add(node);
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(656, 601, 113, "", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
            // Final entry. After it runs, a_list holds every node this method creates, in source
            // order, with nothing removed or reordered.
            node = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(640, 601, 151191601, "0-", "90-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
            a_list.Add(node);
        }
    }
}
