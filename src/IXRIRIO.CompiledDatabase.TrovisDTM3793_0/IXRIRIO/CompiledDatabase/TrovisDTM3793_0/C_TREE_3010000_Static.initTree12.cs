/*
 * Builds one batch of tree nodes for the static tree table and appends them, in a fixed order, to
 * a list the caller supplies. Each row constructs a parameter, separator or directory node from
 * literal numbers and strings, gives it its own link resolver bound to the supplied database, and
 * adds it at once. Many rows repeat, as their second argument, the first argument of an earlier
 * row, or a number that no row here uses as its first argument. A few rows also take permission
 * delegates bound to methods of the tree table object passed in, so that object is read as well as
 * the database.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// Constants for the TableDefinition C_TREE_3010000_Static
	/// </summary>
	public partial class C_TREE_3010000_Static
	{
		/// <summary>
		/// Returns nothing; its only effect is the nodes it adds to a_list, one Add call per row in
		/// row order, so a_list must be non-null. m_database goes to every node and every resolver,
		/// while a_treeTable is read only where a permission delegate is created. With a null
		/// table, the first such row throws, and the rows before it are already in the list.
		/// </summary>
		private static void initTree12(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
		{
			// One local is reused for every row. Declaring it as CBaseTreeNode lets parameter,
			// separator and directory nodes share it, and each value is added to the list before
			// the next assignment replaces it.
			CBaseTreeNode s;
			// The second argument here, 3389, is not the first argument of any row in this method.
			// Every row builds a new CStringLinkResolver rather than sharing one, so each node
			// holds its own resolver instance even though the constructor arguments are identical.
			s = new CUdoParameterTreeNode(3394 , 3389 , 469786781 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// Opens the first group: this row's first argument, 3534, is the second argument of
			// the four rows that follow, and its ninth argument is 5, where those four carry 0.
			// Its own second argument, 5250, is also the second argument of the separator and
			// parameter rows just below.
			s = new CUdoParameterTreeNode(3534 , 5250 , 469762194 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			// The strings are passed as literals, and "95" here and "95-" in the fourth slot are
			// distinct values. A row copied from a neighbour must keep its own strings rather than
			// the neighbour's.
			s = new CUdoParameterTreeNode(5304 , 3534 , 469770386 , "" , "95" , "" , "95-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(3538 , 3534 , 469782674 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(3537 , 3534 , 469778578 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(3539 , 3534 , 469786770 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// Separator rows use the same argument layout as parameter rows, with a small third
			// argument and the first three strings empty. Like every other row, their place in
			// a_list is set purely by where the row sits in the method.
			s = new CUdoSeparatorTreeNode(6102 , 5250 , 246 , "" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// Repeats the layout of the 3534 group: a head with ninth argument 5, then four rows
			// whose second argument is 6101. Each third argument here is 65 more than its
			// counterpart in the 3534 group, for example 469762259 against 469762194 and 469770451
			// against 469770386.
			s = new CUdoParameterTreeNode(6101 , 5250 , 469762259 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6104 , 6101 , 469770451 , "" , "95" , "" , "95-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6105 , 6101 , 469782739 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6106 , 6101 , 469778643 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6107 , 6101 , 469786835 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// This row and the directory row below share 5724 as their second argument, and no row
			// here has 5724 as its first argument.
			s = new CUdoParameterTreeNode(5504 , 5724 , 486554116 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// One of the two directory rows in this method. Unlike parameter rows, all four of its
			// strings are non-empty and its ninth argument is large, 38 here. Its first argument,
			// 5251, is the second argument of sixteen rows below, including the other directory
			// row.
			s = new CUdoDirectoryTreeNode(5251 , 5724 , 1240 , "0-" , "40-" , "40-" , "40-" , new CStringLinkResolver("", m_database, true) , 38 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoSeparatorTreeNode(6121 , 5251 , 247 , "" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// 6122, 6123 and 6124 form three parallel groups with ninth argument 6. Their
			// followers' third arguments differ by one across the groups, for example 469782741,
			// 469782740 and 469782742.
			s = new CUdoParameterTreeNode(6122 , 5251 , 469762261 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 6 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6132 , 6122 , 469782741 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6135 , 6122 , 469786837 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6137 , 6122 , 469778645 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6123 , 5251 , 469762260 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 6 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6133 , 6123 , 469782740 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6134 , 6123 , 469786836 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6139 , 6123 , 469778644 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6124 , 5251 , 469762262 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 6 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6131 , 6124 , 469782742 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6136 , 6124 , 469786838 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6138 , 6124 , 469778646 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// The 6124 group's extra fourth follower. It is the only row whose first argument lies
			// outside the four-digit range of the rest, and the only parameter row with a
			// non-empty third string. It still takes the same Add path.
			s = new CUdoParameterTreeNode(846494660 , 6124 , 469790934 , "" , "40-" , "40-" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoSeparatorTreeNode(6051 , 5251 , 244 , "" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6050 , 5251 , 469762254 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			// First permission-restricted row. The last constructor slot receives a
			// TTreePermissionDelegate bound to a method of a_treeTable instead of null, and the
			// fourth string is empty where its siblings carry "40-". Creating the delegate reads
			// a_treeTable, so this is the first row that fails on a null table.
			s = new CUdoParameterTreeNode(6055 , 6050 , 469770446 , "" , "40-" , "" , "" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, 
	new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_GreaterOrEqual_1)); a_list.Add(s);
			s = new CUdoParameterTreeNode(6053 , 6050 , 469782734 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6052 , 6050 , 469778638 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6054 , 6050 , 469786830 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// This separator differs from the others only in its last string, "95-" instead of
			// "40-".
			s = new CUdoSeparatorTreeNode(6073 , 5251 , 245 , "" , "" , "" , "95-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// 6074, 6075 and 6076 repeat the four-follower layout. Their first follower has "95-"
			// as both its second and fourth string, where the 3534 and 6101 groups use "95" and
			// "95-".
			s = new CUdoParameterTreeNode(6074 , 5251 , 469762255 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6089 , 6074 , 469770447 , "" , "95-" , "" , "95-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6080 , 6074 , 469782735 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6083 , 6074 , 469778639 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6086 , 6074 , 469786831 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6075 , 5251 , 469762256 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6090 , 6075 , 469770448 , "" , "95-" , "" , "95-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6081 , 6075 , 469782736 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6084 , 6075 , 469778640 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6087 , 6075 , 469786832 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6076 , 5251 , 469762258 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6091 , 6076 , 469770450 , "" , "95-" , "" , "95-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6082 , 6076 , 469782738 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6085 , 6076 , 469778642 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(6088 , 6076 , 469786834 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoSeparatorTreeNode(5511 , 5251 , 202 , "" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// 5629 and 5617 carry ninth argument 3 and nest one level deeper. Their followers
			// 1892, 1890, 1898 and 1897 have ninth argument 5 and followers of their own, so
			// chains such as 5251, 5629, 1892, 5198 run three levels below 5251.
			s = new CUdoParameterTreeNode(5629 , 5251 , 469776987 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 3 , m_database, null, null, null, null); a_list.Add(s);
			// Every row in this method with "90-" as its fourth string is the first follower of
			// its group, as here and for 5198 under 1892.
			s = new CUdoParameterTreeNode(5630 , 5629 , 469764699 , "0-" , "" , "" , "90-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1892 , 5629 , 469762099 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(5198 , 1892 , 469774387 , "0-" , "" , "" , "90-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1932 , 1892 , 469782579 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1924 , 1892 , 469778483 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1940 , 1892 , 469786675 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1890 , 5629 , 469762098 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(5197 , 1890 , 469774386 , "0-" , "" , "" , "90-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1931 , 1890 , 469782578 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1923 , 1890 , 469778482 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1939 , 1890 , 469786674 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(5617 , 5251 , 469776988 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 3 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(5618 , 5617 , 469764700 , "0-" , "" , "" , "90-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// The 1898 and 1897 groups have three followers each and no "90-" row, unlike the 1892
			// and 1890 groups, which have four.
			s = new CUdoParameterTreeNode(1898 , 5617 , 469762105 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1938 , 1898 , 469782585 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1930 , 1898 , 469778489 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1946 , 1898 , 469786681 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1897 , 5617 , 469762104 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1937 , 1897 , 469782584 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1929 , 1897 , 469778488 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1945 , 1897 , 469786680 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoSeparatorTreeNode(5513 , 5251 , 206 , "" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// 5167 has ninth argument 1 and exactly one follower, 5641.
			s = new CUdoParameterTreeNode(5167 , 5251 , 486554117 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 1 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(5641 , 5167 , 486541829 , "0-" , "" , "" , "90-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// The second directory row. Its second argument is 5251, the first argument of the
			// other directory row, and it has the same four strings, "0-", "40-", "40-", "40-".
			s = new CUdoDirectoryTreeNode(5378 , 5251 , 1242 , "0-" , "40-" , "40-" , "40-" , new CStringLinkResolver("", m_database, true) , 9 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoSeparatorTreeNode(5523 , 5378 , 211 , "" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// In this method, 5841 is the second argument of seven rows (5171, 5367, 4041, 1831,
			// 1743, 4671, 6349), and its ninth argument is 7. Its third argument and those of most
			// of its followers lie in a different numeric range from the rows above; the 4671
			// group returns to the earlier range.
			s = new CUdoParameterTreeNode(5841 , 5378 , 50924803 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 7 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(5171 , 5841 , 50937091 , "0-" , "" , "" , "90-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// Second permission row, with the same shape as 6055: an empty fourth string and a
			// delegate in the last slot, bound to a different method of a_treeTable.
			s = new CUdoParameterTreeNode(5367 , 5841 , 50932995 , "" , "40-" , "" , "" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, 
	new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x04093551_GreaterOrEqual_1)); a_list.Add(s);
			s = new CUdoParameterTreeNode(4041 , 5841 , 50922840 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(4053 , 4041 , 50943320 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(4050 , 4041 , 50939224 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(4056 , 4041 , 50947416 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1831 , 5841 , 50922835 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1847 , 1831 , 50943315 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1844 , 1831 , 50939219 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1850 , 1831 , 50947411 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1743 , 5841 , 50922832 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(5180 , 1743 , 50935120 , "0-" , "" , "" , "90-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// The only row that fills two permission slots. The twelfth constructor argument gets
			// a delegate bound to one a_treeTable method, the fourteenth gets another, and null
			// sits between them; all four strings are empty.
			s = new CUdoParameterTreeNode(1752 , 1743 , 50931024 , "" , "" , "" , "" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, 
	new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionUserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10), null, 
	new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x03093550_GreaterOrEqual_1)); a_list.Add(s);
			s = new CUdoParameterTreeNode(1788 , 1743 , 50943312 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1779 , 1743 , 50939216 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(1797 , 1743 , 50947408 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// Group head with ninth argument 6 whose three followers use the same third-argument
			// range as the 6122 to 6124 groups.
			s = new CUdoParameterTreeNode(4671 , 5841 , 469762252 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 6 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(4679 , 4671 , 469782732 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(4677 , 4671 , 469778636 , "" , "40-" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			s = new CUdoParameterTreeNode(4681 , 4671 , 469786828 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 0 , m_database, null, null, null, null); a_list.Add(s);
			// Last row. Its ninth argument is 5, like the other group heads, but no row in this
			// method uses 6349 as its second argument. After this Add the method returns, leaving
			// the rows in a_list in the order written.
			s = new CUdoParameterTreeNode(6349 , 5841 , 50922793 , "0-" , "" , "" , "40-" , new CStringLinkResolver("", m_database, true) , 5 , m_database, null, null, null, null); a_list.Add(s);
		}
	}
}
