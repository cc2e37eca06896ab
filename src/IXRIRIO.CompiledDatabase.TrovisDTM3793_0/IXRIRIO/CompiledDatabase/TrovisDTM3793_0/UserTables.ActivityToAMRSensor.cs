/*
 * Four fixed value-to-name lookup tables, each a CBaseUserTable subclass that does all its work in
 * its constructor and has no methods of its own. Each constructor maps the column names Value and
 * Name to indexes 0 and 1. It then adds one two-element resolver array per row, pairing an integer
 * with a name resolver. Finally it sizes twenty jagged arrays of tree and parameter IDs and
 * negative-link flags to the row count. The database handed in goes to the base constructor first,
 * and every resolver then receives the inherited m_database.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
  using System;
  using System.Collections.Generic;
  using IXRIRIO.CoreDatabaseLogic;
  using IXRIRIO.CoreDatabaseLogic.LinkResolver;
  /// <summary>
  /// The user table for Activity_Parameter.
  /// </summary>
  public class CActivity_ParameterUserTable : CBaseUserTable
  {
    /// <summary>
    /// Constructor, creates an instance for the CBaseDatabase.
    /// </summary>
    /// <param name="a_database">Belonging database.</param>
    public CActivity_ParameterUserTable( CBaseDatabase a_database ) : base( a_database )
    {
      // Name addressing
      m_ColumnNames = new Dictionary<String, int>( 2 );
      // Dictionary.Add throws on a duplicate key, so each column name may appear only once. The
      // index stored here must match the element's position inside every row array below: Value is
      // element 0 and Name is element 1.
      m_ColumnNames.Add( "Value", 0 );
      m_ColumnNames.Add( "Name", 1 );
      // Create the loaded columns
      // -- ROW 0 --
      m_rows = new List<CBaseLinkResolver[]>( 2 );
      // Each row holds a CIntLinkResolver built from the row's own index (0 and 1 here) and a
      // CLStringLinkResolver built from a number rather than literal text. The number is passed
      // through unchanged together with m_database.
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 0, m_database ),
        new CLStringLinkResolver( 1348, m_database ),
      });
      // -- ROW 1 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 1, m_database ),
        new CLStringLinkResolver( 1087, m_database ),
      });

      // ID addressing for linked tree nodes
      m_nVisibleTreeIDs = new int[2][];
      // The outer length is 2, one slot per row added above. The inner arrays are left null,
      // because a jagged array allocation creates only the outer level, and this constructor
      // assigns none of them.
      m_nVisibleParameterIDs = new int[2][];
      m_bVisibleTreeNegativLink = new bool[2][];
      m_bVisibleParameterNegativLink = new bool[2][];
      m_nLockedTreeIDs = new int[2][];
      m_nLockedParameterIDs = new int[2][];
      m_bLockedTreeNegativLink = new bool[2][];
      m_bLockedParameterNegativLink = new bool[2][];
      m_nReadTreeIDs = new int[2][];
      m_nReadParameterIDs = new int[2][];
      m_bReadTreeNegativLink = new bool[2][];
      m_bReadParameterNegativLink = new bool[2][];
      m_nWriteTreeIDs = new int[2][];
      m_nWriteParameterIDs = new int[2][];
      m_bWriteTreeNegativLink = new bool[2][];
      m_bWriteParameterNegativLink = new bool[2][];
      m_nInvalidTreeIDs = new int[2][];
      m_nInvalidParameterIDs = new int[2][];
      m_bInvalidTreeNegativLink = new bool[2][];
      // All twenty arrays get the same outer length as m_rows. Adding or removing a row means
      // changing that length here as well, or per-row indexes would no longer line up.
      m_bInvalidParameterNegativLink = new bool[2][];
    }
  }

  /// <summary>
  /// The user table for AMR_Sensor_Settings.
  /// </summary>
  public class CAMR_Sensor_SettingsUserTable : CBaseUserTable
  {
    /// <summary>
    /// Constructor, creates an instance for the CBaseDatabase.
    /// </summary>
    /// <param name="a_database">Belonging database.</param>
    public CAMR_Sensor_SettingsUserTable( CBaseDatabase a_database ) : base( a_database )
    {
      // Name addressing
      m_ColumnNames = new Dictionary<String, int>( 2 );
      // The column layout is the same as in CActivity_ParameterUserTable, so the Name lookup
      // resolves to element 1 in this table too.
      m_ColumnNames.Add( "Value", 0 );
      m_ColumnNames.Add( "Name", 1 );
      // Create the loaded columns
      // -- ROW 0 --
      m_rows = new List<CBaseLinkResolver[]>( 2 );
      // Unlike the previous table, the Name column here is given as literal text through
      // CStringLinkResolver, with a third argument of true. The integer values still run 0 and 1,
      // the same as the row positions.
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 0, m_database ),
        new CStringLinkResolver( "nicht durchgeführt", m_database, true ),
      });
      // -- ROW 1 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 1, m_database ),
        new CStringLinkResolver( "durchgeführt", m_database, true ),
      });

      // ID addressing for linked tree nodes
      m_nVisibleTreeIDs = new int[2][];
      // There are two rows, so each of the twenty arrays gets an outer length of 2 with null inner
      // entries. This follows the same pattern as the first table.
      m_nVisibleParameterIDs = new int[2][];
      m_bVisibleTreeNegativLink = new bool[2][];
      m_bVisibleParameterNegativLink = new bool[2][];
      m_nLockedTreeIDs = new int[2][];
      m_nLockedParameterIDs = new int[2][];
      m_bLockedTreeNegativLink = new bool[2][];
      m_bLockedParameterNegativLink = new bool[2][];
      m_nReadTreeIDs = new int[2][];
      m_nReadParameterIDs = new int[2][];
      m_bReadTreeNegativLink = new bool[2][];
      m_bReadParameterNegativLink = new bool[2][];
      m_nWriteTreeIDs = new int[2][];
      m_nWriteParameterIDs = new int[2][];
      m_bWriteTreeNegativLink = new bool[2][];
      m_bWriteParameterNegativLink = new bool[2][];
      m_nInvalidTreeIDs = new int[2][];
      m_nInvalidParameterIDs = new int[2][];
      m_bInvalidTreeNegativLink = new bool[2][];
      m_bInvalidParameterNegativLink = new bool[2][];
    }
  }

  /// <summary>
  /// The user table for AMRSensor_Discrete_Valve_Position.
  /// </summary>
  public class CAMRSensor_Discrete_Valve_PositionUserTable : CBaseUserTable
  {
    /// <summary>
    /// Constructor, creates an instance for the CBaseDatabase.
    /// </summary>
    /// <param name="a_database">Belonging database.</param>
    public CAMRSensor_Discrete_Valve_PositionUserTable( CBaseDatabase a_database ) : base( a_database )
    {
      // Name addressing
      m_ColumnNames = new Dictionary<String, int>( 2 );
      // The column mapping is again Value to 0 and Name to 1. This keeps the shared CBaseUserTable
      // layout identical across all four tables.
      m_ColumnNames.Add( "Value", 0 );
      m_ColumnNames.Add( "Name", 1 );
      // Create the loaded columns
      // -- ROW 0 --
      m_rows = new List<CBaseLinkResolver[]>( 4 );
      // This table has four rows, matching the capacity of 4 given to m_rows. Each row's integer
      // equals its position (0 to 3). The CLStringLinkResolver arguments are not in ascending
      // order: row 2 is built from 1914 and row 3 from 1913.
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 0, m_database ),
        new CLStringLinkResolver( 478, m_database ),
      });
      // -- ROW 1 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 1, m_database ),
        new CLStringLinkResolver( 1912, m_database ),
      });
      // -- ROW 2 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 2, m_database ),
        new CLStringLinkResolver( 1914, m_database ),
      });
      // -- ROW 3 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 3, m_database ),
        new CLStringLinkResolver( 1913, m_database ),
      });

      // ID addressing for linked tree nodes
      m_nVisibleTreeIDs = new int[4][];
      // The outer length is 4, one slot per row above. None of the inner arrays are created here.
      m_nVisibleParameterIDs = new int[4][];
      m_bVisibleTreeNegativLink = new bool[4][];
      m_bVisibleParameterNegativLink = new bool[4][];
      m_nLockedTreeIDs = new int[4][];
      m_nLockedParameterIDs = new int[4][];
      m_bLockedTreeNegativLink = new bool[4][];
      m_bLockedParameterNegativLink = new bool[4][];
      m_nReadTreeIDs = new int[4][];
      m_nReadParameterIDs = new int[4][];
      m_bReadTreeNegativLink = new bool[4][];
      m_bReadParameterNegativLink = new bool[4][];
      m_nWriteTreeIDs = new int[4][];
      m_nWriteParameterIDs = new int[4][];
      m_bWriteTreeNegativLink = new bool[4][];
      m_bWriteParameterNegativLink = new bool[4][];
      m_nInvalidTreeIDs = new int[4][];
      m_nInvalidParameterIDs = new int[4][];
      m_bInvalidTreeNegativLink = new bool[4][];
      m_bInvalidParameterNegativLink = new bool[4][];
    }
  }

  /// <summary>
  /// The user table for AMRSensor_Gain.
  /// </summary>
  public class CAMRSensor_GainUserTable : CBaseUserTable
  {
    /// <summary>
    /// Constructor, creates an instance for the CBaseDatabase.
    /// </summary>
    /// <param name="a_database">Belonging database.</param>
    public CAMRSensor_GainUserTable( CBaseDatabase a_database ) : base( a_database )
    {
      // Name addressing
      m_ColumnNames = new Dictionary<String, int>( 2 );
      // The column mapping is the same as in the other tables. It must stay in step with the
      // element order inside each row array.
      m_ColumnNames.Add( "Value", 0 );
      m_ColumnNames.Add( "Name", 1 );
      // Create the loaded columns
      // -- ROW 0 --
      m_rows = new List<CBaseLinkResolver[]>( 5 );
      // This table has five rows, matching the m_rows capacity of 5. Rows 0 to 3 carry values 0 to
      // 3 with the texts Gain 0 to Gain 3. Row 4 carries value 4 with Auto-Gain, so looking up
      // value 4 returns the only entry that is not numbered.
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 0, m_database ),
        new CStringLinkResolver( "Gain 0", m_database, true ),
      });
      // -- ROW 1 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 1, m_database ),
        new CStringLinkResolver( "Gain 1", m_database, true ),
      });
      // -- ROW 2 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 2, m_database ),
        new CStringLinkResolver( "Gain 2", m_database, true ),
      });
      // -- ROW 3 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 3, m_database ),
        new CStringLinkResolver( "Gain 3", m_database, true ),
      });
      // -- ROW 4 --
      m_rows.Add( new CBaseLinkResolver[]
      {
        new CIntLinkResolver( 4, m_database ),
        new CStringLinkResolver( "Auto-Gain", m_database, true ),
      });

      // ID addressing for linked tree nodes
      m_nVisibleTreeIDs = new int[5][];
      // The outer length is 5, matching the five rows. If a row were added to m_rows without
      // enlarging these arrays, index 5 would be outside every one of them.
      m_nVisibleParameterIDs = new int[5][];
      m_bVisibleTreeNegativLink = new bool[5][];
      m_bVisibleParameterNegativLink = new bool[5][];
      m_nLockedTreeIDs = new int[5][];
      m_nLockedParameterIDs = new int[5][];
      m_bLockedTreeNegativLink = new bool[5][];
      m_bLockedParameterNegativLink = new bool[5][];
      m_nReadTreeIDs = new int[5][];
      m_nReadParameterIDs = new int[5][];
      m_bReadTreeNegativLink = new bool[5][];
      m_bReadParameterNegativLink = new bool[5][];
      m_nWriteTreeIDs = new int[5][];
      m_nWriteParameterIDs = new int[5][];
      m_bWriteTreeNegativLink = new bool[5][];
      m_bWriteParameterNegativLink = new bool[5][];
      m_nInvalidTreeIDs = new int[5][];
      m_nInvalidParameterIDs = new int[5][];
      m_bInvalidTreeNegativLink = new bool[5][];
      // This is the last of the twenty arrays. Like the others, it holds five null inner entries
      // after construction.
      m_bInvalidParameterNegativLink = new bool[5][];
    }
  }
} // IXRIRIO.CompiledDatabase.TrovisDTM3793_0
