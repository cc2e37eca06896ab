    /*
     * Builds a fixed six-row table that pairs the integers 0 to 5 with string resolvers addressed
     * by consecutive numbers, and sets up empty per-row arrays for visibility, locking, read,
     * write and invalid link data. The constructor fills the fields inherited from CBaseUserTable
     * in order: column map, rows, then twenty arrays. The length of each of those arrays must
     * equal the number of rows added.
     */
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
    {
      public class CDataLogger_Trigger_TypeUserTable : CBaseUserTable
      {
          // Constructor
          public CDataLogger_Trigger_TypeUserTable(CBaseDatabase a_database)
              : base(a_database)
          {
              // Names map to positions within each row array: "Value" is element 0 and "Name" is
              // element 1.
              m_ColumnNames = new Dictionary<string, int>(2);
              m_ColumnNames.Add("Value", 0);
              m_ColumnNames.Add("Name", 1);

              // The capacity of 6 matches the six rows added below.
              m_rows = new List<CBaseLinkResolver[]>(6);
              // Row values run from 0 to 5 in list order, and the resolver numbers rise by one
              // alongside them, so row k uses the first number plus k.
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(0, m_database),
            new CLStringLinkResolver(1938, m_database) });
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(1, m_database),
            new CLStringLinkResolver(1939, m_database) });
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(2, m_database),
            new CLStringLinkResolver(1940, m_database) });
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(3, m_database),
            new CLStringLinkResolver(1941, m_database) });
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(4, m_database),
            new CLStringLinkResolver(1942, m_database) });
              // The last row holds the value 5 at index 5, which keeps each value equal to its row
              // position.
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(5, m_database),
            new CLStringLinkResolver(1943, m_database) });

              // The outer length of 6 gives one slot per row, and the inner arrays remain null.
              m_nVisibleTreeIDs = new int[6][];
              m_nVisibleParameterIDs = new int[6][];
              m_bVisibleTreeNegativLink = new bool[6][];
              m_bVisibleParameterNegativLink = new bool[6][];

              m_nLockedTreeIDs = new int[6][];
              m_nLockedParameterIDs = new int[6][];
              m_bLockedTreeNegativLink = new bool[6][];
              m_bLockedParameterNegativLink = new bool[6][];

              m_nReadTreeIDs = new int[6][];
              m_nReadParameterIDs = new int[6][];
              m_bReadTreeNegativLink = new bool[6][];
              m_bReadParameterNegativLink = new bool[6][];

              m_nWriteTreeIDs = new int[6][];
              m_nWriteParameterIDs = new int[6][];
              m_bWriteTreeNegativLink = new bool[6][];
              m_bWriteParameterNegativLink = new bool[6][];

              // The invalid group is sized like the other four groups, so a changed row count has
              // to be updated in all twenty allocations.
              m_nInvalidTreeIDs = new int[6][];
              m_nInvalidParameterIDs = new int[6][];
              m_bInvalidTreeNegativLink = new bool[6][];
              m_bInvalidParameterNegativLink = new bool[6][];
          }
      }
    }
