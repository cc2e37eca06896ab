/*
 * Defines a two-row lookup table filled entirely in its constructor, where "Value" 0 pairs with
 * the literal text "keine Referenz" and 1 with "Referenz", each held by a CStringLinkResolver. The
 * inherited column map, row list and per-row filter arrays are all set here, and every filter
 * array is sized to the two rows.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  /// <summary>
  /// Test tables for Plugins called through reflection.
  /// </summary>
  public class CDynamicTest_Flag_ReferenceUserTable : CoreDatabaseLogic.CBaseUserTable
  {
    /// <summary>
    /// Ctor usertable with int values
    /// </summary>
    /// <param name="a_database"></param>
    public CDynamicTest_Flag_ReferenceUserTable (CoreDatabaseLogic.CBaseDatabase a_database)
      : base(a_database)
    {
      // Column indices 0 and 1 fix the slot each row array uses, which is why every row below is a
      // two-element array.
      m_ColumnNames = new System.Collections.Generic.Dictionary<string,int>(2);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);

     
      // Zeile 0
      m_rows = new System.Collections.Generic.List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      // The integer matches the row position, so value 0 sits at m_rows[0].
      m_rows[0][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (0, m_database);
      m_rows[0][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("keine Referenz", m_database, true);
        
      // Zeile 1
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]);
      m_rows[1][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (1, m_database);
      // Second and last row; the list now holds two entries, the count every filter array below
      // must match.
      m_rows[1][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("Referenz", m_database, true);
     

      //-> Field Selektion/Filter/Sperrung-Lesen-Schreiben
      m_nVisibleTreeIDs = new int[2][];
      // Two outer slots, one per row; each inner array starts as null, so neither row carries any
      // tree or parameter IDs.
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
