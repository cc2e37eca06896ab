// Generated-code pieces of this module that are missing from the source tree: the function table (CVersionTable.functionTable)
// and the level table (CVersionTable.levelTable), in the form the database compiler writes them. The function ids
// are the ones this module's parameters and tree pass to buildParamList; each id is bound to the function the
// calling code names beside it, with the delegate kind the 3793-0 module's function table gives that function.
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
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
      m_defaultParams = new Dictionary<int, CBaseLinkResolver[]>(22);
      m_viewMethods.Add(2, IXRIRIO.TrovisCommonTools3.CView.ViewImage);
      m_viewMethods.Add(3, IXRIRIO.TrovisCommonTools3.CView.viewSWImageFromByteArray);
      m_returnOneMethods.Add(4, IXRIRIO.TrovisCommonTools3.CMath.MathADD);
      m_returnOneMethods.Add(5, IXRIRIO.TrovisCommonTools3.CMath.MathSUB);
      m_actionMethods.Add(7, IXRIRIO.TrovisCommonTools3.CMath.MathSETEx);
      m_convertInMethods.Add(8, IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed);
      m_convertOutMethods.Add(8, IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw);
      m_actionMethods.Add(10, IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite);
      m_editReturnMethods.Add(11, IXRIRIO.TrovisCommonTools3.CEdit.EditTimeSpan);
      m_editReturnMethods.Add(12, ((CDatabase)m_database)._CEdit.EditLineXY);
      m_viewMethods.Add(14, IXRIRIO.TrovisCommonTools3.CView.DrawGraph_XY);
      m_actionMethods.Add(15, IXRIRIO.TrovisCommonTools3.CEdit.MathMUL);
      m_returnOneMethods.Add(17, IXRIRIO.TrovisCommonTools3.CRange.extendRangeToCurrentValue);
      m_convertInStringMethods.Add(18, IXRIRIO.TrovisCommonTools3.CConvert.convertISO639_2ToNativeToProcessed);
      m_convertOutMethods.Add(18, IXRIRIO.TrovisCommonTools3.CConvert.convertISO639_2ToNativeToRaw);
      m_convertInStringMethods.Add(22, IXRIRIO.TrovisCommonTools3.CConvert.ConvertValueExToProcessed);
      m_convertOutMethods.Add(22, IXRIRIO.TrovisCommonTools3.CConvert.ConvertValueExToRaw);
      m_viewMethods.Add(25, IXRIRIO.TrovisCommonTools3.CView.DrawBarGraph);
      m_returnOneMethods.Add(99, IXRIRIO.TrovisCommonTools3.CRange.getRangeOption);
      m_convertInStringMethods.Add(102, IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToProcessed);
      m_convertOutMethods.Add(102, IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToRaw);
      m_returnOneMethods.Add(103, IXRIRIO.TrovisCommonTools3.CMath.MathLimit);
      m_boolMethods.Add(200, IXRIRIO.TrovisCommonTools3.CMath.visibleIfChildVisible);
      m_viewMethods.Add(4100, IXRIRIO.TrovisCommonTools3.CView.viewParameter);
      foreach (int nId in new int[] { 2, 3, 4, 5, 7, 8, 10, 11, 12, 14, 15, 17, 18, 22, 25, 99, 102, 103, 200, 4100 })
        m_defaultParams.Add(nId, new CBaseLinkResolver[] { });
    }

    public override string name
    {
      get { return "_FUNCTION"; }
    }
  }

  /// <summary>
  /// User levels of this module: the levels its tree permissions compare with (0, 10, 20). The level names are
  /// language texts of the module description, which no source holds: the level id stands for its name.
  /// </summary>
  public class C_LEVEL : CBaseLevelTable
  {
    public override string[] names
    {
      get { return new string[] { "0", "10", "20" }; }
    }

    public override int[] ids
    {
      get { return new int[] { 0, 10, 20 }; }
    }

    public C_LEVEL(CBaseDatabase a_database) : base(a_database)
    {
      m_bVisible = new bool[3][] { new bool[0], new bool[0], new bool[0] };
    }
  }

  public partial class C_OBJECT_PARAMETER_3730_3_v2
  {
    /// <summary>
    /// Parameters 500..599 of the module: the generated block is missing.
    /// </summary>
    private void initParameters5()
    {
    }
  }
}
