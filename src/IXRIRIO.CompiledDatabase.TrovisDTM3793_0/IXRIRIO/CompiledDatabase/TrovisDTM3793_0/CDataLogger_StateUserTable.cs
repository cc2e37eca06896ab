    /*
     * Builds a fixed three-row table that pairs the integers 0 to 2 with string resolvers
     * addressed by number, and sets up empty per-row arrays for visibility, locking, read, write
     * and invalid link data. The constructor fills the inherited fields in order: column map,
     * rows, then twenty arrays, each of which must have one slot per row.
     */
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
    {
      public class CDataLogger_StateUserTable : CBaseUserTable
      {
          // Constructor
          public CDataLogger_StateUserTable(CBaseDatabase a_database)
              : base(a_database)
          {
              // "Value" and "Name" map to positions 0 and 1 of each row array below; a second Add
              // with the same name would throw.
              m_ColumnNames = new Dictionary<string, int>(2);
              m_ColumnNames.Add("Value", 0);
              m_ColumnNames.Add("Name", 1);

              // The capacity of 3 is only the initial size, but it matches the three rows added
              // next.
              m_rows = new List<CBaseLinkResolver[]>(3);
              // Each row's integer equals its position in the list, for example 2 for the third
              // row; the string comes from the numbered resolver, not from literal text.
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(0, m_database),
            new CLStringLinkResolver(1922, m_database) });
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(1, m_database),
            new CLStringLinkResolver(1923, m_database) });
              m_rows.Add(new CBaseLinkResolver[2]{new CIntLinkResolver(2, m_database),
            new CLStringLinkResolver(1924, m_database) });

              // Every array in these five groups has outer length 3, one slot per row, and its
              // inner arrays are left null.
              m_nVisibleTreeIDs = new int[3][];
              m_nVisibleParameterIDs = new int[3][];
              m_bVisibleTreeNegativLink = new bool[3][];
              m_bVisibleParameterNegativLink = new bool[3][];

              m_nLockedTreeIDs = new int[3][];
              m_nLockedParameterIDs = new int[3][];
              m_bLockedTreeNegativLink = new bool[3][];
              m_bLockedParameterNegativLink = new bool[3][];

              m_nReadTreeIDs = new int[3][];
              m_nReadParameterIDs = new int[3][];
              m_bReadTreeNegativLink = new bool[3][];
              m_bReadParameterNegativLink = new bool[3][];

              m_nWriteTreeIDs = new int[3][];
              m_nWriteParameterIDs = new int[3][];
              m_bWriteTreeNegativLink = new bool[3][];
              m_bWriteParameterNegativLink = new bool[3][];

              m_nInvalidTreeIDs = new int[3][];
              m_nInvalidParameterIDs = new int[3][];
              m_bInvalidTreeNegativLink = new bool[3][];
              m_bInvalidParameterNegativLink = new bool[3][];
          }
      }
    }
