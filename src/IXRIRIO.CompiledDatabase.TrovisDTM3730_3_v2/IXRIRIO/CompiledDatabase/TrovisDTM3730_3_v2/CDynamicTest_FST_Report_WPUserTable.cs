/*
 * Defines a fixed lookup table whose whole content is set up in the constructor: eight rows, each
 * pairing an integer in the "Value" column with a text resolver built from a number in the "Name"
 * column. The column-name map, the row list and the twenty per-row visibility, lock, read, write
 * and invalid arrays are fields inherited from CBaseUserTable; this class only fills them and adds
 * no other members. The row count (8) has to agree with the outer length of every one of those
 * arrays, so adding or removing a row means changing all of them together.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  /// <summary>
  /// Table of Measurements.
  /// </summary>
  public class CDynamicTest_FST_Report_WPUserTable : CoreDatabaseLogic.CBaseUserTable
  {
    /// <summary>
    /// Ctor usertable with int values
    /// </summary>
    /// <param name="a_database"></param>
    public CDynamicTest_FST_Report_WPUserTable (CoreDatabaseLogic.CBaseDatabase a_database)
      : base(a_database)
    {
      // The map ties each column name to its index inside every row array, so "Value" reads slot 0
      // and "Name" slot 1; Dictionary.Add throws if a name is added twice, and each row array
      // below is created with exactly two slots to match.
      m_ColumnNames = new System.Collections.Generic.Dictionary<string,int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);

      //-> FST_Report_WP rows
      //1359 Device Chart interval
      //1360 Max pressure limit
      //1361 Pressure ramp
      //1362 Holding pressure 1
      //1363 Holding time 1
      //1364 Holding pressure 2
      //1365 Holding time 2
      //1366 Pressure max 2
      
      m_rows = new System.Collections.Generic.List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(8);
                              
      // Zeile 0
      // Device Chart Interval
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      // The stored integer equals the row's position in m_rows (row 3 holds 3, row 7 holds 7), so
      // the values run from 0 to 7 without gaps.
      m_rows[0][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (0, m_database);
      // Unlike the flag tables, the Name cell here is built from a number (1359 to 1366 across the
      // rows) rather than a literal string, passed to a CLStringLinkResolver together with the
      // inherited database.
      m_rows[0][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1359, m_database);
        
      // Zeile 1
      // Max pressure limit
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[1][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (1, m_database);
      m_rows[1][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1360, m_database);
      // Zeile 2
      // Pressure ramp
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[2][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (2, m_database);
      m_rows[2][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1361, m_database);
      // Zeile 3
      // Holding pressure 1
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[3][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (3, m_database);
      m_rows[3][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1362, m_database);
      // Zeile 4
      // Holding time 1
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[4][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (4, m_database);
      m_rows[4][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1363, m_database);
      // Zeile 5
      // Holding pressure 2
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[5][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (5, m_database);
      m_rows[5][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1364, m_database);
      // Zeile 6
      // Holding time 2
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[6][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (6, m_database);
      m_rows[6][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1365, m_database);
      // Zeile 7
      // Pressure max 2
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[7][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (7, m_database);
      // Last row; m_rows now holds eight two-slot arrays in order, which is the capacity given
      // when the list was created.
      m_rows[7][1] = new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver (1366, m_database);
      //<-
      
      //-> Field Selektion/Filter/Sperrung-Lesen-Schreiben
      m_nVisibleTreeIDs = new int[8][];
      // Each of these arrays, like the tree-ID one before it, gets one outer slot per row; C#
      // leaves the inner arrays null, so no row has visibility, lock, read, write or invalid IDs
      // assigned here.
      m_nVisibleParameterIDs = new int[8][];
      m_bVisibleTreeNegativLink = new bool[8][];
      m_bVisibleParameterNegativLink = new bool[8][];
      m_nLockedTreeIDs = new int[8][];
      m_nLockedParameterIDs = new int[8][];
      m_bLockedTreeNegativLink = new bool[8][];
      m_bLockedParameterNegativLink = new bool[8][];
      m_nReadTreeIDs = new int[8][];
      m_nReadParameterIDs = new int[8][];
      m_bReadTreeNegativLink = new bool[8][];
      m_bReadParameterNegativLink = new bool[8][];
      m_nWriteTreeIDs = new int[8][];
      m_nWriteParameterIDs = new int[8][];
      m_bWriteTreeNegativLink = new bool[8][];
      m_bWriteParameterNegativLink = new bool[8][];
      m_nInvalidTreeIDs = new int[8][];
      m_nInvalidParameterIDs = new int[8][];
      m_bInvalidTreeNegativLink = new bool[8][];
      m_bInvalidParameterNegativLink = new bool[8][];
    }
  }
}
