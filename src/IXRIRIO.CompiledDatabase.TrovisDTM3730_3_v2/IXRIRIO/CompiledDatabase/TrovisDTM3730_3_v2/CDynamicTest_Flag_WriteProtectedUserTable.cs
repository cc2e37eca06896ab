/*
 * Sets up, in its constructor, a two-row table that pairs the integers 0 and 1 with the literal
 * names "Nicht schreibgeschützt" and "Schreibgeschützt". As in the other flag tables, only
 * inherited fields are filled: the column map, the list of resolver rows and the twenty per-row
 * filter arrays, all sized for two rows.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  /// <summary>
  /// Test tables for Plugins called through reflection.
  /// </summary>
  public class CDynamicTest_Flag_WriteProtectedUserTable : CoreDatabaseLogic.CBaseUserTable
  {
    /// <summary>
    /// Ctor usertable with int values
    /// </summary>
    /// <param name="a_database"></param>
    public CDynamicTest_Flag_WriteProtectedUserTable (CoreDatabaseLogic.CBaseDatabase a_database)
      : base(a_database)
    {
      // The index given to each column name is the slot it occupies in every row array; Add would
      // throw on a repeated name.
      m_ColumnNames = new System.Collections.Generic.Dictionary<string,int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);

     
      // Zeile 0
      m_rows = new System.Collections.Generic.List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      // Row 0 stores the integer 0, keeping stored value and list position the same for both rows.
      m_rows[0][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (0, m_database);
      m_rows[0][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("Nicht schreibgeschützt", m_database, true);
        
      // Zeile 1
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[1][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (1, m_database);
      // After this row the list holds two entries, matching the initial capacity and the filter
      // arrays below.
      m_rows[1][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("Schreibgeschützt", m_database, true);
     

      //-> Field Selektion/Filter/Sperrung-Lesen-Schreiben
      m_nVisibleTreeIDs = new int[2][];
      // Every array here has two outer slots, one per row, whose inner arrays start null, so
      // neither row gets IDs in any category.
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
}
