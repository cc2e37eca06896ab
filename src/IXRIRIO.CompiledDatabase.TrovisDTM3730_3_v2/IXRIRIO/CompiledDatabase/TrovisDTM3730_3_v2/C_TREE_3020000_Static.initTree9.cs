/*
 * Builds one batch of tree nodes for table C_TREE_3020000 and appends them, in a fixed statement
 * order, to the caller's a_list through 100 Add calls. Each node gets its own id, a parent id, a
 * numeric value, four short strings, a fresh CStringLinkResolver over m_database, an int and
 * m_database itself, and is added right after it is constructed. Parents and children are tied
 * together only by matching id numbers, and every parent built in this method is added before its
 * children. The only use of a_treeTable is to supply one getPermissionPID member to each of the
 * eight *_Hide nodes; every other node passes null in that last slot.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
//---AutoUsingEnd---

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  /// <summary>
  /// Sammle alle Nodes die in den TREE Tabellen vorkommen und fuege sie den
  /// a_list hinzu.
  /// </summary>
  public partial class C_TREE_3020000_Static
  {
    //---SECTION_START(3392, #Constructor)---
    //---SECTION_END---

    //---SECTION_START(3393, #Destructor)---
    //---SECTION_END---

    /// <summary>
    /// Fuege alle Nodes fuer diese Tabelle
    /// zur Liste hinzu
    /// </summary>
    private static void initTree9(	CoreDatabaseLogic.CBaseDatabase m_database, 
																	CoreDatabaseLogic.CListDict<CoreObjects.IBaseTreeNode> a_list, 
																	C_TREE_3020000 a_treeTable)
    {
      // One variable is reused for every node. Each Add stores the reference s holds at that
      // moment, so assigning the next node to s leaves the nodes already in a_list unchanged. The
      // CBaseTreeNode type lets parameter, separator and directory nodes all be assigned to it.
      CoreDatabaseLogic.CBaseTreeNode s;

      //---Node winCenter---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5235,
																												1110, // parent
																												469774344, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // Node 5235 goes in first. Nothing in this method catches exceptions, so if a later
      // constructor or Add throws, this node and every node added before the failure stay in
      // a_list.
      a_list.Add(s);

      //---Node Hide viewing window---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1111/*WindowHide*/,
																												1110, // parent
																												469770248, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c000008_GreaterOrEqual_1 );
      // 1111 is the first node that reads a_treeTable: its
      // getPermissionPID_0x1c000008_GreaterOrEqual_1 member goes in the last slot instead of null.
      // 5235 is already in a_list by then. The strings "", "40-", "", "" used here recur on every
      // *_Hide node in this method.
      a_list.Add(s);

      //---Node Show viewing window---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1116/*WindowShow*/,
																												1110, // parent
																												469782536, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1116 is a sibling of 1111 under parent 1110. Label comments repeat across this method, but
      // no two nodes built here share an id, so an added node needs an id distinct from all of
      // these.
      a_list.Add(s);

      //---Node Close window---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1115/*WindowClose*/,
																												1110, // parent
																												469778440, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // WindowClose uses the "", "40-", "", "40-" strings that the *_AbsoluteValue nodes of the Io
      // groups below also use. WindowShow and WindowFullScreen use "0-", "", "", "40-" instead.
      a_list.Add(s);

      //---Node Full screen---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1117/*WindowFullScreen*/,
																												1110, // parent
																												469786632, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1117 closes the group under 1110. That group has five nodes, all of them pass 0 in the int
      // slot, and only 1111 carries a permission member.
      a_list.Add(s);

      //---Node winIoSliders---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1407427465,
																												5541, // parent
																												469762083, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // winIoSliders starts a new group under parent 5541. Like every parameter group head under
      // 5541 and 5248 here, it passes 5 in the int slot after the resolver, where the leaf nodes
      // pass 0.
      a_list.Add(s);

      //---Node pidIoCurrentTargetPosition---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2027769859,
																												1407427465, // parent
																												469774371, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 2027769859 names 1407427465 as its parent, which is the id of the winIoSliders node added
      // just above. Its strings end in "90-", the pattern most first children of a group use in
      // this method.
      a_list.Add(s);

      //---Node Show/hide current target position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1285556088/*IoCurrentTargetPosition_Hide*/,
																												1407427465, // parent
																												469770275, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c000023_GreaterOrEqual_1 );
      // This *_Hide node takes the 0x1c000023 permission member of a_treeTable. Each Hide node in
      // this method uses a different member of that family, so the member has to match the group
      // being changed.
      a_list.Add(s);

      //---Node Position mode---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	69564523/*IoCurrentTargetPosition_Absolute*/,
																												1407427465, // parent
																												469782563, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The _Absolute node uses "0-", "", "", "40-", the same strings as its group head.
      a_list.Add(s);

      //---Node Position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	181693935/*IoCurrentTargetPosition_AbsoluteValue*/,
																												1407427465, // parent
																												469778467, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // In the Io groups the _AbsoluteValue node takes "", "40-", "", "40-". The ISP groups
      // further down swap this pattern onto their _Multiplier node.
      a_list.Add(s);

      //---Node Position step---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	684615652/*IoCurrentTargetPosition_StepSize*/,
																												1407427465, // parent
																												469786659, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The five children shown here are an unsuffixed first node, _Hide, _Absolute,
      // _AbsoluteValue and _StepSize. That layout repeats under 1186, 1318, 2966, 2763, 6273 and
      // 3172, each group with its own ids and its own Hide permission member.
      a_list.Add(s);

      //---Node pidIoZLength2---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1186,
																												5541, // parent
																												469762067, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 1186 is a second group head under 5541 and passes 5 in the int slot. Small ids like this
      // one and large ones like 1407427465 are passed the same way, as plain int ids.
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5237,
																												1186, // parent
																												469774355, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5237 names 1186 as parent and uses the "90-" first-child strings.
      a_list.Add(s);

      //---Node Show/hide length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1187/*IoZLength2_Hide*/,
																												1186, // parent
																												469770259, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c000013_GreaterOrEqual_1 );
      // This Hide node takes the 0x1c000013 permission member.
      a_list.Add(s);

      //---Node Length deviation---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1192/*IoZLength2_Absolute*/,
																												1186, // parent
																												469782547, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // Ids inside a group are not in ascending order. For example, 1192 is added before 1191, so
      // the order in a_list follows the statements and not the ids.
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1191/*IoZLength2_AbsoluteValue*/,
																												1186, // parent
																												469778451, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The label "Length" repeats the one on 5237. The two nodes differ by id (1191 versus 5237)
      // and by their strings ("", "40-", "", "40-" versus "0-", "", "", "90-").
      a_list.Add(s);

      //---Node Length deviation step---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1193/*IoZLength2_StepSize*/,
																												1186, // parent
																												469786643, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1193 ends the 1186 group with the usual "0-", "", "", "40-" step-size strings.
      a_list.Add(s);

      //---Node Z-EK position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1318,
																												5541, // parent
																												469762068, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 1318 is the third parameter group head under 5541, again with int 5.
      a_list.Add(s);

      //---Node ZEK Position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5239,
																												1318, // parent
																												469774356, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5239 is the first child of 1318. Its id lies next to 5238, the Hide node that follows, not
      // next to the 13xx ids of its siblings.
      a_list.Add(s);

      //---Node Show/hide---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5238/*IoZEK_Hide*/,
																												1318, // parent
																												469770260, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c000014_GreaterOrEqual_1 );
      // The Hide node for 1318 takes the 0x1c000014 permission member.
      a_list.Add(s);

      //---Node Position deviation---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1323/*IoZEK_Absolute*/,
																												1318, // parent
																												469782548, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1323 is added before 1322, the same out-of-order id pattern as in the 1186 group.
      a_list.Add(s);

      //---Node Position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1322/*IoZEK_AbsoluteValue*/,
																												1318, // parent
																												469778452, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The label "Position" also appears on 181693935 in the winIoSliders group. Only the parent
      // id, 1318 here, tells the two apart.
      a_list.Add(s);

      //---Node Position step---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1324/*IoZEK_StepSize*/,
																												1318, // parent
																												469786644, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1324 closes the 1318 group.
      a_list.Add(s);

      //---Node M-EK position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2966,
																												5541, // parent
																												469762073, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 2966 is the fourth parameter group head under 5541, with int 5.
      a_list.Add(s);

      //---Node MEK Position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5241,
																												2966, // parent
																												469774361, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5241 is the first child of 2966 and uses the "90-" ending.
      a_list.Add(s);

      //---Node Show/hide---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2967/*IoMEK_Hide*/,
																												2966, // parent
																												469770265, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c000019_GreaterOrEqual_1 );
      // The Hide node for 2966 takes the 0x1c000019 permission member.
      a_list.Add(s);

      //---Node Position deviation---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2970/*IoMEK_Absolute*/,
																												2966, // parent
																												469782553, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 2970 is added before 2969, following the layout order rather than the ids.
      a_list.Add(s);

      //---Node Position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2969/*IoMEK_AbsoluteValue*/,
																												2966, // parent
																												469778457, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The "Position" label repeats here too; parent 2966 and id 2969 identify this node.
      a_list.Add(s);

      //---Node Position step---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2971/*IoMEK_StepSize*/,
																												2966, // parent
																												469786649, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 2971 closes the 2966 group.
      a_list.Add(s);

      //---Node pidIoZLength1---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2763,
																												5541, // parent
																												469762072, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 2763 is the fifth parameter group head under 5541, with int 5.
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5240,
																												2763, // parent
																												469774360, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5240 is the first child of 2763, with the "90-" ending.
      a_list.Add(s);

      //---Node Show/hide length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2765/*IoZLength1_Hide*/,
																												2763, // parent
																												469770264, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c000018_GreaterOrEqual_1 );
      // The Hide node for 2763 takes the 0x1c000018 permission member.
      a_list.Add(s);

      //---Node Length deviation---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2771/*IoZLength1_Absolute*/,
																												2763, // parent
																												469782552, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 2771 is the _Absolute node of 2763 and uses the "0-", "", "", "40-" strings.
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2769/*IoZLength1_AbsoluteValue*/,
																												2763, // parent
																												469778456, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 2769 takes the "", "40-", "", "40-" strings of the Io _AbsoluteValue nodes.
      a_list.Add(s);

      //---Node Length deviation step---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2773/*IoZLength1_StepSize*/,
																												2763, // parent
																												469786648, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 2773 closes the 2763 group.
      a_list.Add(s);

      //---Node pidIoZWidth---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	6273,
																												5541, // parent
																												469762082, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 6273 is the last parameter group head under 5541, with int 5.
      a_list.Add(s);

      //---Node Width---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	6274,
																												6273, // parent
																												469774370, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 6274 is the only first child of an Io group here that ends in "40-" instead of "90-".
      a_list.Add(s);

      //---Node Show/hide slice width---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	6275/*IoW_Hide*/,
																												6273, // parent
																												469770274, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c000022_GreaterOrEqual_1 );
      // The Hide node for 6273 takes the 0x1c000022 permission member.
      a_list.Add(s);

      //---Node Width deviation---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	6276/*IoW_Absolute*/,
																												6273, // parent
																												469782562, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 6276 is the _Absolute node of 6273; in this group the ids do run upward in statement
      // order.
      a_list.Add(s);

      //---Node Width---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	6277/*IoW_AbsoluteValue*/,
																												6273, // parent
																												469778466, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The label "Width" repeats 6274's; the ids differ (6277 versus 6274).
      a_list.Add(s);

      //---Node Width deviation step---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	6278/*IoW_StepSize*/,
																												6273, // parent
																												469786658, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 6278 ends the 6273 group and the run of groups under 5541.
      a_list.Add(s);

      //---Node SeparatorIos---
      s = new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(	644610837,
																												5248, // parent
																												277, "", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, null,null,null,null );
      // This is a separator node under parent 5248. Its third argument, 277, is small next to the
      // parameter nodes' values, its strings are "", "", "", "40-", and its int slot is 0. Putting
      // m_database and the nulls on one line changes nothing.
      a_list.Add(s);

      //---Node pidIoZPosition---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3172,
																												5248, // parent
																												469762074, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 3172 is a parameter group head under 5248, with int 5 like the heads under 5541.
      a_list.Add(s);

      //---Node Z-position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5242,
																												3172, // parent
																												469774362, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5242 is the first child of 3172, with the "90-" ending.
      a_list.Add(s);

      //---Node Show/hide Z-position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3173/*IoZPosition_Hide*/,
																												3172, // parent
																												469770266, "", "40-", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,a_treeTable .getPermissionPID_0x1c00001a_GreaterOrEqual_1 );
      // The Hide node for 3172 takes the 0x1c00001a permission member.
      a_list.Add(s);

      //---Node Z-position deviation---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3176/*IoZPosition_Absolute*/,
																												3172, // parent
																												469782554, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3176 is added before 3175, following the same layout order as the earlier groups.
      a_list.Add(s);

      //---Node Z-position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3175/*IoZPosition_AbsoluteValue*/,
																												3172, // parent
																												469778458, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3175 takes the Io _AbsoluteValue strings "", "40-", "", "40-".
      a_list.Add(s);

      //---Node Z-position step---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3177/*IoZPosition_StepSize*/,
																												3172, // parent
																												469786650, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3177 closes the last of the seven five-child Io groups.
      a_list.Add(s);

      //---Node dlg3DMeasurement---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	227778195,
																												5248, // parent
																												469762084, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 227778195 is another group head under 5248, with int 5. Its children use Dialog names
      // rather than the _Hide/_Absolute layout.
      a_list.Add(s);

      //---Node Starting position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1448198862/*_StartingPosition*/,
																												227778195, // parent
																												469774372, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1448198862 is the first child of 227778195 and carries the "90-" ending.
      a_list.Add(s);

      //---Node Starting position (absolute position)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	691268699/*DialogInputA*/,
																												227778195, // parent
																												469770276, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // DialogInputA passes four empty strings and no permission member. This pattern reappears on
      // the ISP *_ValueA nodes.
      a_list.Add(s);

      //---Node Reference position---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1814209342/*DialogInputB*/,
																												227778195, // parent
																												469782564, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // DialogInputB uses "0-", "", "", "40-".
      a_list.Add(s);

      //---Node Reference position (relative position)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2038474796/*DialogResultB*/,
																												227778195, // parent
																												469778468, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // DialogResultB comes before DialogResultA in statement order, so in a_list they follow the
      // InputA, InputB, ResultB, ResultA order.
      a_list.Add(s);

      //---Node Starting position (relative position)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	70904707/*DialogResultA*/,
																												227778195, // parent
																												469786660, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // DialogResultA closes the 227778195 group.
      a_list.Add(s);

      //---Node tlmISPCompleteMeasurement---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5502,
																												5724, // parent
																												486554114, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5502 hangs under 5724 with int 0. No later node in this method names 5502 as its parent.
      a_list.Add(s);

      //---Node csdIspMeasuringDirectory---
      s = new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(	5249,
																												5724, /* Parent */1238, "0-", "40-", "40-", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												6,  m_database, 
																												null,null,null,null );
      // This directory node passes 5724 in the slot where other nodes put their parent, then 1238,
      // which its inline comment labels Parent, where other nodes put their numeric value. Its
      // strings are "0-", "40-", "40-", "40-", and its int slot is 6.
      a_list.Add(s);

      //---Node SeparatorIsp---
      s = new Udo.Kernel.DataModel.CUdoSeparatorTreeNode(	5520,
																												5249, // parent
																												204, "", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // Separator 5520 sits under directory 5249 with third argument 204. It is the first child of
      // that directory.
      a_list.Add(s);

      //---Node pidIspZz---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5681,
																												5249, // parent
																												469762210, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 5681 is an ISP parameter group head under 5249, with int 5.
      a_list.Add(s);

      //---Node Length workpiece (ISP)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5680/*IspZz_Absolute*/,
																												5681, // parent
																												469774498, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // In the ISP groups the _Absolute node comes first and takes the "90-" ending. In the Io
      // groups it was third, with "40-".
      a_list.Add(s);

      //---Node Length workpiece (A)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5679/*IspZz_ValueA*/,
																												5681, // parent
																												469770402, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5679 is a *_ValueA node and passes four empty strings, like DialogInputA.
      a_list.Add(s);

      //---Node Length workpiece---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5682/*IspZz_AbsoluteValue*/,
																												5681, // parent
																												469782690, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // In the ISP groups _AbsoluteValue uses "0-", "", "", "40-". This differs from the Io
      // groups, where that node took "", "40-", "", "40-".
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5683/*IspZz_Multiplier*/,
																												5681, // parent
																												469778594, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The _Multiplier node takes the "", "40-", "", "40-" strings here.
      a_list.Add(s);

      //---Node Adjustment---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5684/*IspZz_StepSize*/,
																												5681, // parent
																												469786786, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The ISP layout shown here is _Absolute, _ValueA, _AbsoluteValue, _Multiplier, _StepSize.
      // It repeats under 4415, 3090, 3091 and 1833.
      a_list.Add(s);

      //---Node pidIspZeZe---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	4415,
																												5249, // parent
																												469762249, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 4415 is the second ISP group head under 5249, with int 5.
      a_list.Add(s);

      //---Node Length reference object (ISP)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5187/*IspZeZe_Absolute*/,
																												4415, // parent
																												469774537, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5187 is the _Absolute node and is the first child of 4415, with "90-".
      a_list.Add(s);

      //---Node Length reference object (A)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	4416/*IspZeZe_ValueA*/,
																												4415, // parent
																												469770441, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 4416 passes four empty strings, like the other ValueA nodes.
      a_list.Add(s);

      //---Node Length reference object---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	4419/*IspZeZe_AbsoluteValue*/,
																												4415, // parent
																												469782729, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 4419 is added before 4418, following the layout order rather than the ids.
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	4418/*IspZeZe_Multiplier*/,
																												4415, // parent
																												469778633, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The label "Length" repeats on many nodes; parent 4415 and id 4418 identify this
      // _Multiplier.
      a_list.Add(s);

      //---Node Adjustment---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	4420/*IspZeZe_StepSize*/,
																												4415, // parent
																												469786825, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 4420 closes the 4415 group.
      a_list.Add(s);

      //---Node pidIspAbZe---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3090,
																												5249, // parent
																												469762208, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 3090 is the third ISP group head under 5249, with int 5.
      a_list.Add(s);

      //---Node Dimension (ISP)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5203/*IspAbZe_Absolute*/,
																												3090, // parent
																												469774496, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5203 is the _Absolute node and uses the "90-" ending.
      a_list.Add(s);

      //---Node Dimension (A)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5297/*IspAbZe_ValueA*/,
																												3090, // parent
																												469770400, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5297 is the ValueA node of 3090, with four empty strings.
      a_list.Add(s);

      //---Node Dimension---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3096/*IspAbZe_AbsoluteValue*/,
																												3090, // parent
																												469782688, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3096 uses the ISP _AbsoluteValue strings "0-", "", "", "40-".
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3094/*IspAbZe_Multiplier*/,
																												3090, // parent
																												469778592, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3094 is a _Multiplier labelled "Length" under a "Dimension" group, with the usual "",
      // "40-", "", "40-" strings.
      a_list.Add(s);

      //---Node Adjustment---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3098/*IspAbZe_StepSize*/,
																												3090, // parent
																												469786784, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3098 closes the 3090 group.
      a_list.Add(s);

      //---Node pidIspDZe---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3091,
																												5249, // parent
																												469762209, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 3091 is the fourth ISP group head under 5249, with int 5.
      a_list.Add(s);

      //---Node Diameter (ISP)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5202/*IspDZe_Absolute*/,
																												3091, // parent
																												469774497, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5202 is the _Absolute node and the first child of 3091, with "90-".
      a_list.Add(s);

      //---Node Diameter (A)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5298/*IspDZe_ValueA*/,
																												3091, // parent
																												469770401, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5298 is the ValueA node of 3091, with four empty strings.
      a_list.Add(s);

      //---Node Diameter---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3097/*IspDZe_AbsoluteValue*/,
																												3091, // parent
																												469782689, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3097 is added before 3095, following the layout order.
      a_list.Add(s);

      //---Node Length---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3095/*IspDZe_Multiplier*/,
																												3091, // parent
																												469778593, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3095 takes the _Multiplier strings "", "40-", "", "40-".
      a_list.Add(s);

      //---Node Adjustment---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3099/*IspDZe_StepSize*/,
																												3091, // parent
																												469786785, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3099 closes the 3091 group.
      a_list.Add(s);

      //---Node Wi---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	844535517,
																												5249, // parent
																												469762269, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												6,  m_database, 
																												null,null,null,null );
      // 844535517 heads a group under 5249 but passes 6 in the int slot rather than 5. Directory
      // 5249 also uses 6.
      a_list.Add(s);

      //---Node Header_Wi---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	251160166,
																												844535517, // parent
																												469774557, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 251160166 is the first child of 844535517, with the "90-" ending.
      a_list.Add(s);

      //---Node UnitSelection---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	2120832284/*UnitSelectionIsp*/,
																												844535517, // parent
																												469770461, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // UnitSelectionIsp passes four empty strings, the same pattern as the ValueA nodes.
      a_list.Add(s);

      //---Node pidIspWi---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	222589545,
																												844535517, // parent
																												469782749, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // Despite its pid prefix, 222589545 is a leaf under 844535517 with int 0. No later node
      // names it as a parent.
      a_list.Add(s);

      //---Node Groove width---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	100461704/*IspWi_ValueA*/,
																												844535517, // parent
																												469778653, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // Unlike the other *_ValueA nodes, 100461704 passes "", "40-", "", "40-" rather than four
      // empty strings.
      a_list.Add(s);

      //---Node Groove width---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1944360748/*IspWi_AbsoluteValue*/,
																												844535517, // parent
																												469786845, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // The label "Groove width" repeats the previous one; ids 1944360748 and 100461704 keep the
      // two nodes apart.
      a_list.Add(s);

      //---Node Whole header!---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	990003088,
																												844535517, // parent
																												469790941, "", "40-", "40-", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 990003088 is the only parameter node in this method with the strings "", "40-", "40-",
      // "40-".
      a_list.Add(s);

      //---Node tlmExtIspCompleteMeasurement (1)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5503,
																												5724, // parent
																												486554115, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5503 mirrors 5502: it is also under 5724, also has int 0, and no child in this method
      // names it.
      a_list.Add(s);

      //---Node csdExtIspMeasuringDirectory (1)---
      s = new Udo.Kernel.DataModel.CUdoDirectoryTreeNode(	5250,
																												5724, /* Parent */1239, "0-", "40-", "40-", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												4,  m_database, 
																												null,null,null,null );
      // The second directory node follows the same argument order as 5249: 5724 first, then 1239
      // with its Parent label. It passes 4 in the int slot, where 5249 passes 6.
      a_list.Add(s);

      //---Node dlgDirectorParameters(1)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1833,
																												5250, // parent
																												469762198, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 1833 is the first group head under directory 5250, with int 5.
      a_list.Add(s);

      //---Node Length workpiece axial (Extended ISP)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5201/*IspZzDirector_Absolute*/,
																												1833, // parent
																												469774486, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5201 is the _Absolute node of 1833 and uses the "90-" ending.
      a_list.Add(s);

      //---Node Length workpiece axial (A)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5302/*IspZzDirector_ValueA*/,
																												1833, // parent
																												469770390, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5302 passes four empty strings, like the ValueA nodes under 5249.
      a_list.Add(s);

      //---Node Length workpiece axial---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1849/*IspZzDirector_AbsoluteValue*/,
																												1833, // parent
																												469782678, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1849 uses the ISP _AbsoluteValue strings "0-", "", "", "40-".
      a_list.Add(s);

      //---Node Length axial---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1846/*IspZzDirector_Multiplier*/,
																												1833, // parent
																												469778582, "", "40-", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1846 is added before 1852 even though 1849 came earlier, following the layout order.
      a_list.Add(s);

      //---Node Adjustment---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	1852/*IspZzDirector_StepSize*/,
																												1833, // parent
																												469786774, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 1852 closes the 1833 group.
      a_list.Add(s);

      //---Node pidIspAbZeDirector---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3389,
																												5250, // parent
																												469762205, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												5,  m_database, 
																												null,null,null,null );
      // 3389 is the second group head under 5250, with int 5.
      a_list.Add(s);

      //---Node Dimension (Extended ISP)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5200/*IspAbZeDirector_Absolute*/,
																												3389, // parent
																												469774493, "0-", "", "", "90-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5200 is the _Absolute node and the first child of 3389, with "90-".
      a_list.Add(s);

      //---Node Dimension (A)---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	5303/*IspAbZeDirector_ValueA*/,
																												3389, // parent
																												469770397, "", "", "", "", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 5303 passes four empty strings.
      a_list.Add(s);

      //---Node Dimension---
      s = new Udo.Kernel.DataModel.CUdoParameterTreeNode(	3393/*IspAbZeDirector_AbsoluteValue*/,
																												3389, // parent
																												469782685, "0-", "", "", "40-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database, true),
																												0,  m_database, 
																												null,null,null,null );
      // 3393 is the last node added. After this Add, the method returns with a_list holding the
      // results of all 100 Add calls, in statement order.
      a_list.Add(s);
    }
    //---SECTION_START(#CustomCodeIn)---
    //---SECTION_END---
  }
}
//---AutoGenerated---
