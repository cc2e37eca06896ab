using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic.Tests
{
  // A small database in the shape the database compiler (033) generates: three versions, a directory with a value, a
  // combo and a string parameter, a user table for the combo. Format 4.0 (flags from the range strings).
  public class CSampleDatabase : CBaseDatabase
  {
    public const int ID_SETPOINT = 0x100;
    public const int ID_MODE = 0x101;
    public const int ID_TAG = 0x102;
    string m_strLanguage = "eng";

    public CSampleDatabase()
    {
      m_userTables = new Dictionary<string, CBaseUserTable> { { "MODE", new CModeTable(this) } };
      m_structTables = new Dictionary<string, CBaseStructTable>();
      m_directoryTable = new CDirTable(this);
      m_separatorTable = new CSepTable(this);
      m_versionTable = new CVersionTable(this);
      m_versionTable.setCurrentVersionIndex(0);
      currentTreeTable.loadDefaults(true);
    }

    public override string moduleName => "Sample";
    public override bool isInlineEditRequired => false;
    public override string translateString(int a_nID) => "T" + a_nID;
    public override string language { get => m_strLanguage; set => m_strLanguage = value; }
    public override string applicationTitle { get; set; } = "Test";
  }

  class CValuePar : CValueParameter
  {
    public CValuePar(CBaseParameterTable t) : base(t) { }
    public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) => new CSimpleEditActionResult();
    public override IBaseParameter createArrayLinkParameter(int a_nArrayIndex) => throw new NotSupportedException();
  }

  class CComboPar : CComboParameter
  {
    public CComboPar(CBaseParameterTable t) : base(t) { }
    public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) => new CSimpleEditActionResult();
    public override IBaseParameter createArrayLinkParameter(int a_nArrayIndex) => throw new NotSupportedException();
  }

  class CStringPar : CStringParameter
  {
    public CStringPar(CBaseParameterTable t) : base(t) { }
    public override StringType stringType => StringType.ASCII;
    public override int maxStringByteLength => 8;
    public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) => new CSimpleEditActionResult();
    public override IBaseParameter createArrayLinkParameter(int a_nArrayIndex) => throw new NotSupportedException();
  }

  class CParTable : CBaseParameterTable
  {
    public CParTable(CBaseDatabase db) : base(db)
    {
      TParameterFlags rw = (TParameterFlags)104; // Visible|Read|Write, as the compiler writes it
      m_parameters = new Dictionary<int, IBaseParameter>
      {
        { CSampleDatabase.ID_SETPOINT, new CValuePar(this) { defaultConstID = CSampleDatabase.ID_SETPOINT, defaultConstName = "Setpoint",
            defaultConstUnit = "%", defaultConstDefaultValue = "20", defaultConstMinValue = 0, defaultConstMaxValue = 100,
            defaultConstConversionFactor = 1, defaultConstFormatEditValue = "%1.1lf", defaultFlags = rw } },
        { CSampleDatabase.ID_MODE, new CComboPar(this) { defaultConstID = CSampleDatabase.ID_MODE, defaultConstName = "Mode",
            defaultConstDefaultValue = "1", defaultConstLinkedTableName = "MODE", defaultFlags = rw } },
        { CSampleDatabase.ID_TAG, new CStringPar(this) { defaultConstID = CSampleDatabase.ID_TAG, defaultConstName = "Tag",
            defaultConstDefaultValue = "ABC", defaultConstRangeString = "A..Z0..9", defaultFlags = rw } },
      };
      m_statusParameters = new IBaseParameter[0];
    }
    public override string name => "_PARAMETER";
  }

  // user table of the combo: Value / Name; row 2 ("Auto") has no flag links
  class CModeTable : CBaseUserTable
  {
    public CModeTable(CBaseDatabase db) : base(db)
    {
      m_ColumnNames = new Dictionary<string, int> { { "Value", 0 }, { "Name", 1 } };
      m_rows = new List<CBaseLinkResolver[]>
      {
        new CBaseLinkResolver[] { new CIntLinkResolver(1, db), new CStringLinkResolver("Manual", db, false) },
        new CBaseLinkResolver[] { new CIntLinkResolver(2, db), new CStringLinkResolver("Auto", db, false) },
      };
      int n = m_rows.Count;
      m_nVisibleTreeIDs = new int[n][]; m_nVisibleParameterIDs = new int[n][]; m_bVisibleTreeNegativLink = new bool[n][]; m_bVisibleParameterNegativLink = new bool[n][];
      m_nLockedTreeIDs = new int[n][]; m_nLockedParameterIDs = new int[n][]; m_bLockedTreeNegativLink = new bool[n][]; m_bLockedParameterNegativLink = new bool[n][];
      m_nReadTreeIDs = new int[n][]; m_nReadParameterIDs = new int[n][]; m_bReadTreeNegativLink = new bool[n][]; m_bReadParameterNegativLink = new bool[n][];
      m_nWriteTreeIDs = new int[n][]; m_nWriteParameterIDs = new int[n][]; m_bWriteTreeNegativLink = new bool[n][]; m_bWriteParameterNegativLink = new bool[n][];
      m_nInvalidTreeIDs = new int[n][]; m_nInvalidParameterIDs = new int[n][]; m_bInvalidTreeNegativLink = new bool[n][]; m_bInvalidParameterNegativLink = new bool[n][];
    }
  }

  class CDir : CBaseDirectory
  {
    public CDir(CBaseDatabase db) : base(db) { m_defaultFlags = (TDirectoryFlags)1128; m_flags = m_defaultFlags; }
    public override string name => "Device";
  }

  class CDirTable : CBaseDirectoryTable
  {
    public CDirTable(CBaseDatabase db) : base(db) { m_rows = new Dictionary<int, IBaseDirectory> { { 0, new CDir(db) } }; }
  }

  class CSepTable : CBaseSeparatorTable
  {
    public CSepTable(CBaseDatabase db) : base(db) { m_rows = new Dictionary<int, IBaseSeparator>(); }
  }

  // tree: 0 = directory (all levels), 1..3 = the parameters; node 3 (Tag) is visible from user level 2 only
  class CTreeTable : CBaseTreeTable
  {
    public CTreeTable(CBaseDatabase db) : base(db)
    {
      CStringLinkResolver noHelp = new CStringLinkResolver("", db, true);
      m_treeNodeList = new CListDict<IBaseTreeNode>(4)
      {
        new CDirectoryTreeNode(0, -1, 0, "0-", "0-", "", "0-", noHelp, 3, db),
        new CParameterTreeNode(1, 0, CSampleDatabase.ID_SETPOINT, "0-", "0-", "", "0-", noHelp, 0, db),
        new CParameterTreeNode(2, 0, CSampleDatabase.ID_MODE, "0-", "0-", "", "0-", noHelp, 0, db),
        new CParameterTreeNode(3, 0, CSampleDatabase.ID_TAG, "0-", "0-", "", "2-", noHelp, 0, db),
      };
      m_treeNodeDictionary = new Dictionary<int, IBaseTreeNode>();
      foreach (IBaseTreeNode node in m_treeNodeList)
        m_treeNodeDictionary.Add(node.id, node);
      foreach (CBaseTreeNode node in m_treeNodeList)
      {
        if (node.parentID < 0) { m_rootNode = (IBaseDirectoryTreeNode)node; continue; }
        node.setParentTreeNode(m_treeNodeDictionary[node.parentID]);
      }
    }
    public override string name => "_TREE";
  }

  class CMainTable : CBaseMainTable
  {
    public CMainTable(CBaseDatabase db) : base(db) { m_SdcTables = new CBaseSdcTable[0]; }
    public override bool onlineModus => false;
    public override bool autoTreeDep { get; set; }
    public override bool alarmSystem => false;
    public override double precision => 0.000001;
    public override IBaseParameter[] fileNameParameters => new IBaseParameter[0];
    public override string[] helpFiles => new string[0];
    public override string[] helpNames => new string[0];
    public override string[] helpGroups => new string[0];
  }

  class CLevelTable : CBaseLevelTable
  {
    public CLevelTable(CBaseDatabase db) : base(db) { m_bVisible = new[] { new[] { true, true, true }, new[] { true, true, true }, new[] { true, true, true } }; }
    public override string[] names => new[] { "User", "Expert", "Service" };
    public override int[] ids => new[] { 0, 1, 2 };
  }

  class CFunctionTable : CBaseFunctionTable
  {
    public CFunctionTable(CBaseDatabase db) : base(db) { }
    public override string name => "_FUNCTION";
  }

  class CMenuTable : CBaseMenuTable
  {
    public CMenuTable(CBaseDatabase db) : base(db) { }
    public override string[] names => new string[0];
    public override IActionResult doMenuAction(int a_nIndex, IList<IDelayedOperation> a_delayedOperations) => (CSimpleActionResult)true;
  }

  class CVersionTable : CBaseVersionTable
  {
    public CVersionTable(CBaseDatabase db) : base(db)
    {
      // three versions; 1.00 converts to 2.00 and 2.00 to 3.00, nothing converts back
      m_nVersionNrs = new[] { 100, 200, 300 };
      m_nVersionRangeMin = new[] { 100, 200, 300 };
      m_nVersionRangeMax = new[] { 199, 299, 399 };
      m_nVersionCompatibilityRangeMin = new[] { 100, 200, 300 };
      m_nVersionCompatibilityRangeMax = new[] { 199, 299, 399 };
      m_bReleasedVersion = new[] { true, true, true };
      m_nCompatibility = new[] { new[] { 200 }, new[] { 300 }, new int[0] };
      m_strParameterTableTypeNames = new[] { "CParTable", "CParTable", "CParTable" };
      m_userColumnNames = new Dictionary<string, int>();
      m_userColumns = new CBaseLinkResolver[3, 0];
      m_convertFunctionParameters = new[] { new CBaseLinkResolver[0], new CBaseLinkResolver[0], new CBaseLinkResolver[0] };
      m_strNames = new[] { "Version 1.00", "Version 2.00", "Version 3.00" };
    }
    public override string getVersionName(int a_nIndex) => m_strNames[a_nIndex];
    protected override CBaseParameterTable createParameterTable(int a_nVersionIndex) => new CParTable(m_database);
    protected override CBaseObjectParameterTable createObjectParameterTable(int a_nVersionIndex) => new CBaseObjectParameterTable();
    protected override CBaseTreeTable createTreeTable(int a_nVersionIndex) => new CTreeTable(m_database);
    protected override CBaseFunctionTable createFunctionTable(int a_nVersionIndex) => new CFunctionTable(m_database);
    protected override CBaseMainTable createMainTable(int a_nVersionIndex) => new CMainTable(m_database);
    protected override CBaseLevelTable createLevelTable(int a_nVersionIndex) => new CLevelTable(m_database);
    protected override CBaseMenuTable createMenuTable(int a_nVersionIndex) => new CMenuTable(m_database);
  }
}
