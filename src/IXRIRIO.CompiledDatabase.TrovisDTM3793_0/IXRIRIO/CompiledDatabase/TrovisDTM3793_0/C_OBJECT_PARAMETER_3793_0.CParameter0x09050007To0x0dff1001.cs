/*
 * Supplies custom behaviour for a set of parameters of the C_OBJECT_PARAMETER_3793_0 table. Each
 * parameter is a private nested class that derives from CUdoValueParameter or CUdoStringParameter
 * and receives its owning table through the constructor. Numeric limits, edits, pre-write actions
 * and raw/processed conversions are not stored values. Each call asks
 * m_database.currentFunctionTable.buildParamList for an argument list tagged with the parameter's
 * own hex ID, then hands that list and m_database to a CMath, CEdit or CConvert routine. Nothing
 * is cached, so every read reflects the function table that is current at that moment. The string
 * parameters instead report fixed length limits.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonTools3;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
  public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable
  {
    #region UDO: Fallback solution for "MIN_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    private partial class CParameter0x09050007 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Adds no construction logic. The owning table goes straight to the CUdoValueParameter base,
      /// and the getter below relies on m_database and functionCallParameters being usable once
      /// that base is built.
      /// </summary>
      public CParameter0x09050007( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "MIN_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The upper limit is recomputed on every read rather than held in a field, so two reads can
      /// differ if the current function table or database state changes between them.
      /// </summary>
      public override double maxValue
      {
        get
        {
          // No initial value is needed, because the out argument of tryParseDouble obliges that
          // call to assign it.
          System.Double l_dblResult;
          // Builds argument list 5 from functionCallParameters[1], tagged with 0x09050007, and
          // lets CMath.MathSUB evaluate it against m_database. The outcome is then parsed as a
          // double. The Boolean returned by tryParseDouble is discarded, so the property reports
          // whatever that call wrote to l_dblResult. Index 1 requires functionCallParameters to
          // hold at least two entries.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x09050007 , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "MIN_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "MIN_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "MAX_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Computes both limits from the database. The lower limit comes from functionCallParameters[0]
    /// through CMath.MathADD with list 4, and the upper limit from functionCallParameters[1]
    /// through CMath.MathSUB with list 5. The classes 0x09050009 through 0x0905000f repeat this
    /// pairing and differ only in the ID literal.
    /// </summary>
    private class CParameter0x09050008 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Holds no fields of its own. The table is forwarded unchanged, and m_database and
      /// functionCallParameters used below are not declared in this class.
      /// </summary>
      public CParameter0x09050008( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Lower limit, evaluated on each read. Entry 0 of functionCallParameters feeds the minimum,
      /// while the maxValue getter below reads entry 1, so both entries must be present for the
      /// pair to work.
      /// </summary>
      public override double minValue
      {
        get
        {
          // Filled only by the out parameter of tryParseDouble in the next statement.
          System.Double l_dblResult;
          // List 4 combines functionCallParameters[0] with the ID 0x09050008, which matches the
          // class name's hex suffix, as every ID literal in this table does. CMath.MathADD
          // evaluates the list, and the Boolean returned by the parse is not checked.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x09050008 , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #region UDO: Fallback solution for "MAX_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Upper limit, evaluated on each read, with the same structure as the lower limit but a
      /// different list number, entry and CMath routine.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // List 5 from functionCallParameters[1] goes through CMath.MathSUB. If this class is
          // copied for a new parameter, the ID literal here and in minValue must both be changed
          // to match the new class.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x09050008 , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "MAX_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "MAX_1000MV_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "MIN_1000PERCENT_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Uses the same minimum/maximum pattern as 0x09050008. The ADD/SUB routines and list numbers 4
    /// and 5 are identical; only the ID passed to buildParamList differs.
    /// </summary>
    private class CParameter0x09050009 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table to the base without extra work.
      /// </summary>
      public CParameter0x09050009( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "MIN_1000PERCENT_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The lower bound is derived from the database on every access, never stored.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // functionCallParameters[0] with list 4 and ID 0x09050009, evaluated by CMath.MathADD.
          // tryParseDouble's success flag is dropped, and the parsed out value is returned as is.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x09050009 , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "MIN_1000PERCENT_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
      #region UDO: Fallback solution for "MAX_1000PERCENT_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The upper bound is derived from the database on every access.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // functionCallParameters[1] with list 5 and ID 0x09050009, evaluated by CMath.MathSUB
          // and parsed into a double.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x09050009 , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "MAX_1000PERCENT_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "MAX_1000PERCENT_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "PS_DIAGN_1010_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Both range limits are computed from the database. The lower limit uses entry 0 and the upper
    /// limit uses entry 1 of functionCallParameters.
    /// </summary>
    private class CParameter0x0905000a : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Passes the table to the base; there is no other setup.
      /// </summary>
      public CParameter0x0905000a( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "PS_DIAGN_1010_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Recomputed per read, so callers that compare a value with this bound see the function
      /// table current at the moment of the comparison.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // CMath.MathADD evaluates list 4 built from functionCallParameters[0] and 0x0905000a.
          // The returned double is the parse output, whatever the parse reported.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x0905000a , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "PS_DIAGN_1010_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
      #region UDO: Fallback solution for "PS_DIAGN_1010_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Recomputed per read, like minValue.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // CMath.MathSUB evaluates list 5 built from functionCallParameters[1] and 0x0905000a.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x0905000a , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "PS_DIAGN_1010_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "PS_DIAGN_1010_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "PS_DIAGN_1510_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Uses the same computed-range pattern, tagged with 0x0905000b.
    /// </summary>
    private class CParameter0x0905000b : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// The constructor only forwards the owning table.
      /// </summary>
      public CParameter0x0905000b( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "PS_DIAGN_1510_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Computed lower bound; see 0x09050008 for the pattern shared by these classes.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // List 4, entry 0, ID 0x0905000b, through CMath.MathADD and then tryParseDouble.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x0905000b , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "PS_DIAGN_1510_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
      #region UDO: Fallback solution for "PS_DIAGN_1510_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Computed upper bound for the same parameter.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // List 5, entry 1, ID 0x0905000b, through CMath.MathSUB and then tryParseDouble.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x0905000b , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "PS_DIAGN_1510_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "PS_DIAGN_1510_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "VALVE_POS_PERMISSIBLE_TOL_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Uses the same computed-range pattern, tagged with 0x0905000c.
    /// </summary>
    private class CParameter0x0905000c : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table to CUdoValueParameter.
      /// </summary>
      public CParameter0x0905000c( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "VALVE_POS_PERMISSIBLE_TOL_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The minimum is obtained fresh from the database on each access.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // CMath.MathADD evaluates list 4 from functionCallParameters[0] with ID 0x0905000c. The
          // unchecked parse result is returned.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x0905000c , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "VALVE_POS_PERMISSIBLE_TOL_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
      #region UDO: Fallback solution for "VALVE_POS_PERMISSIBLE_TOL_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The maximum is obtained fresh from the database on each access.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // CMath.MathSUB evaluates list 5 from functionCallParameters[1] with ID 0x0905000c.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x0905000c , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "VALVE_POS_PERMISSIBLE_TOL_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "VALVE_POS_PERMISSIBLE_TOL_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "VALVE_TIME_PER_40MV_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Uses the same computed-range pattern, tagged with 0x0905000d.
    /// </summary>
    private class CParameter0x0905000d : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Only passes the table to the base constructor.
      /// </summary>
      public CParameter0x0905000d( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "VALVE_TIME_PER_40MV_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The lower bound is evaluated at read time.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // List 4, entry 0, ID 0x0905000d, evaluated by CMath.MathADD.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x0905000d , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "VALVE_TIME_PER_40MV_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
      #region UDO: Fallback solution for "VALVE_TIME_PER_40MV_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The upper bound is evaluated at read time.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // List 5, entry 1, ID 0x0905000d, evaluated by CMath.MathSUB.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x0905000d , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "VALVE_TIME_PER_40MV_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "VALVE_TIME_PER_40MV_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "STROKE_VALVE_FEEDBACK_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Uses the same computed-range pattern, tagged with 0x0905000e.
    /// </summary>
    private class CParameter0x0905000e : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table without additional state.
      /// </summary>
      public CParameter0x0905000e( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "STROKE_VALVE_FEEDBACK_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The lower bound comes from the database on each read.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // CMath.MathADD on list 4 from functionCallParameters[0] and ID 0x0905000e, parsed into
          // a double.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x0905000e , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "STROKE_VALVE_FEEDBACK_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
      #region UDO: Fallback solution for "STROKE_VALVE_FEEDBACK_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// The upper bound comes from the database on each read.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // CMath.MathSUB on list 5 from functionCallParameters[1] and ID 0x0905000e, parsed into
          // a double.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x0905000e , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "STROKE_VALVE_FEEDBACK_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "STROKE_VALVE_FEEDBACK_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "EXTERNAL_OFFSET_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// The last class with both limits computed, tagged with 0x0905000f.
    /// </summary>
    private class CParameter0x0905000f : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Hands the table to the base constructor.
      /// </summary>
      public CParameter0x0905000f( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "EXTERNAL_OFFSET_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Derives the minimum at read time.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // List 4, entry 0, ID 0x0905000f, through CMath.MathADD.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x0905000f , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "EXTERNAL_OFFSET_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
      #region UDO: Fallback solution for "EXTERNAL_OFFSET_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Derives the maximum at read time.
      /// </summary>
      public override double maxValue
      {
        get
        {
          System.Double l_dblResult;
          // List 5, entry 1, ID 0x0905000f, through CMath.MathSUB.
          CMathHelper.tryParseDouble( CMath.MathSUB( m_database.currentFunctionTable.buildParamList( 5, functionCallParameters[ 1 ], 0x0905000f , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "EXTERNAL_OFFSET_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "EXTERNAL_OFFSET_MAX_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "OPERATION_STATUS_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

    /// <summary>
    /// Only the lower limit is overridden here, so maxValue comes from the CUdoValueParameter base.
    /// Only functionCallParameters[0] is read, so a single entry is enough for this class.
    /// </summary>
    private class CParameter0x09050010 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table to the base.
      /// </summary>
      public CParameter0x09050010( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "OPERATION_STATUS_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 

      /// <summary>
      /// Derives the minimum at read time from the database.
      /// </summary>
      public override double minValue
      {
        get
        {
          System.Double l_dblResult;
          // CMath.MathADD on list 4 built from functionCallParameters[0] and 0x09050010. The parse
          // outcome is returned without checking its flag.
          CMathHelper.tryParseDouble( CMath.MathADD( m_database.currentFunctionTable.buildParamList( 4, functionCallParameters[ 0 ], 0x09050010 , null), m_database ), out l_dblResult );

          return l_dblResult;
        }
      }

      #endregion UDO: Fallback solution for "OPERATION_STATUS_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    }

    #endregion UDO: Fallback solution for "OPERATION_STATUS_MIN_CUSTOM_PARA" compile error: "Maximum value is out of range." and "Minimum value is out of range. range." 
    #region UDO: Fallback solution for "EDD_NAME_CUSTOM_PARA" compile error: "String maximum length exceeded. Maximum string length is 32 characters." 

    /// <summary>
    /// A string parameter whose only overrides are a fixed length limit and the string type.
    /// Reading and writing stay with CUdoStringParameter.
    /// </summary>
    private class CParameter0x09050200 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
    {
      /// <summary>
      /// Passes the table to the CUdoStringParameter base.
      /// </summary>
      public CParameter0x09050200( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "EDD_NAME_CUSTOM_PARA" compile error: "String maximum length exceeded. Maximum string length is 32 characters." 

      /// <summary>
      /// A constant limit, unlike the computed numeric limits above: 0x20 is 32.
      /// </summary>
      public override int maxStringByteLength
      {
        get
        {
          return 0x20;
        }
      }

      /// <summary>
      /// Always reports default(StringType), the default value of that type, instead of a type read
      /// from the database.
      /// </summary>
      public override StringType stringType
      {
        get
        {
          return default( StringType );
        }
      }

      #endregion UDO: Fallback solution for "EDD_NAME_CUSTOM_PARA" compile error: "String maximum length exceeded. Maximum string length is 32 characters." 
    }

    #endregion UDO: Fallback solution for "EDD_NAME_CUSTOM_PARA" compile error: "String maximum length exceeded. Maximum string length is 32 characters." 
    #region UDO: Fallback solution for "EDD_DESCRIPTION_CUSTOM_PARA" compile error: "String maximum length exceeded. Maximum string length is 64 characters." 

    /// <summary>
    /// A string parameter with a fixed length limit and a custom edit routine that runs through the
    /// database's _CEdit helper.
    /// </summary>
    private class CParameter0x09050210 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
    {
      /// <summary>
      /// Forwards the owning table to CUdoStringParameter.
      /// </summary>
      public CParameter0x09050210( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "EDD_DESCRIPTION_CUSTOM_PARA" compile error: "String maximum length exceeded. Maximum string length is 64 characters." 

      /// <summary>
      /// The fixed limit 0x40 is 64, twice the 0x20 used by 0x09050200.
      /// </summary>
      public override int maxStringByteLength
      {
        get
        {
          return 0x40;
        }
      }

      /// <summary>
      /// Reports default(StringType), as the other string parameters here do.
      /// </summary>
      public override StringType stringType
      {
        get
        {
          return default( StringType );
        }
      }

      #endregion UDO: Fallback solution for "EDD_DESCRIPTION_CUSTOM_PARA" compile error: "String maximum length exceeded. Maximum string length is 64 characters." 
      #region UDO: Fallback solution for "EDD_DESCRIPTION_CUSTOM_PARA" compile error: "Invalid number conversion." 

      /// <summary>
      /// Edits the value through EditLineXY and then records the change locally. The
      /// IEditActionResult from that call is returned to the caller in every case.
      /// </summary>
      public override IEditActionResult doEdit( IBaseTreeNode a_treeNode, IList< IDelayedOperation > a_delayedOperations )
      {
        // The double cast through object makes the compiler accept converting m_database to
        // CDatabase whatever its declared type. If the runtime object is not a CDatabase, an
        // InvalidCastException is thrown before any edit starts. The edit gets list 12 built from
        // functionCallParameters[0] and 0x09050210, plus the caller's delayed-operation list.
        IEditActionResult l_result = ( ( CDatabase )( object )m_database )._CEdit.EditLineXY( m_database.currentFunctionTable.buildParamList( 12, functionCallParameters[ 0 ], 0x09050210 , null), m_database, a_delayedOperations );
        // Notification and the modified flag are touched only when the result is OK and no
        // editObject came back. Any other result, including OK with a non-null editObject, leaves
        // both untouched.
        if( l_result.result == TResult.OK && l_result.editObject == null )
        {
          // Runs before modifiedFlag is set, so anything reacting to the change still sees the
          // flag's earlier value.
          onParameterValueChanged();
          // Assigns only when the flag is false, so the setter runs at most once per change
          // sequence. Either way, modifiedFlag ends up true.
          if( !modifiedFlag )
            modifiedFlag = true;
        }

        // The result goes back unchanged, so the caller can act on a non-OK result or a pending
        // editObject.
        return l_result;
      }

      #endregion UDO: Fallback solution for "EDD_DESCRIPTION_CUSTOM_PARA" compile error: "Invalid number conversion." 
    }

    #endregion UDO: Fallback solution for "EDD_DESCRIPTION_CUSTOM_PARA" compile error: "Invalid number conversion." 
    #region UDO: Fallback solution for "START_QUICK_TUNING_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Adds only a pre-write step; value handling otherwise stays with CUdoValueParameter. The
    /// classes 0x0c120018, 0x0c120031, 0x0c13000c, 0x0c13000d, 0x0c130014, 0x0c140001 and
    /// 0x0c140201 repeat this with their own IDs.
    /// </summary>
    private class CParameter0x0c120015 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table to the base.
      /// </summary>
      public CParameter0x0c120015( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Called with the caller's delayed-operation list, which is passed straight through to
      /// CEdit.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // Builds list 10 from functionCallParameters[0] and 0x0c120015 and runs the static
        // CEdit.PostEditBeforeWrite on it. That call's IActionResult is returned as this method's
        // result.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c120015 , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "START_QUICK_TUNING_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "START_AUTO_TUNING_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the same pre-write hook, tagged with 0x0c120018.
    /// </summary>
    private class CParameter0x0c120018 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// The constructor only forwards the table.
      /// </summary>
      public CParameter0x0c120018( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Hands the delayed-operation list to CEdit unchanged.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // List 10 from functionCallParameters[0] with ID 0x0c120018, passed to
        // CEdit.PostEditBeforeWrite. Its result is returned directly.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c120018 , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "START_AUTO_TUNING_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "AUTOBOOT_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Overrides both conversion directions between raw and processed strings through CConvert's
    /// ValueEx routines. The classes 0x0c12003c, 0x0c13000e and 0x0c13001d follow the same pattern.
    /// </summary>
    private class CParameter0x0c12001b : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table to the base.
      /// </summary>
      public CParameter0x0c12001b( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Raw to processed: the raw text enters the argument list only through the link resolver
      /// built below.
      /// </summary>
      public override TConvertInResult getProcessedFromRaw( System.String a_strRawValue )
      {
        // A one-element resolver array wraps the raw string, with its flag set to false, so
        // buildParamList can resolve the value being converted.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // List 22 from functionCallParameters[0] goes to CConvert.ConvertValueExToProcessed. The
        // object it returns is cast to string, which throws InvalidCastException for a non-string
        // result and lets null through, and is then wrapped in TConvertInResult.
        return new TConvertInResult( ( System.String )CConvert.ConvertValueExToProcessed( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 0 ], 0x0c12001b, l_linkResolvers ), m_database ) );
      }

      /// <summary>
      /// Processed to raw, the inverse of getProcessedFromRaw.
      /// </summary>
      public override System.String getRawFromProcessed( System.String a_strProcValue )
      {
        // The processed text is wrapped the same way, as the only resolver in the array.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // Uses the same list number 22 but functionCallParameters[1] and ConvertValueExToRaw. The
        // two directions differ only in the entry and the CConvert method, so both entries must be
        // present.
        return ( System.String )CConvert.ConvertValueExToRaw( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 1 ], 0x0c12001b, l_linkResolvers ), m_database );
      }
    }

    #endregion UDO: Fallback solution for "AUTOBOOT_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "SELECT_YOUR_LANGUAGE_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Converts between raw and processed text with CConvert's SecondsToTime routines.
    /// functionCallParameters is not used at all.
    /// </summary>
    private class CParameter0x0c12001f : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table to the base.
      /// </summary>
      public CParameter0x0c12001f( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Raw to processed; the raw string reaches the conversion only through the link resolver.
      /// </summary>
      public override TConvertInResult getProcessedFromRaw( System.String a_strRawValue )
      {
        // The raw string is wrapped as the single link resolver, with its flag false.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // null replaces the function-call parameter, so list 8 carries only the ID 0x0c12001f and
        // the resolver. The string cast throws on a non-string result before TConvertInResult is
        // built.
        return new TConvertInResult( ( System.String )CConvert.ConvertSecondsToTimeToProcessed( m_database.currentFunctionTable.buildParamList( 8, null, 0x0c12001f, l_linkResolvers ), m_database ) );
      }

      /// <summary>
      /// Processed to raw, the inverse of getProcessedFromRaw.
      /// </summary>
      public override System.String getRawFromProcessed( System.String a_strProcValue )
      {
        // The processed string becomes the only resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // The same list 8 with null parameters is used in both directions; only the choice of
        // ConvertSecondsToTimeToRaw over ...ToProcessed sets the direction.
        return ( System.String )CConvert.ConvertSecondsToTimeToRaw( m_database.currentFunctionTable.buildParamList( 8, null, 0x0c12001f, l_linkResolvers ), m_database );
      }
    }

    #endregion UDO: Fallback solution for "SELECT_YOUR_LANGUAGE_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "ADAPTION_TIMEOUT_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Combines a time-span editor with the same SecondsToTime conversions that 0x0c12001f uses.
    /// </summary>
    private class CParameter0x0c120020 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table to the base.
      /// </summary>
      public CParameter0x0c120020( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Edits through CEdit.EditTimeSpan and records the change locally; the result is returned in
      /// every case.
      /// </summary>
      public override IEditActionResult doEdit( IBaseTreeNode a_treeNode, IList< IDelayedOperation > a_delayedOperations )
      {
        // Unlike 0x09050210, this edit calls CEdit statically with list 11 from
        // functionCallParameters[0], so no cast of m_database is needed.
        IEditActionResult l_result = CEdit.EditTimeSpan( m_database.currentFunctionTable.buildParamList( 11, functionCallParameters[ 0 ], 0x0c120020 , null), m_database, a_delayedOperations );
        // Only an OK result with no follow-up editObject counts as a finished change here.
        if( l_result.result == TResult.OK && l_result.editObject == null )
        {
          // Listeners run before modifiedFlag is set.
          onParameterValueChanged();
          // Sets the flag only if it is still false; it ends true in both cases.
          if( !modifiedFlag )
            modifiedFlag = true;
        }

        // Returned unchanged so the caller sees failures or a pending editObject.
        return l_result;
      }
      /// <summary>
      /// Raw to processed, with functionCallParameters left out of the list even though doEdit
      /// above reads its first entry.
      /// </summary>
      public override TConvertInResult getProcessedFromRaw( System.String a_strRawValue )
      {
        // The raw string becomes the single link resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // List 8 with a null parameter and ID 0x0c120020, converted by
        // ConvertSecondsToTimeToProcessed and cast to string.
        return new TConvertInResult( ( System.String )CConvert.ConvertSecondsToTimeToProcessed( m_database.currentFunctionTable.buildParamList( 8, null, 0x0c120020, l_linkResolvers ), m_database ) );
      }

      /// <summary>
      /// Processed to raw for the same parameter.
      /// </summary>
      public override System.String getRawFromProcessed( System.String a_strProcValue )
      {
        // The processed string becomes the single link resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // The same list 8 and null parameter, but converted by ConvertSecondsToTimeToRaw.
        return ( System.String )CConvert.ConvertSecondsToTimeToRaw( m_database.currentFunctionTable.buildParamList( 8, null, 0x0c120020, l_linkResolvers ), m_database );
      }
    }

    #endregion UDO: Fallback solution for "ADAPTION_TIMEOUT_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "START_ACTUATOR_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the pre-write hook pattern, tagged with 0x0c120031.
    /// </summary>
    private class CParameter0x0c120031 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// The constructor only forwards the table.
      /// </summary>
      public CParameter0x0c120031( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Receives the delayed operations that will be passed to CEdit.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // List 10, entry 0, ID 0x0c120031, run by CEdit.PostEditBeforeWrite.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c120031 , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "START_ACTUATOR_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "FAILSAFE_POSITION_1MA_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the ValueEx conversion pair, tagged with 0x0c12003c.
    /// </summary>
    private class CParameter0x0c12003c : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table.
      /// </summary>
      public CParameter0x0c12003c( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Raw to processed through the resolver-carried raw text.
      /// </summary>
      public override TConvertInResult getProcessedFromRaw( System.String a_strRawValue )
      {
        // Wraps the raw string as the only link resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // List 22 from functionCallParameters[0], ConvertValueExToProcessed, string cast, then
        // TConvertInResult.
        return new TConvertInResult( ( System.String )CConvert.ConvertValueExToProcessed( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 0 ], 0x0c12003c, l_linkResolvers ), m_database ) );
      }

      /// <summary>
      /// Processed to raw.
      /// </summary>
      public override System.String getRawFromProcessed( System.String a_strProcValue )
      {
        // Wraps the processed string as the only link resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // List 22 from functionCallParameters[1] with ConvertValueExToRaw.
        return ( System.String )CConvert.ConvertValueExToRaw( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 1 ], 0x0c12003c, l_linkResolvers ), m_database );
      }
    }

    #endregion UDO: Fallback solution for "FAILSAFE_POSITION_1MA_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "START_DEVIATION_CALIBRATION_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the pre-write hook pattern, tagged with 0x0c13000c.
    /// </summary>
    private class CParameter0x0c13000c : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the table.
      /// </summary>
      public CParameter0x0c13000c( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Delegates the pre-write step to CEdit.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // List 10, entry 0, ID 0x0c13000c.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c13000c , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "START_DEVIATION_CALIBRATION_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "START_COMPLETE_CALIBRATION_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the pre-write hook pattern, tagged with 0x0c13000d.
    /// </summary>
    private class CParameter0x0c13000d : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the table.
      /// </summary>
      public CParameter0x0c13000d( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Delegates the pre-write step to CEdit.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // List 10, entry 0, ID 0x0c13000d; the IActionResult passes through unchanged.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c13000d , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "START_COMPLETE_CALIBRATION_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "CALIBRATION_BEGIN_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the ValueEx conversion pair, tagged with 0x0c13000e.
    /// </summary>
    private class CParameter0x0c13000e : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table.
      /// </summary>
      public CParameter0x0c13000e( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Raw to processed via functionCallParameters[0].
      /// </summary>
      public override TConvertInResult getProcessedFromRaw( System.String a_strRawValue )
      {
        // The raw string travels as the single link resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // ConvertValueExToProcessed on list 22; a null result stays null through the cast.
        return new TConvertInResult( ( System.String )CConvert.ConvertValueExToProcessed( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 0 ], 0x0c13000e, l_linkResolvers ), m_database ) );
      }

      /// <summary>
      /// Processed to raw via functionCallParameters[1].
      /// </summary>
      public override System.String getRawFromProcessed( System.String a_strProcValue )
      {
        // The processed string travels as the single link resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // ConvertValueExToRaw on list 22 with ID 0x0c13000e.
        return ( System.String )CConvert.ConvertValueExToRaw( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 1 ], 0x0c13000e, l_linkResolvers ), m_database );
      }
    }

    #endregion UDO: Fallback solution for "CALIBRATION_BEGIN_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "CALIBRATION_END_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the pre-write hook pattern, tagged with 0x0c130014.
    /// </summary>
    private class CParameter0x0c130014 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the table.
      /// </summary>
      public CParameter0x0c130014( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Delegates the pre-write step to CEdit.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // List 10, entry 0, ID 0x0c130014.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c130014 , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "CALIBRATION_END_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "SELECT_CALIBRATION_POINT_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the ValueEx conversion pair, tagged with 0x0c13001d.
    /// </summary>
    private class CParameter0x0c13001d : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the owning table.
      /// </summary>
      public CParameter0x0c13001d( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Raw to processed via functionCallParameters[0].
      /// </summary>
      public override TConvertInResult getProcessedFromRaw( System.String a_strRawValue )
      {
        // Wraps the raw string as the only resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // List 22, ConvertValueExToProcessed, string cast, TConvertInResult.
        return new TConvertInResult( ( System.String )CConvert.ConvertValueExToProcessed( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 0 ], 0x0c13001d, l_linkResolvers ), m_database ) );
      }

      /// <summary>
      /// Processed to raw via functionCallParameters[1].
      /// </summary>
      public override System.String getRawFromProcessed( System.String a_strProcValue )
      {
        // Wraps the processed string as the only resolver.
        CBaseLinkResolver[] l_linkResolvers = new CBaseLinkResolver[ 1 ]{
                new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // List 22 with ConvertValueExToRaw and ID 0x0c13001d.
        return ( System.String )CConvert.ConvertValueExToRaw( m_database.currentFunctionTable.buildParamList( 22, functionCallParameters[ 1 ], 0x0c13001d, l_linkResolvers ), m_database );
      }
    }

    #endregion UDO: Fallback solution for "SELECT_CALIBRATION_POINT_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "START_INITIALIZATION_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the pre-write hook pattern, tagged with 0x0c140001.
    /// </summary>
    private class CParameter0x0c140001 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the table.
      /// </summary>
      public CParameter0x0c140001( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Delegates the pre-write step to CEdit.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // List 10, entry 0, ID 0x0c140001.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c140001 , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "START_INITIALIZATION_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "RESET_NCS_CYCLE_COUNTERS_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 

    /// <summary>
    /// Uses the pre-write hook pattern, tagged with 0x0c140201.
    /// </summary>
    private class CParameter0x0c140201 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
    {
      /// <summary>
      /// Forwards the table.
      /// </summary>
      public CParameter0x0c140201( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      /// <summary>
      /// Delegates the pre-write step to CEdit.
      /// </summary>
      public override IActionResult preWrite( IList< IDelayedOperation > a_delayedOperations )
      {
        // List 10, entry 0, ID 0x0c140201; the result is returned directly.
        return CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[ 0 ], 0x0c140201 , null), m_database, a_delayedOperations );
      }
    }

    #endregion UDO: Fallback solution for "RESET_NCS_CYCLE_COUNTERS_CUSTOM_PARA" compile error: "Invalid data type conversion. It is not possible to convert a 'ErrorParameter' into a 'FlagsParameter'." 
    #region UDO: Fallback solution for "PLUGIN_NAME_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 

    /// <summary>
    /// A string parameter with only a fixed length limit and the default string type.
    /// </summary>
    private class CParameter0x0dff1000 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
    {
      /// <summary>
      /// Forwards the table to CUdoStringParameter.
      /// </summary>
      public CParameter0x0dff1000( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "PLUGIN_NAME_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 

      /// <summary>
      /// 0x100 is 256, eight times the 0x20 of 0x09050200.
      /// </summary>
      public override int maxStringByteLength
      {
        get
        {
          return 0x100;
        }
      }

      /// <summary>
      /// Reports default(StringType) rather than a database-derived type.
      /// </summary>
      public override StringType stringType
      {
        get
        {
          return default( StringType );
        }
      }

      #endregion UDO: Fallback solution for "PLUGIN_NAME_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 
    }

    #endregion UDO: Fallback solution for "PLUGIN_NAME_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 
    #region UDO: Fallback solution for "PLUGIN_IDENTIFIER_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 

    /// <summary>
    /// Has the same shape and limit as 0x0dff1000.
    /// </summary>
    private class CParameter0x0dff1001 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
    {
      /// <summary>
      /// Forwards the table to CUdoStringParameter.
      /// </summary>
      public CParameter0x0dff1001( CBaseParameterTable a_parameterTable ) : base( a_parameterTable )
      {
      }

      #region UDO: Fallback solution for "PLUGIN_IDENTIFIER_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 

      /// <summary>
      /// 0x100 is 256, the same limit as 0x0dff1000.
      /// </summary>
      public override int maxStringByteLength
      {
        get
        {
          return 0x100;
        }
      }

      /// <summary>
      /// Reports default(StringType), like every string parameter in this table.
      /// </summary>
      public override StringType stringType
      {
        get
        {
          return default( StringType );
        }
      }

      #endregion UDO: Fallback solution for "PLUGIN_IDENTIFIER_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 
    }

    #endregion UDO: Fallback solution for "PLUGIN_IDENTIFIER_PARA" compile error: "String maximum length exceeded. Maximum string length is 256 characters." 
  }
}
