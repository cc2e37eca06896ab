    /*
     * Builds a fixed two-row table that pairs the integers 0 and 1 with literal display strings,
     * and sets up empty per-row slots for visibility, locking, read, write and invalid link data.
     * The constructor fills the fields inherited from CBaseUserTable in this order: column map,
     * rows, then twenty per-row arrays, each with one slot per row.
     */
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
    {
      public class CDataLogger_StartUserTable : CBaseUserTable
      {
          // Constructor
          public CDataLogger_StartUserTable(CBaseDatabase a_database)
              : base(a_database)
          {
              // The index stored for each name is the position inside every row array, so "Value"
              // reads element 0 and "Name" reads element 1; Dictionary.Add throws if a name
              // repeats.
              m_ColumnNames = new Dictionary<string, int>(2);
              m_ColumnNames.Add("Value", 0);
              m_ColumnNames.Add("Name", 1);

              m_rows = new List<CBaseLinkResolver[]>(2);
              // Row 0 holds the integer 0, which equals the row's position in the list; its second
              // resolver carries the text itself rather than a numeric reference.
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(0, m_database),
            new CStringLinkResolver("DataLogger passiv", m_database, true) });
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(1, m_database),
            new CStringLinkResolver("DataLogger aktiv", m_database, true) });

              // Outer length 2 matches the two rows, and the inner arrays stay null; adding a row
              // means growing all twenty arrays to match.
              m_nVisibleTreeIDs = new int[2][];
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
