// Module tables the compiled database registers (CDatabase) whose generated classes are missing from the source tree.
// The rows come from the module description XML, which no source holds either: each user table
// has the two columns every user table of this module has ("Value", "Name") and no rows; each struct table no links.
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  public class CAMRSensor_GainUserTable : CBaseUserTable
  {
    public CAMRSensor_GainUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CAMRSensor_SettingsUserTable : CBaseUserTable
  {
    public CAMRSensor_SettingsUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDataLogger_StartUserTable : CBaseUserTable
  {
    public CDataLogger_StartUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDataLogger_StateUserTable : CBaseUserTable
  {
    public CDataLogger_StateUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDataLogger_TriggerParameter_SelectionUserTable : CBaseUserTable
  {
    public CDataLogger_TriggerParameter_SelectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDataLogger_Trigger_TypeUserTable : CBaseUserTable
  {
    public CDataLogger_Trigger_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDiagnostic_Enable_Auto_ResetUserTable : CBaseUserTable
  {
    public CDiagnostic_Enable_Auto_ResetUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDiagnostic_Stem_StealUserTable : CBaseUserTable
  {
    public CDiagnostic_Stem_StealUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDynamicTestDirectionUserTable : CBaseUserTable
  {
    public CDynamicTestDirectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDynamicTestEnableFunctionUserTable : CBaseUserTable
  {
    public CDynamicTestEnableFunctionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDynamicTestStateUserTable : CBaseUserTable
  {
    public CDynamicTestStateUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CDynamicTest_PST_Report_WPUserTable : CBaseUserTable
  {
    public CDynamicTest_PST_Report_WPUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CEmergency_Running_PropertiesUserTable : CBaseUserTable
  {
    public CEmergency_Running_PropertiesUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CEnable_Function_BlockUserTable : CBaseUserTable
  {
    public CEnable_Function_BlockUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CEndPositionShift_No_YesUserTable : CBaseUserTable
  {
    public CEndPositionShift_No_YesUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CEventLog_Reset_CauseUserTable : CBaseUserTable
  {
    public CEventLog_Reset_CauseUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CHART_Device_VariableUserTable : CBaseUserTable
  {
    public CHART_Device_VariableUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CHART_Device_Variable_MasterUserTable : CBaseUserTable
  {
    public CHART_Device_Variable_MasterUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CHART_Namur_Message_Set_Hart_Device_StatusUserTable : CBaseUserTable
  {
    public CHART_Namur_Message_Set_Hart_Device_StatusUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CHART_Status_Device_LockUserTable : CBaseUserTable
  {
    public CHART_Status_Device_LockUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_ActuatorFailSafeActionUserTable : CBaseUserTable
  {
    public CIdentification_ActuatorFailSafeActionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_ActuatorMotionUserTable : CBaseUserTable
  {
    public CIdentification_ActuatorMotionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_ActuatorTypeUserTable : CBaseUserTable
  {
    public CIdentification_ActuatorTypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_CertificationUserTable : CBaseUserTable
  {
    public CIdentification_CertificationUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_FacingLecageClassUserTable : CBaseUserTable
  {
    public CIdentification_FacingLecageClassUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_FlowDirectionUserTable : CBaseUserTable
  {
    public CIdentification_FlowDirectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_KvsUnitUserTable : CBaseUserTable
  {
    public CIdentification_KvsUnitUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_NoiseReductionUserTable : CBaseUserTable
  {
    public CIdentification_NoiseReductionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_PlugTypeUserTable : CBaseUserTable
  {
    public CIdentification_PlugTypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_PressureBalancingUserTable : CBaseUserTable
  {
    public CIdentification_PressureBalancingUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_PrincipleOfOperationUserTable : CBaseUserTable
  {
    public CIdentification_PrincipleOfOperationUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_SILDeactivationBehaviourUserTable : CBaseUserTable
  {
    public CIdentification_SILDeactivationBehaviourUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_ValveCharacteristicUserTable : CBaseUserTable
  {
    public CIdentification_ValveCharacteristicUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentification_ValveStandardUserTable : CBaseUserTable
  {
    public CIdentification_ValveStandardUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CIdentityEEPROM_IdentificationUserTable : CBaseUserTable
  {
    public CIdentityEEPROM_IdentificationUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Bucking_Valve_PositionUserTable : CBaseUserTable
  {
    public CInitialization_Bucking_Valve_PositionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Fail_Safe_PositionUserTable : CBaseUserTable
  {
    public CInitialization_Fail_Safe_PositionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Initialization_ModeUserTable : CBaseUserTable
  {
    public CInitialization_Initialization_ModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Peripheral_DeviceUserTable : CBaseUserTable
  {
    public CInitialization_Peripheral_DeviceUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Pin_Position_AngleUserTable : CBaseUserTable
  {
    public CInitialization_Pin_Position_AngleUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Pin_Position_DistanceUserTable : CBaseUserTable
  {
    public CInitialization_Pin_Position_DistanceUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Regulator_InitializedUserTable : CBaseUserTable
  {
    public CInitialization_Regulator_InitializedUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Reversing_AmplifierUserTable : CBaseUserTable
  {
    public CInitialization_Reversing_AmplifierUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_StepUserTable : CBaseUserTable
  {
    public CInitialization_StepUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Valve_Rotational_DirectionUserTable : CBaseUserTable
  {
    public CInitialization_Valve_Rotational_DirectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CInitialization_Valve_TypeUserTable : CBaseUserTable
  {
    public CInitialization_Valve_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CJaNeinUserTable : CBaseUserTable
  {
    public CJaNeinUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CLcd_ADCModeUserTable : CBaseUserTable
  {
    public CLcd_ADCModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CLcd_BiasUserTable : CBaseUserTable
  {
    public CLcd_BiasUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CLcd_ElectronicVolumeUserTable : CBaseUserTable
  {
    public CLcd_ElectronicVolumeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CLcd_VoltageRegulatorRatioUserTable : CBaseUserTable
  {
    public CLcd_VoltageRegulatorRatioUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CMoving_DirectionUserTable : CBaseUserTable
  {
    public CMoving_DirectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CNAMUR_ClassificationUserTable : CBaseUserTable
  {
    public CNAMUR_ClassificationUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CNAMUR_HasMessageUserTable : CBaseUserTable
  {
    public CNAMUR_HasMessageUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CNAMUR_HasMessage_CondensedUserTable : CBaseUserTable
  {
    public CNAMUR_HasMessage_CondensedUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COperating_Range_Is_Detection_MonthlyUserTable : CBaseUserTable
  {
    public COperating_Range_Is_Detection_MonthlyUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COptionExternalPositionSensor_Pcb_AssemblyUserTable : CBaseUserTable
  {
    public COptionExternalPositionSensor_Pcb_AssemblyUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COptionExternalPositionSensor_Sensor_IdentUserTable : CBaseUserTable
  {
    public COptionExternalPositionSensor_Sensor_IdentUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COptionExternalPositionSensor_SignalFilterModeUserTable : CBaseUserTable
  {
    public COptionExternalPositionSensor_SignalFilterModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COptionExternalPositionSensor_SupplyUserTable : CBaseUserTable
  {
    public COptionExternalPositionSensor_SupplyUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COptionExternalPositionSensor_UsageUserTable : CBaseUserTable
  {
    public COptionExternalPositionSensor_UsageUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Analog_In_Default_TypeUserTable : CBaseUserTable
  {
    public COption_Analog_In_Default_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Analog_In_FunctionUserTable : CBaseUserTable
  {
    public COption_Analog_In_FunctionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Analog_Out_Default_TypeUserTable : CBaseUserTable
  {
    public COption_Analog_Out_Default_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Analog_Out_DirectionUserTable : CBaseUserTable
  {
    public COption_Analog_Out_DirectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Analog_Out_Fault_Alarm_ModeUserTable : CBaseUserTable
  {
    public COption_Analog_Out_Fault_Alarm_ModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Analog_Out_FunctionUserTable : CBaseUserTable
  {
    public COption_Analog_Out_FunctionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Digital_In_ConfigurationUserTable : CBaseUserTable
  {
    public COption_Digital_In_ConfigurationUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Digital_In_Default_TypeUserTable : CBaseUserTable
  {
    public COption_Digital_In_Default_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Digital_In_Edge_ControlUserTable : CBaseUserTable
  {
    public COption_Digital_In_Edge_ControlUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Digital_In_FunctionUserTable : CBaseUserTable
  {
    public COption_Digital_In_FunctionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Digital_In_ModeUserTable : CBaseUserTable
  {
    public COption_Digital_In_ModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Digital_Out_Default_TypeUserTable : CBaseUserTable
  {
    public COption_Digital_Out_Default_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Digital_Out_Edge_ControlUserTable : CBaseUserTable
  {
    public COption_Digital_Out_Edge_ControlUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Module_Limit_Switches_IdentificationUserTable : CBaseUserTable
  {
    public COption_Module_Limit_Switches_IdentificationUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Module_StateUserTable : CBaseUserTable
  {
    public COption_Module_StateUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_No_YesUserTable : CBaseUserTable
  {
    public COption_No_YesUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_StateUserTable : CBaseUserTable
  {
    public COption_StateUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Terminal_AssignmentUserTable : CBaseUserTable
  {
    public COption_Terminal_AssignmentUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_Test_ModeUserTable : CBaseUserTable
  {
    public COption_Test_ModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class COption_TypeUserTable : CBaseUserTable
  {
    public COption_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CPreFilter_Characteristic_SelectionUserTable : CBaseUserTable
  {
    public CPreFilter_Characteristic_SelectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CPreFilter_Enable_Function_BlockUserTable : CBaseUserTable
  {
    public CPreFilter_Enable_Function_BlockUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CPreFilter_Moving_DirectionUserTable : CBaseUserTable
  {
    public CPreFilter_Moving_DirectionUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CPreFilter_Ramp_TypeUserTable : CBaseUserTable
  {
    public CPreFilter_Ramp_TypeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CPreFilter_Status_Function_BlockUserTable : CBaseUserTable
  {
    public CPreFilter_Status_Function_BlockUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CRegulator_Control_Loop_ModeUserTable : CBaseUserTable
  {
    public CRegulator_Control_Loop_ModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CRegulator_Enable_Function_BlockUserTable : CBaseUserTable
  {
    public CRegulator_Enable_Function_BlockUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CRegulator_MovementUserTable : CBaseUserTable
  {
    public CRegulator_MovementUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CResetPersistentMemorySegmentMainUserTable : CBaseUserTable
  {
    public CResetPersistentMemorySegmentMainUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSTRUCT_BAR_CDw : CBaseStructTable
  {
    public CSTRUCT_BAR_CDw(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_BAR_PVw : CBaseStructTable
  {
    public CSTRUCT_BAR_PVw(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_BAR_SPe : CBaseStructTable
  {
    public CSTRUCT_BAR_SPe(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_CHARACTERISTIC : CBaseStructTable
  {
    public CSTRUCT_CHARACTERISTIC(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_DATALOGGER_SIF_COMM : CBaseStructTable
  {
    public CSTRUCT_DATALOGGER_SIF_COMM(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_DATALOGGER_SIF_CREATE : CBaseStructTable
  {
    public CSTRUCT_DATALOGGER_SIF_CREATE(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_DATALOGGER_SIF_LANGUAGE : CBaseStructTable
  {
    public CSTRUCT_DATALOGGER_SIF_LANGUAGE(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_DATALOGGER_SIF_READSIZE : CBaseStructTable
  {
    public CSTRUCT_DATALOGGER_SIF_READSIZE(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSTRUCT_DATALOGGER_SIF_UPDATE : CBaseStructTable
  {
    public CSTRUCT_DATALOGGER_SIF_UPDATE(CBaseDatabase a_database) : base(a_database)
    {
      m_links = new CBaseLinkResolver[0];
    }
  }

  public class CSetpoint_Enable_Fixed_ValueUserTable : CBaseUserTable
  {
    public CSetpoint_Enable_Fixed_ValueUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSignalFlowSwitches_CauseOfFailSafePosition_IDUserTable : CBaseUserTable
  {
    public CSignalFlowSwitches_CauseOfFailSafePosition_IDUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSignalFlowSwitches_DesiredOperatingModeUserTable : CBaseUserTable
  {
    public CSignalFlowSwitches_DesiredOperatingModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSignalFlowSwitches_OperatingModeUserTable : CBaseUserTable
  {
    public CSignalFlowSwitches_OperatingModeUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSignalFlowSwitches_SourceUserTable : CBaseUserTable
  {
    public CSignalFlowSwitches_SourceUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSignalFlowSwitches_Switch_Forced_VentingUserTable : CBaseUserTable
  {
    public CSignalFlowSwitches_Switch_Forced_VentingUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSystemSettings_CultureCountUserTable : CBaseUserTable
  {
    public CSystemSettings_CultureCountUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSystemSettings_CultureUserTable : CBaseUserTable
  {
    public CSystemSettings_CultureUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CSystemSettings_User_LevelUserTable : CBaseUserTable
  {
    public CSystemSettings_User_LevelUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CTouchSensor_Key_Auto_RepeatUserTable : CBaseUserTable
  {
    public CTouchSensor_Key_Auto_RepeatUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

  public class CTouchSensor_Key_PressUserTable : CBaseUserTable
  {
    public CTouchSensor_Key_PressUserTable(CBaseDatabase a_database) : base(a_database)
    {
      m_ColumnNames = new Dictionary<string, int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_rows = new List<CBaseLinkResolver[]>(0);
      m_nVisibleTreeIDs = new int[0][];
      m_nVisibleParameterIDs = new int[0][];
      m_bVisibleTreeNegativLink = new bool[0][];
      m_bVisibleParameterNegativLink = new bool[0][];
      m_nLockedTreeIDs = new int[0][];
      m_nLockedParameterIDs = new int[0][];
      m_bLockedTreeNegativLink = new bool[0][];
      m_bLockedParameterNegativLink = new bool[0][];
      m_nReadTreeIDs = new int[0][];
      m_nReadParameterIDs = new int[0][];
      m_bReadTreeNegativLink = new bool[0][];
      m_bReadParameterNegativLink = new bool[0][];
      m_nWriteTreeIDs = new int[0][];
      m_nWriteParameterIDs = new int[0][];
      m_bWriteTreeNegativLink = new bool[0][];
      m_bWriteParameterNegativLink = new bool[0][];
      m_nInvalidTreeIDs = new int[0][];
      m_nInvalidParameterIDs = new int[0][];
      m_bInvalidTreeNegativLink = new bool[0][];
      m_bInvalidParameterNegativLink = new bool[0][];
    }
  }

}
