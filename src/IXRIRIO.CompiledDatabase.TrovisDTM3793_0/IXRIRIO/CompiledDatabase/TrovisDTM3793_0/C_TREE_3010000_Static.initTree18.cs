using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        private static void initTree18(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable)
        {
               // Each block creates one node and appends it to a_list, and s is reused for the
               // next one. A node's Parent ID must equal the Node ID of its parent, so renumbering
               // a node means updating the Parent ID of every child. For example, 5575 through
               // 2100434559 all name 5579 as their parent.
               IXRIRIO.CoreDatabaseLogic.CBaseTreeNode s = new CUdoParameterTreeNode(
					(int)5579,			//Node ID
					(int)5635,			//Parent ID
					469762207,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					6,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // The delegate's PID 0x1c00009f is this entry's parent PID in hex: 0x1C000000 + 0x9F
              // = 469762207, the PID of node 5579. So visibility depends on the value shown in the
              // parent entry being at least 1, and on the user level being at least 40. Changing
              // node 5579's PID without changing this delegate would break that link.
              s = new CUdoParameterTreeNode(
					(int)5575,			//Node ID
					(int)5579,			//Parent ID
					469770399,			//PID
					"",       //Read Permission
					"40-",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c00009f_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40));
				a_list.Add(s);
	
              // Siblings under 5579 alternate between plain read "0-" and SLM-only read "40-".
              // Read and write rules are strings: a trailing dash means that level and above, and
              // a comma list names the exact levels.
              s = new CUdoParameterTreeNode(
					(int)5581,			//Node ID
					(int)5579,			//Parent ID
					469782687,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5583,			//Node ID
					(int)5579,			//Parent ID
					469778591,			//PID
					"",       //Read Permission
					"40-",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5585,			//Node ID
					(int)5579,			//Parent ID
					469786783,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // This Node ID is far outside the small sequential range used by its siblings. It is
              // still cast to uint like the others, so it must stay within uint range and be
              // unique.
              s = new CUdoParameterTreeNode(
					(int)2100434559,			//Node ID
					(int)5579,			//Parent ID
					469790879,			//PID
					"",       //Read Permission
					"40-",       //SLM Read Permission
					"40-",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // This block repeats the 5579 group's pattern under parent 5251, with PIDs shifted
              // by 0x38. For example, 469762263 - 469762207 = 56. Edits to one group's permissions
              // may need matching edits here.
              s = new CUdoParameterTreeNode(
					(int)6261,			//Node ID
					(int)5251,			//Parent ID
					469762263,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					6,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // 0x1c0000d7 = 469762048 + 215 = 469762263, the PID of parent node 6261. Unlike the
              // 5575 entry, this condition has no user-level term, so any level passes once that
              // value is at least 1.
              s = new CUdoParameterTreeNode(
					(int)6262,			//Node ID
					(int)6261,			//Parent ID
					469770455,			//PID
					"",       //Read Permission
					"40-",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1c0000d7_GreaterOrEqual_1));
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6264,			//Node ID
					(int)6261,			//Parent ID
					469782743,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6373,			//Node ID
					(int)6261,			//Parent ID
					469778647,			//PID
					"",       //Read Permission
					"40-",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6265,			//Node ID
					(int)6261,			//Parent ID
					469786839,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6267,			//Node ID
					(int)6261,			//Parent ID
					469790935,			//PID
					"",       //Read Permission
					"40-",       //SLM Read Permission
					"40-",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // This folder carries MaxLength 7. In this section, nonzero MaxLength appears on
              // folders and on entries that have children, while leaves use 0.
              s = new CUdoDirectoryTreeNode(
					(int)1045,			//Node ID
					(int)3300,			//Parent ID
					1026,			//PID
					"0-",       //Read Permission
					"10-",       //SLM Read Permission
					"10-",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					7,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5790,			//Node ID
					(int)1045,			//Parent ID
					134349074,			//PID
					"",       //Read Permission
					"10-",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // These five entries use consecutive PIDs 134479872, 134479873, 134479888, 134479889
              // and 134479890. They differ only in PID and all require level 90 for SLM write.
              s = new CUdoParameterTreeNode(
					(int)5917,			//Node ID
					(int)1045,			//Parent ID
					134479872,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5918,			//Node ID
					(int)1045,			//Parent ID
					134479873,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5955,			//Node ID
					(int)1045,			//Parent ID
					134479888,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5956,			//Node ID
					(int)1045,			//Parent ID
					134479889,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6254,			//Node ID
					(int)1045,			//Parent ID
					134479890,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // PID 136053584 is also given to node 4508 under 3300, so a PID alone does not
              // identify a single entry in this list.
              s = new CUdoParameterTreeNode(
					(int)5961,			//Node ID
					(int)1045,			//Parent ID
					136053584,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // Separators use small PIDs such as 245 and 248, or 0, and are given only an SLM
              // write rule.
              s = new CUdoSeparatorTreeNode(
					(int)6057,			//Node ID
					(int)3300,			//Parent ID
					245,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // 335544320 = 0x14000000. This entry's value is the one tested by the
              // getPermissionPID_0x14000000 delegates on the entries that follow. Its write rules
              // are "0-", so any level may change it.
              s = new CUdoParameterTreeNode(
					(int)5450,			//Node ID
					(int)3300,			//Parent ID
					335544320,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"0-",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // This entry and the next two have no static write rules and take their permission
              // only from the delegate, which requires the value of node 5450 to equal 1.
              s = new CUdoParameterTreeNode(
					(int)6094,			//Node ID
					(int)3300,			//Parent ID
					335544360,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_V1));
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6095,			//Node ID
					(int)3300,			//Parent ID
					335544361,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_V1));
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6096,			//Node ID
					(int)3300,			//Parent ID
					335544362,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_V1));
				a_list.Add(s);
	
              // These five entries are gated on the value of node 5450 equaling 1 and the user
              // level being at least 10.
              s = new CUdoParameterTreeNode(
					(int)6163,			//Node ID
					(int)3300,			//Parent ID
					520093979,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10));
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6164,			//Node ID
					(int)3300,			//Parent ID
					520093976,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10));
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6162,			//Node ID
					(int)3300,			//Parent ID
					520093978,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10));
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6165,			//Node ID
					(int)3300,			//Parent ID
					520093975,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10));
				a_list.Add(s);
	
              // Here the SLM read and write rules are explicit level lists without 0. The delegate
              // is still passed as the last argument, as it is on its four siblings.
              s = new CUdoParameterTreeNode(
					(int)6167,			//Node ID
					(int)3300,			//Parent ID
					520093977,			//PID
					"0-",       //Read Permission
					"10,20,30,35,40,90",       //SLM Read Permission
					"10,20,30,35,40,90",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					null,
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10));
				a_list.Add(s);
	
              // This folder has MaxLength 18. Its read rule is "0-", while its SLM read and write
              // rules require level 90 and its SLM write rule requires level 40. Its children all
              // take "0-" read and "40-" SLM write.
              s = new CUdoDirectoryTreeNode(
					(int)4,			//Node ID
					(int)3300,			//Parent ID
					2,			//PID
					"0-",       //Read Permission
					"90-",       //SLM Read Permission
					"90-",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					18,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5462,			//Node ID
					(int)4,			//Parent ID
					335544321,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5457,			//Node ID
					(int)4,			//Parent ID
					335544353,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5461,			//Node ID
					(int)4,			//Parent ID
					335544322,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5455,			//Node ID
					(int)4,			//Parent ID
					335544355,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6093,			//Node ID
					(int)4,			//Parent ID
					335544357,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5460,			//Node ID
					(int)4,			//Parent ID
					335544323,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5459,			//Node ID
					(int)4,			//Parent ID
					335544324,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5451,			//Node ID
					(int)4,			//Parent ID
					335544359,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)6159,			//Node ID
					(int)4,			//Parent ID
					248,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6174,			//Node ID
					(int)4,			//Parent ID
					520094224,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6160,			//Node ID
					(int)4,			//Parent ID
					520093973,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6161,			//Node ID
					(int)4,			//Parent ID
					520093974,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // This separator has PID 0, as does the separator 79731469 under 6158. The PID here
              // does not have to point to a parameter.
              s = new CUdoSeparatorTreeNode(
					(int)5463,			//Node ID
					(int)4,			//Parent ID
					0,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5458,			//Node ID
					(int)4,			//Parent ID
					335544352,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5456,			//Node ID
					(int)4,			//Parent ID
					335544354,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5454,			//Node ID
					(int)4,			//Parent ID
					335544356,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)5452,			//Node ID
					(int)4,			//Parent ID
					335544358,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)5648,			//Node ID
					(int)3300,			//Parent ID
					226,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4470,			//Node ID
					(int)3300,			//Parent ID
					520093848,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4472,			//Node ID
					(int)3300,			//Parent ID
					520093703,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4471,			//Node ID
					(int)3300,			//Parent ID
					520094223,			//PID
					"0-",       //Read Permission
					"10-",       //SLM Read Permission
					"10-",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // 0x1f00020f = 520093696 + 527 = 520094223, the PID of node 4471 added just before.
              // Three delegates are passed here instead of one. The first two require that value
              // to equal 3 and the level to be at least 10. The third requires that value to equal
              // 3 and the level to be either exactly 10 or at least 20.
              s = new CUdoParameterTreeNode(
					(int)4473,			//Node ID
					(int)3300,			//Parent ID
					520093702,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_GreaterOrEqual_10),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_GreaterOrEqual_10),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
				a_list.Add(s);
	
              // Same three-delegate pattern with the selector value 1. The first two delegates
              // require level 20 or higher, not 10 as on node 4473.
              s = new CUdoParameterTreeNode(
					(int)4476,			//Node ID
					(int)3300,			//Parent ID
					520093706,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_GreaterOrEqual_20),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_GreaterOrEqual_20),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
				a_list.Add(s);
	
              // Selector value 0 on node 4471. Each of the four entries 4473 to 4476 matches a
              // different value (3, 1, 0, 2), so at most one of them satisfies its conditions for
              // a given value.
              s = new CUdoParameterTreeNode(
					(int)4475,			//Node ID
					(int)3300,			//Parent ID
					520093705,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_GreaterOrEqual_20),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_GreaterOrEqual_20),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4474,			//Node ID
					(int)3300,			//Parent ID
					520093704,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database,		//Database
					null,
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_GreaterOrEqual_20),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_GreaterOrEqual_20),
					new CBaseTreeNode.TTreePermissionDelegate(a_treeTable.getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20));
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)5649,			//Node ID
					(int)3300,			//Parent ID
					227,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4477,			//Node ID
					(int)3300,			//Parent ID
					520093696,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // These rules list level 0 explicitly along with the higher levels, unlike the "0-"
              // range form.
              s = new CUdoParameterTreeNode(
					(int)4478,			//Node ID
					(int)3300,			//Parent ID
					520093697,			//PID
					"0-",       //Read Permission
					"0,10,20,30,35,40,90",       //SLM Read Permission
					"0,10,20,30,35,40,90",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)5650,			//Node ID
					(int)3300,			//Parent ID
					228,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4480,			//Node ID
					(int)3300,			//Parent ID
					520093841,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4481,			//Node ID
					(int)3300,			//Parent ID
					520093808,			//PID
					"0-",       //Read Permission
					"0,10,20,30,35,40,90",       //SLM Read Permission
					"0,10,20,30,35,40,90",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)6366,			//Node ID
					(int)3300,			//Parent ID
					192,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // "0-5" is a closed range of levels from 0 to 5. PIDs 520093953 and 520093954
              // reappear on nodes 4483 and 4484 under 6158.
              s = new CUdoParameterTreeNode(
					(int)6362,			//Node ID
					(int)3300,			//Parent ID
					520093953,			//PID
					"0-5",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-5",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)6361,			//Node ID
					(int)3300,			//Parent ID
					520093954,			//PID
					"0-5",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-5",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoDirectoryTreeNode(
					(int)6158,			//Node ID
					(int)3300,			//Parent ID
					1258,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					13,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4482,			//Node ID
					(int)6158,			//Parent ID
					520093952,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // This entry has MaxLength 1 and is itself the parent of node 4485. Entries 4483,
              // 4487 and 4488 follow the same parent-of-one-child shape.
              s = new CUdoParameterTreeNode(
					(int)4484,			//Node ID
					(int)6158,			//Parent ID
					520093954,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					1,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4485,			//Node ID
					(int)4484,			//Parent ID
					520093969,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4483,			//Node ID
					(int)6158,			//Parent ID
					520093953,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					1,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4486,			//Node ID
					(int)4483,			//Parent ID
					520093968,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4487,			//Node ID
					(int)6158,			//Parent ID
					520093955,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					1,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4490,			//Node ID
					(int)4487,			//Parent ID
					520093971,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4488,			//Node ID
					(int)6158,			//Parent ID
					520093956,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					1,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4489,			//Node ID
					(int)4488,			//Parent ID
					520093970,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)79731469,			//Node ID
					(int)6158,			//Parent ID
					0,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // These seven entries use large Node IDs with consecutive PIDs 520093936 to
              // 520093942. Each must stay unique within uint range.
              s = new CUdoParameterTreeNode(
					(int)2083012687,			//Node ID
					(int)6158,			//Parent ID
					520093936,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"20-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)1663856650,			//Node ID
					(int)6158,			//Parent ID
					520093937,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"20-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)1200088084,			//Node ID
					(int)6158,			//Parent ID
					520093938,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"20-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)1738731729,			//Node ID
					(int)6158,			//Parent ID
					520093939,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"20-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)1670947583,			//Node ID
					(int)6158,			//Parent ID
					520093940,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"20-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)1858219337,			//Node ID
					(int)6158,			//Parent ID
					520093941,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"20-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)1207179017,			//Node ID
					(int)6158,			//Parent ID
					520093942,			//PID
					"0-",       //Read Permission
					"20-",       //SLM Read Permission
					"20-",       //Write Permission
					"20-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)5644,			//Node ID
					(int)3300,			//Parent ID
					222,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4508,			//Node ID
					(int)3300,			//Parent ID
					136053584,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              // Read requires level 90 here, so lower levels cannot see this entry at all. Nodes
              // 4565 and 4570 are also restricted to level 90.
              s = new CUdoParameterTreeNode(
					(int)4507,			//Node ID
					(int)3300,			//Parent ID
					136053585,			//PID
					"90-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4498,			//Node ID
					(int)3300,			//Parent ID
					520093698,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4499,			//Node ID
					(int)3300,			//Parent ID
					520093701,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4500,			//Node ID
					(int)3300,			//Parent ID
					520093699,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4501,			//Node ID
					(int)3300,			//Parent ID
					520093700,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"10-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)5645,			//Node ID
					(int)3300,			//Parent ID
					223,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)3650,			//Node ID
					(int)3300,			//Parent ID
					151060597,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)3649,			//Node ID
					(int)3300,			//Parent ID
					151060596,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"0-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4493,			//Node ID
					(int)3300,			//Parent ID
					520093842,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4494,			//Node ID
					(int)3300,			//Parent ID
					520093843,			//PID
					"0-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4565,			//Node ID
					(int)3300,			//Parent ID
					520093846,			//PID
					"90-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4570,			//Node ID
					(int)3300,			//Parent ID
					520093847,			//PID
					"90-",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"90-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoSeparatorTreeNode(
					(int)5646,			//Node ID
					(int)3300,			//Parent ID
					224,			//PID
					"",       //Read Permission
					"",       //SLM Read Permission
					"",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4492,			//Node ID
					(int)3300,			//Parent ID
					520094034,			//PID
					"0-",       //Read Permission
					"40-",       //SLM Read Permission
					"40-",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
	
              s = new CUdoParameterTreeNode(
					(int)4503,			//Node ID
					(int)3300,			//Parent ID
					520093802,			//PID
					"0-",       //Read Permission
					"40-",       //SLM Read Permission
					"40-",       //Write Permission
					"40-",       //SLM Write Permission
					new CStringLinkResolver("", m_database, true),		//Text
					0,			//MaxLength
					m_database);		//Database
				a_list.Add(s);
		
		}
	}
}
