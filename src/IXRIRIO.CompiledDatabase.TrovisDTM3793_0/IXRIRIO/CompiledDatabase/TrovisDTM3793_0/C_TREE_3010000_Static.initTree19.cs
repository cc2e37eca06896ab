/*
 * Builds one fixed batch of tree nodes from literal data and appends each node to a_list as soon
 * as it is constructed, so a_list receives them in exactly the order written here. Three node
 * kinds are used: parameter, separator and directory nodes. All of them share one constructor
 * shape: a first number that differs for every node in this method, and a second number that
 * repeats the first number of an earlier directory node, or is 3300 or 775, which no node here has
 * as its first number. Then come a third value, four strings, a resolver, an integer, the database
 * and four optional permission delegates. Every permission delegate is bound to a_treeTable, and
 * nothing is read back or returned.
 */
#pragma warning disable

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using System.Windows.Forms;
using IXRIRIO;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public partial class C_TREE_3010000_Static
	{
		/// <summary>
		/// m_database reaches every node twice: once directly, and once inside that node's own new
		/// CStringLinkResolver. a_treeTable serves only as the target object of the permission
		/// delegates. In C#, creating a delegate from an instance method through a null reference
		/// throws NullReferenceException. A null a_treeTable would therefore fail at node 636,
		/// after the fourteen nodes before it had already been added to a_list.
		/// </summary>
		private static void initTree19(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
		{
			// s is only a holding slot. Each assignment points it at a new object, and the Add
			// that follows stores that object. Reassigning s on the next statement does not change
			// anything already stored in a_list.
			IXRIRIO.CoreDatabaseLogic.CBaseTreeNode s;
			// The first three nodes name 3300 as their second argument. 6247, created a few
			// statements down, is the directory that every later node here descends from. The
			// CStringLinkResolver arguments are identical for every node in the method, and a
			// separate resolver instance is built for each node.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4495, 3300, 0x1f000012, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Separator nodes take a small decimal third value (225 here), where parameter nodes
			// take a hexadecimal one. Like parameters, separators pass 0 in the integer slot
			// before m_database.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(5647, 3300, 225, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Across the method, each of the four strings is one of three forms: empty, a number
			// followed by a dash such as "10-", or a pair such as "20-40". Node 4491 sets only the
			// second and fourth strings.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4491, 3300, 0x1f000150, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directory 6247 names 775 as its second argument and later becomes the second
			// argument of four directories: 601, 1491, 3670 and 5963. Every directory node in this
			// method passes a nonzero integer before m_database (4 here), while every parameter
			// and separator node passes 0.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(6247, 775, 1259, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 4, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directory 601 gathers the largest group in the method: 28 nodes, from 5589 through
			// 654, all name 601 as their second argument and are added directly after it. It
			// passes 29 in its integer slot.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(601, 6247, 1012, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 29, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Nodes 5589 and 5590 use third values 0x09030200 and 0x09030201. All nodes under 601
			// share the 0x0903 prefix, but they are not listed in numeric order of their third
			// values. The order of these statements, not the numbers, decides the sequence in
			// which they reach a_list.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5589, 601, 0x09030200, "", "20-", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5590, 601, 0x09030201, "", "20-", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 632 sets only the first string ("0-") and the fourth ("20-"). Many parameter
			// nodes in this method repeat this shape.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(632, 601, 0x09030001, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Separators 655 and 656 carry third values 112 and 113 and set only their fourth
			// string. In the add order they sit between runs of 601's parameter nodes.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(655, 601, 112, "", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(634, 601, 0x09030010, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 637 uses "0-", "20-", "90-", "90-". Nodes 640 and 644 below use other mixes of
			// "20-" and "90-", so each string position is set independently of the others.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(637, 601, 0x09030021, "0-", "20-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 5591 is the only node in this method whose four strings all hold the pair form,
			// each "20-40".
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5591, 601, 0x09030301, "20-40", "20-40", "20-40", "20-40", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 5588 leaves the first three strings empty and sets only the fourth.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5588, 601, 0x09030300, "", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 639 carries 0x09030030. That is the value written inside the names
			// getPermissionPID_0x09030030_Not__0, getPermissionPID_0x09030030_Equals_5 and
			// getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5, which the following
			// nodes bind. 639 is added before all of them, in the same directory 601.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(639, 601, 0x09030030, "0-", "20-", "20-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// From here on, some nodes pass delegates in the last four slots. Each delegate is a
			// TTreePermissionDelegate bound to a method of a_treeTable, so invoking it calls that
			// method on that exact object. Throughout this method, every slot that receives a
			// delegate has an empty string in the matching one of the four string positions. Node
			// 636, for example, has delegates in slots two to four and strings "0-", "", "", "".
			// Its first delegate slot stays null, matching its nonempty first string.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(636, 601, 0x09030020, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0));
			a_list.Add(s);
			
			// Node 635 binds the same method as 636, but only in the fourth slot. Its second and
			// third strings are also empty yet receive no delegate, so an empty string does not
			// always come paired with a delegate.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(635, 601, 0x09030011, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Not__0));
			a_list.Add(s);
			
			// Node 638 follows the shape of 636 but binds getPermissionPID_0x09030030_Equals_5 in
			// slots two to four. A separate delegate object is created for each slot, even though
			// all three point at the same method of the same a_treeTable.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(638, 601, 0x09030022, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Equals_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Equals_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Equals_5));
			a_list.Add(s);
			
			// Separator 656 is added between the delegate-bearing nodes 636 to 638 and the group
			// that begins with node 640.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(656, 601, 113, "", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 640 carries 0x09030031, the value written in the getPermissionPID_0x09030031_
			// method names that nodes 645 to 653 bind. Like 639, it has no delegates of its own
			// and is added before the nodes whose method names cite it.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(640, 601, 0x09030031, "0-", "90-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Nodes 641, 642 and 643 each bind
			// getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5 in slots two to
			// four, with third values 0x09030040, 0x09030041 and 0x09030050. Their second to
			// fourth strings are empty to match.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(641, 601, 0x09030040, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(642, 601, 0x09030041, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(643, 601, 0x09030050, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5));
			a_list.Add(s);
			
			// Node 644 has no delegates and sets all four strings ("0-", "90-", "90-", "20-"). It
			// sits between the two delegate-bearing runs.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(644, 601, 0x09030051, "0-", "90-", "90-", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Nodes 645 through 653 step through third values 0x09030052 to 0x0903005a, and the
			// bound method names step with them: Greater_1 for 645 up to Greater_9 for 653. For
			// 645 to 648, slots two and three bind the _UserLevel_GreaterOrEqual_90 variant and
			// slot four binds the _UserLevel_GreaterOrEqual_20 variant. A node added to this run
			// needs both a step number and a variant chosen for each slot.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(645, 601, 0x09030052, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_20));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(646, 601, 0x09030053, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_20));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(647, 601, 0x09030054, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_20));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(648, 601, 0x09030055, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_20));
			a_list.Add(s);
			
			// Node 649 is the first in the run whose fourth slot binds the same _90 method as its
			// second and third slots. Nodes 650 to 653 keep that shape.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(649, 601, 0x09030056, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(650, 601, 0x09030057, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(651, 601, 0x09030058, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(652, 601, 0x09030059, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(653, 601, 0x0903005a, "0-", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90));
			a_list.Add(s);
			
			// Node 654 is the last node under 601. Like 632, it sets only the first and fourth
			// strings.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(654, 601, 0x09030100, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directory 1491 is the second directory under 6247. It holds one parameter node,
			// 5772, and three directories, 1492, 1493 and 1494, which share one layout.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1491, 6247, 1075, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 4, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 5772's third value, 0x08020108, has a different prefix from the 0x0c0 values
			// used in the three directories that follow. It sets only the second and fourth
			// strings.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5772, 1491, 0x08020108, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directories 1492, 1493 and 1494 each hold eleven nodes in the same pattern: four
			// parameters with "0-" and "20-", one with "90-", a separator, a parameter whose third
			// value ends in 0100, and four guarded parameters ending in 0101 to 0104. Their third
			// values differ only in the second byte: 0x0c02 here, 0x0c01 in 1493 and 0x0c00 in
			// 1494.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1492, 1491, 1076, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1538, 1492, 0x0c020010, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1539, 1492, 0x0c020011, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1540, 1492, 0x0c020012, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1541, 1492, 0x0c020013, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1542, 1492, 0x0c020020, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Separator 1543 passes 0 as its third value and sets its fourth string to "10-". The
			// matching separators 1524 and 1502 in the sibling directories use "40-".
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(1543, 1492, 0, "", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 1561 carries 0x0c020100, the value written in the names
			// getPermissionPID_0x0c020100_Equals_2 through _Equals_5 that the next four nodes
			// bind. It sets only the third and fourth strings, both "10-".
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1561, 1492, 0x0c020100, "", "", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Nodes 1562 to 1565 each bind one method, only in the fourth slot, and the number in
			// the method name rises by one per node: 0x0c020101 gets Equals_2, and 0x0c020104 gets
			// Equals_5. Their fourth string is empty to match, while the third string "10-" stays
			// set and its delegate slot stays null.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1562, 1492, 0x0c020101, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c020100_Equals_2));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1563, 1492, 0x0c020102, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c020100_Equals_3));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1564, 1492, 0x0c020103, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c020100_Equals_4));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1565, 1492, 0x0c020104, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c020100_Equals_5));
			a_list.Add(s);
			
			// Directory 1493 repeats 1492's layout with 0x0c01 third values. Its guarded nodes
			// 1557 to 1560 bind the getPermissionPID_0x0c010100_ methods, whose names cite node
			// 1556 in the same directory.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1493, 1491, 1077, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1519, 1493, 0x0c010010, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1520, 1493, 0x0c010011, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1521, 1493, 0x0c010012, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1522, 1493, 0x0c010013, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1523, 1493, 0x0c010020, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Separator 1524 passes 0 as its third value and "40-" as its fourth string, as 1502
			// does in directory 1494.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(1524, 1493, 0, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1556, 1493, 0x0c010100, "", "", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1557, 1493, 0x0c010101, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c010100_Equals_2));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1558, 1493, 0x0c010102, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c010100_Equals_3));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1559, 1493, 0x0c010103, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c010100_Equals_4));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1560, 1493, 0x0c010104, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c010100_Equals_5));
			a_list.Add(s);
			
			// Directory 1494 is the third copy of the layout, with 0x0c00 third values. Its
			// guarded nodes 1567 to 1570 bind getPermissionPID_0x0c000100_Equals_2 through
			// _Equals_5, whose names cite node 1566.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(1494, 1491, 1078, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 11, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1497, 1494, 0x0c000010, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1498, 1494, 0x0c000011, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1499, 1494, 0x0c000012, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1500, 1494, 0x0c000013, "0-", "", "", "20-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1501, 1494, 0x0c000020, "0-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(1502, 1494, 0, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1566, 1494, 0x0c000100, "", "", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1567, 1494, 0x0c000101, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c000100_Equals_2));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1568, 1494, 0x0c000102, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c000100_Equals_3));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1569, 1494, 0x0c000103, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c000100_Equals_4));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1570, 1494, 0x0c000104, "", "", "10-", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x0c000100_Equals_5));
			a_list.Add(s);
			
			// Directory 3670 is the third directory under 6247 and passes 5 in its integer slot.
			// Four nodes name it as their second argument: parameter 6253, directories 4517 and
			// 4518, and parameter 3671.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(3670, 6247, 1188, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 5, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 6253 sets all four strings to "40-".
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6253, 3670, 0x0c200007, "0-", "40-", "40-", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directories 4517 and 4518 are built as a pair with four nodes each. Each holds a
			// parameter with a 0x0c20000 third value and "90-" strings, two parameters with the
			// shared third values 0x0901250c and 0x09012204, and a parameter whose first and
			// fourth strings are "90-". Because third values repeat across the method, 4520 and
			// 4521 differ only in their first and second arguments, and so do 4611 and 4612.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(4517, 3670, 1222, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 7, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3998, 4517, 0x0c200003, "0-", "90-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4520, 4517, 0x0901250c, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4611, 4517, 0x09012204, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 6372 sets its first string to "90-" and leaves the second and third empty, with
			// no delegates. Its counterpart 6370 in 4518 has the same shape with third value
			// 0x0c200008.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6372, 4517, 0x0c200009, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directory 4518 mirrors 4517, with third value 1223 in place of 1222 and the same
			// integer 7.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(4518, 3670, 1223, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 7, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3999, 4518, 0x0c200004, "0-", "90-", "90-", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4521, 4518, 0x0901250c, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4612, 4518, 0x09012204, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6370, 4518, 0x0c200008, "90-", "", "", "90-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 3671 names 3670 directly as its second argument but is added only after both
			// subdirectories and all their nodes. The add order is therefore not grouped by second
			// argument.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3671, 3670, 0x0c200000, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directory 5963 is the only directory here with all four strings empty and all four
			// slots bound, each to
			// getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10. It passes 30
			// in its integer slot. Of the nodes added under it through 6000, only 1070144271 binds
			// delegates.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(5963, 6247, 1253, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 30, m_database, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10), new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);
			
			// Nodes 5964 and 5965 set only the second and fourth strings, "10-" in each.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5964, 5963, 0x0c140001, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5965, 5963, 0x0c140002, "", "10-", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 1070144271 binds 5963's method in the first and fourth slots only. All four of
			// its strings are empty, so its second and third positions hold neither a string nor a
			// delegate.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1070144271, 5963, 0x0c140006, "", "", "", "", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10), null, null, new IXRIRIO.CoreDatabaseLogic.CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10));
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6004, 5963, 0x0c140003, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Nodes 6236 and 6003 are the only nodes in this method whose fourth string is "0-".
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6236, 5963, 0x0c14010d, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Directories 6019 and 6006 both sit under 5963, passing 2 and 1 in their integer
			// slots. Each contains a parameter with third value 0x0c140151 (6029 and 6014),
			// another case where third values repeat.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(6019, 5963, 1256, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 2, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6028, 6019, 0x0c140152, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6029, 6019, 0x0c140151, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode(6006, 5963, 1255, "0-", "10-", "10-", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 1, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6014, 6006, 0x0c140151, "0-", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Separator 6005 is added after directory 6006 and its child 6014. In the add order it
			// follows that nested content and precedes the remaining parameters under 5963.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoSeparatorTreeNode(6005, 5963, 0, "", "", "", "40-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6003, 5963, 0x0c140004, "0-", "", "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6002, 5963, 0x0c140050, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6001, 5963, 0x0c140051, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
			
			// Node 6000 is the last node added. For 6002, 6001 and 6000 the first arguments run
			// downward while the third values run upward, 0x0c140050 to 0x0c140052, so neither
			// number follows the add order here.
			s = new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6000, 5963, 0x0c140052, "0-", "", "", "10-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true), 0, m_database, null, null, null, null);
			a_list.Add(s);
		}
	}
}

#pragma warning restore
