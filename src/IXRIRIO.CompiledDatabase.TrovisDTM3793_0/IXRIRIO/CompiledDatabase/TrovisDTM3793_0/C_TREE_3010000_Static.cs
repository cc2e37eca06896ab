/*
 * Fills a caller-supplied list with a fixed set of tree entries. It builds directory, parameter
 * and separator nodes one at a time from literal arguments and appends each to a_list in the order
 * written. Every node gets the same database object and its own new link resolver. It also gets up
 * to four permission delegates bound to methods of a_treeTable, so those callbacks keep a
 * reference to that table instance after the method returns. Each entry's second constructor
 * argument repeats the first argument of an entry already appended, except the first entry, which
 * passes -1. Reading the list top-down therefore always meets a referenced entry before the
 * entries that name it.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel.DataModel;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public partial class C_TREE_3010000_Static
	{
		/// <summary>
		/// Appends entries to a_list and returns nothing. It does not clear or inspect the list
		/// first, so anything already in a_list stays ahead of these entries. m_database goes to
		/// every node constructor and every link resolver. a_treeTable is used only as the target
		/// of the permission delegates. The first delegate is created for entry 5696, so a null
		/// a_treeTable throws there, after five entries have already been appended. No two entries
		/// here share a first argument; that argument is the value later entries repeat as their
		/// second argument.
		/// </summary>
		private static void initTree0( CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable )
		{
			// The first entry passes 0 as its first argument and -1 as its second. No entry uses
			// -1 as a first argument, and 0 is the second argument of every root-level entry that
			// follows. It is a directory node with 21 as the integer after the resolver. Only
			// directory nodes and entry 5695 pass a nonzero value there. Like most entries, it
			// gets a new CStringLinkResolver built from an empty string, the database and true.
			// Only four entries use CLStringLinkResolver instead.
			IBaseTreeNode s  = new CUdoDirectoryTreeNode( 0, -1, 0, "0-","0-","0-","0-", new CStringLinkResolver( "", m_database, true), 21, m_database,null,null,null,null );
			// s is reassigned for every entry, and only the Add call puts a node into the list. If
			// an Add were skipped before the next assignment, that node would be lost, and any
			// later entry naming it would have no earlier match.
			a_list.Add( s );
			// These root-level parameter entries pass null for all four delegates and a non-empty
			// fourth string. Throughout this method, the fourth string is empty exactly when a
			// fourth delegate is supplied. Every entry written here keeps that pairing.
			s  = new CUdoParameterTreeNode( 5733, 0, 136053586, "0-","","","90-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4309, 0, 136118276, "0-","","","0,10,20,30,35,40,90", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entries 5696 and 5697 pass 5695 as their second argument, which makes 5695 the only
			// parameter entry that other entries reference. It is also the only parameter entry
			// whose integer after the resolver is nonzero (2). Its second and third strings use
			// the comma list that includes 2. Entry 5928 reuses that list later.
			s  = new CUdoParameterTreeNode( 5695, 0, 136118305, "0-","0,2,10,20,30,35,40,90","0,2,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 2, m_database,null,null,null,null );
			a_list.Add( s );
			// This is the first use of a_treeTable. Entries 5696 and 5697 each bind one
			// a_treeTable method to the second, third and fourth delegate slots and leave the
			// first slot null. Each TTreePermissionDelegate expression creates its own delegate
			// object, so the three slots hold three delegates pointing at one method on one
			// instance. Entry 5696 also uses CLStringLinkResolver(2267) instead of the empty
			// string resolver. Entry 5744 repeats both that resolver and the third argument
			// 151257125.
			s  = new CUdoParameterTreeNode( 5696, 5695, 151257125, "0-","","","", new CLStringLinkResolver( 2267, m_database ), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5697, 5695, 151257122, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_2 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_2 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_2 ) );
			a_list.Add( s );
			// From 1907501711 through 5077, root-level entries fill only the fourth delegate slot
			// and leave slots one to three null. Each of these entries has an empty fourth string,
			// matching the pairing kept throughout this method.
			s  = new CUdoParameterTreeNode( 1907501711, 0, 469762259, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x1c0000d3_GreaterOrEqual_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5906, 0, 134283272, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x1c00001b_GreaterOrEqual_1_AND_PID_0x1c0000d3_Not__1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 3694, 0, 134283271, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x1c00001b_Equals_0_AND_PID_0x1c0000d3_Not__1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 1064614369, 0, 151257128, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5077, 0, 136118307, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_0_AND_PID_0x081d0021_Not__0 ) );
			a_list.Add( s );
			// Entries 5928, 65021707 and 69002424 return to having no delegates at all. They carry
			// comma lists in both the second and third strings and "0-" in the first and fourth.
			// Only 5928 uses the list variant containing 2, the same variant as entry 5695.
			s  = new CUdoParameterTreeNode( 5928, 0, 234815584, "0-","0,2,10,20,30,35,40,90","0,2,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 65021707, 0, 452985600, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 69002424, 0, 452985602, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Directory 183 is the last entry that passes 0 as its second argument. Every later
			// entry passes either 183 or 307, and 307 itself passes 183. So, following second
			// arguments back, all remaining entries in this method lead to 183. The integer after
			// its resolver is 52.
			s  = new CUdoDirectoryTreeNode( 183, 0, 14, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 52, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5980, 183, 151060738, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entries 5981, 5982 and 5983 each bind a different a_treeTable method to slots two to
			// four. The three methods differ only in the compared value named in them.
			s  = new CUdoParameterTreeNode( 5981, 183, 151060739, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_0 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_0 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_0 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5982, 183, 151060741, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5983, 183, 151060784, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_2 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_2 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_2 ) );
			a_list.Add( s );
			// Entries 5984, 5985 and 6294 bind one long-named method per entry to slots two to
			// four. That gives three delegate objects per entry, all pointing at the same method.
			s  = new CUdoParameterTreeNode( 5984, 183, 151060768, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5985, 183, 151060769, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_1_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_1_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_1_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 6294, 183, 151060770, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_2_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_2_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010102_Equals_2_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1 ) );
			a_list.Add( s );
			// Entries 6268 and 5914 attach only a fourth delegate and keep an empty fourth string.
			// Their neighbours 5981 to 6294 fill slots two to four instead.
			s  = new CUdoParameterTreeNode( 6268, 183, 151061299, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010020_Equals_1_AND_PID_0x09010100_Not__1_AND_PID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_Or_PID_0x09010102_Equ___ ) );
			a_list.Add( s );
			// Entry 5914 passes the same third argument, 151061248, as entry 4305 further down,
			// even though their first arguments differ. Within this method, the third argument
			// therefore does not single out one entry.
			s  = new CUdoParameterTreeNode( 5914, 183, 151061248, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010020_Equals_1_AND_PID_0x09010100_Not__1_AND_PID_0x09010102_Equals_1_AND_PID_0x09010029_Equals_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5986, 183, 151060736, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5987, 183, 151060737, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entry 5744 repeats the third argument and CLStringLinkResolver(2267) of entry 5696.
			// It sits under 183 instead of 5695 and binds a different a_treeTable method to slots
			// two to four.
			s  = new CUdoParameterTreeNode( 5744, 183, 151257125, "0-","","","", new CLStringLinkResolver( 2267, m_database ), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09010100_Equals_2 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09010100_Equals_2 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09010100_Equals_2 ) );
			a_list.Add( s );
			// Entries 4387 and 4388 pass four empty strings and use CLStringLinkResolver(2268).
			// They fill the second and fourth delegate slots but leave the third null, so the slot
			// pattern is not always all-or-nothing. Entries 4606 and 4607 bind the same method,
			// but only in the fourth slot.
			s  = new CUdoParameterTreeNode( 4387, 183, 151060483, "","","","", new CLStringLinkResolver( 2268, m_database ), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3 ),null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4606, 183, 151061136, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4388, 183, 151060484, "","","","", new CLStringLinkResolver( 2268, m_database ), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3 ),null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4607, 183, 151061137, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3 ) );
			a_list.Add( s );
			// Entry 3657 shares its third argument 151060624 with entry 2725. Entry 3659 shares
			// 151061504 with entries 2726 and 835. So several entries with distinct first
			// arguments carry one third value.
			s  = new CUdoParameterTreeNode( 3657, 183, 151060624, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 3659, 183, 151061504, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5988, 183, 151060742, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 6363, 183, 151060744, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3_Or_PID_0x081d0004_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3_Or_PID_0x081d0004_Equals_3 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010100_Equals_3_Or_PID_0x081d0004_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 6168, 183, 150995090, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 6169, 183, 150995091, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entry 6281 is the only entry here that fills all four delegate slots, binding one
			// a_treeTable method to each. It also passes four empty strings.
			s  = new CUdoParameterTreeNode( 6281, 183, 202637824, "","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x14000000_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x14000000_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x14000000_Equals_1 ),new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x14000000_Equals_1 ) );
			a_list.Add( s );
			// Separator nodes take the same argument layout as parameter nodes. Every separator
			// here passes 0 after the resolver, null for all four delegates, empty first to third
			// strings and a non-empty fourth string. This one passes 185 as its third argument.
			s  = new CUdoSeparatorTreeNode( 6367, 183, 185, "","","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entries 3886 through 5926 pass an empty first string and put the comma list only in
			// the second string. Entries 5925 and 5926 then swap the fourth string for a fourth
			// delegate.
			s  = new CUdoParameterTreeNode( 3886, 183, 151060481, "","0,10,20,30,35,40,90","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 3887, 183, 151060482, "","0,10,20,30,35,40,90","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5925, 183, 151060485, "","0,10,20,30,35,40,90","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Not__3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5926, 183, 151060486, "","0,10,20,30,35,40,90","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Not__3 ) );
			a_list.Add( s );
			// Entries 250743223, 1413378173 and 496542109 use large first arguments next to small
			// ones. The only property this method relies on is that no two first arguments repeat.
			s  = new CUdoParameterTreeNode( 250743223, 183, 151061540, "0-","","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 1413378173, 183, 151061538, "0-","","","90-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 496542109, 183, 151061539, "0-","","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 3643, 183, 151060563, "0-","","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entry 6291 is the only entry between 3643 and 5927 that attaches a delegate, again
			// only in the fourth slot with an empty fourth string.
			s  = new CUdoParameterTreeNode( 6291, 183, 151060566, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010000_Greater_0 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 6252, 183, 151060564, "0-","","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 3664, 183, 151060512, "0-","","","90-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 3642, 183, 151060480, "0-","","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5927, 183, 151060496, "0-","","","0-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entry 5779 passes "10-" in its second and fourth strings and an empty first string.
			// Most entries under 307 use "10-" as their fourth string.
			s  = new CUdoParameterTreeNode( 5779, 183, 134349068, "","10-","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Directory 307 passes 183 as its second argument. Every entry from 330 through 4002
			// passes 307. It is appended before all of them, which keeps the rule that a
			// referenced entry is already in the list. Its resolver integer is 53.
			s  = new CUdoDirectoryTreeNode( 307, 183, 22, "0-","10-","10-","10-", new CStringLinkResolver( "", m_database, true), 53, m_database,null,null,null,null );
			a_list.Add( s );
			// Separators 330, 369 and 342 pass 100, 101 and 102 as their third argument.
			// Separators 841, 1825 and 2632 pass 0.
			s  = new CUdoSeparatorTreeNode( 330, 307, 100, "","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 287, 307, 151060513, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entries 289 through 2726 each attach one delegate in the fourth slot with an empty
			// fourth string. Entries 289, 288 and 5904 bind the same method.
			s  = new CUdoParameterTreeNode( 289, 307, 151060515, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Not__4 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 2399, 307, 151060517, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Not__4_AND_PID_0x09010023_Equals_0 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4389, 307, 151060524, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Not__4_AND_PID_0x09010023_Equals_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 2397, 307, 151060592, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010023_Equals_2_AND_PID_0x09010021_Not__4 ) );
			a_list.Add( s );
			// Entries 290 and 3140 bind methods whose names mix Or and AND. How those conditions
			// combine is decided inside a_treeTable, not here.
			s  = new CUdoParameterTreeNode( 290, 307, 151060544, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Equals_1_Or_PID_0x09010021_Equals_3_AND_PID_0x09010023_Equals_0 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 3140, 307, 151060546, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Equals_1_Or_PID_0x09010021_Equals_3_AND_PID_0x09010023_Equals_1 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 2725, 307, 151060624, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 288, 307, 151060514, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Not__4 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 5904, 307, 151060526, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010021_Not__4 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 2726, 307, 151061504, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x081d0004_Equals_3_Or_PID_0x09010021_Equals_3 ) );
			a_list.Add( s );
			s  = new CUdoSeparatorTreeNode( 369, 307, 101, "","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entries 4273 to 4280 have consecutive first arguments and consecutive third
			// arguments, 151061760 to 151061767. All of them pass no delegates and "10-" as the
			// fourth string.
			s  = new CUdoParameterTreeNode( 4273, 307, 151061760, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4274, 307, 151061761, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4275, 307, 151061762, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4276, 307, 151061763, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4277, 307, 151061764, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4278, 307, 151061765, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4279, 307, 151061766, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4280, 307, 151061767, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoSeparatorTreeNode( 841, 307, 0, "","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 835, 307, 151061504, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entries 4299 and 4305 bind the same a_treeTable method in the fourth slot. The
			// entries between them, 4300 and 4301, use the "10-" fourth string and no delegates.
			s  = new CUdoParameterTreeNode( 4299, 307, 151061297, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010025_Equals_9_Or_PID_0x09010025_Equals_7_Or_UserLevel_GreaterOrEqual_90 ) );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4300, 307, 151061298, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4301, 307, 151061296, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4305, 307, 151061248, "0-","","","", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,new CBaseTreeNode.TTreePermissionDelegate( a_treeTable.getPermissionPID_0x09010025_Equals_9_Or_PID_0x09010025_Equals_7_Or_UserLevel_GreaterOrEqual_90 ) );
			a_list.Add( s );
			// Entry 4293 and separator 1825 are the only entries here whose fourth string is
			// "40-".
			s  = new CUdoParameterTreeNode( 4293, 307, 151061536, "0-","","","40-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4281, 307, 151061772, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4604, 307, 151060996, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoSeparatorTreeNode( 1825, 307, 0, "","","","40-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoSeparatorTreeNode( 342, 307, 102, "","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// Entries 4333 through 4329 under separator 342, like entries 4336 through 4002 after
			// separator 2632, pass no delegates and "10-" as the fourth string.
			s  = new CUdoParameterTreeNode( 4333, 307, 151060997, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4318, 307, 151061249, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4321, 307, 151061250, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4322, 307, 151061251, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4325, 307, 151061252, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4327, 307, 151061253, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4329, 307, 151061254, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoSeparatorTreeNode( 2632, 307, 0, "","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4336, 307, 151060998, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4337, 307, 151060999, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 6040, 307, 151061537, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			s  = new CUdoParameterTreeNode( 4002, 307, 151061505, "0-","","","10-", new CStringLinkResolver( "", m_database, true), 0, m_database,null,null,null,null );
			a_list.Add( s );
			// The final entry, 306, is a directory that passes 183 as its second argument and 50
			// as its resolver integer. No entry appended in this method passes 306 as its second
			// argument.
			s  = new CUdoDirectoryTreeNode( 306, 183, 21, "0-","0,10,20,30,35,40,90","0,10,20,30,35,40,90","0-", new CStringLinkResolver( "", m_database, true), 50, m_database,null,null,null,null );
			a_list.Add( s );
		}
	}
}
