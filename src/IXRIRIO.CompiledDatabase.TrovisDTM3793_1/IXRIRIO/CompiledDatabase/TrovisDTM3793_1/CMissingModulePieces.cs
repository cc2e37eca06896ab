// The 3793-1 module's generated code is a fragment: its tree blocks other than initTree7, all its parameter blocks,
// its main, menu, level and function tables and its CDatabase are not there (they are generated from the module
// description, which no source holds either). These are those pieces in the form the database compiler writes
// them, without the module data they would carry: the tree holds the nodes of initTree7, the parameter table is
// empty, the main table has the one SDC table the module holds (C_SDC_DTM_HART_3793_1).
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
  public class CDatabase : IXRIRIO.Udo.Kernel.DataModel.CUdoDatabase
  {
    public IXRIRIO.TrovisCommonTools3.CEdit _CEdit { get; private set; }

    public CDatabase()
    {
      m_databaseVersion = new System.Version("4.2");
      m_userTables = new Dictionary<string, CBaseUserTable>();
      m_structTables = new Dictionary<string, CBaseStructTable>();
      m_versionTable = new CVersionTable(this);
      _CEdit = new IXRIRIO.TrovisCommonTools3.CEdit();
    }

    public override string moduleName
    {
      get { return "TrovisDTM3793_1"; }
    }
  }

  public partial class C_TREE_3110000_Static
  {
    private static void initTree0(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree1(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree2(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree3(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree4(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree5(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree6(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree8(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree9(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree10(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree11(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree12(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree13(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree14(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree15(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree16(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree17(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree18(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree19(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
    private static void initTree20(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
    }
  }

  public partial class C_OBJECT_PARAMETER_3793_1
  {
    private void initParameters0()
    {
    }
    private void initParameters1()
    {
    }
    private void initParameters2()
    {
    }
    private void initParameters3()
    {
    }
    private void initParameters4()
    {
    }
    private void initParameters5()
    {
    }
    private void initParameters6()
    {
    }
    private void initParameters7()
    {
    }
    private void initParameters8()
    {
    }
    private void initParameters9()
    {
    }
    private void initParameters10()
    {
    }
    private void initParameters11()
    {
    }
    private void initParameters12()
    {
    }
    private void initParameters13()
    {
    }
    private void initParameters14()
    {
    }
    private void initParameters15()
    {
    }
    private void initParameters16()
    {
    }
    private void initParameters17()
    {
    }
    private void initParameters18()
    {
    }
    private void initParameters19()
    {
    }
    private void initParameters20()
    {
    }
    private void initParameters21()
    {
    }
    private void initParameters22()
    {
    }
    private void initParameters23()
    {
    }
    private void initParameters24()
    {
    }
  }

  public class C_MAIN_3793_1 : CBaseMainTable
  {
    public override bool autoTreeDep { get; set; } = true;
    public override bool onlineModus { get { return true; } }
    public override bool alarmSystem { get { return true; } }
    public override double precision { get { return 0.0009999999999; } }
    public override IBaseParameter[] fileNameParameters { get { return new IBaseParameter[0]; } }
    public override string[] helpFiles { get { return new string[0]; } }
    public override string[] helpNames { get { return new string[0]; } }
    public override string[] helpGroups { get { return new string[0]; } }

    public C_MAIN_3793_1(CBaseDatabase a_database) : base(a_database)
    {
      m_SdcTables = new CBaseSdcTable[] { new C_SDC_DTM_HART_3793_1(m_database) };
    }
  }

  public class C_MENU : CBaseMenuTable
  {
    public override string[] names { get { return new string[0]; } }

    public override IActionResult doMenuAction(int a_nIndex, IList<IDelayedOperation> a_delayedOperations)
    {
      throw new ArgumentOutOfRangeException();
    }

    public C_MENU(CBaseDatabase a_database) : base(a_database)
    {
      m_bSeparator = new bool[0];
      m_bDeviceCommunication = new bool[0];
      m_bButton = new bool[0];
      m_bVisible = new bool[0][];
    }
  }

  public class C_LEVEL : CBaseLevelTable
  {
    public override string[] names { get { return new string[] { "0", "10", "20" }; } }
    public override int[] ids { get { return new int[] { 0, 10, 20 }; } }

    public C_LEVEL(CBaseDatabase a_database) : base(a_database)
    {
      m_bVisible = new bool[3][] { new bool[0], new bool[0], new bool[0] };
    }
  }

  public class C_FUNCTION : CBaseFunctionTable
  {
    public C_FUNCTION(CBaseDatabase a_database) : base(a_database)
    {
      m_actionMethods = new Dictionary<int, TActionDelegate>();
      m_boolMethods = new Dictionary<int, TBoolDelegate>();
      m_returnOneMethods = new Dictionary<int, TReturnOneDelegate>();
      m_viewMethods = new Dictionary<int, TViewDelegate>();
      m_convertInMethods = new Dictionary<int, TConnvertInDelegate>();
      m_convertInStringMethods = new Dictionary<int, TReturnOneDelegate>();
      m_convertOutMethods = new Dictionary<int, TReturnOneDelegate>();
      m_editReturnMethods = new Dictionary<int, TEditReturnDelegate>();
      m_defaultParams = new Dictionary<int, CBaseLinkResolver[]>();
    }

    public override string name
    {
      get { return "_FUNCTION"; }
    }
  }
}
