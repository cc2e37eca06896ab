/*
 * Builds a fixed four-row lookup table pairing integer Values 0 to 3 with CLStringLinkResolver
 * entries keyed by number, all on the given database. The constructor sets the columns, then the
 * rows, then the twenty per-row rule arrays from CBaseUserTable sized to four.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CInitialization_Initialization_ModeUserTable : CBaseUserTable
    {

        public CInitialization_Initialization_ModeUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // "Value" is cell 0 and "Name" cell 1 of each two-cell row below.
            m_ColumnNames = new Dictionary<string, int >(2);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );

            // Keys do not follow the Values in one run: rows 0, 1 and 3 use 1036, 1037 and 1039,
            // while row 2 uses 994, so no formula maps a Value to its key and each must be read
            // from its row.
            m_rows = new List<CBaseLinkResolver[] >(4);
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1036, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1037, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(994, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1039, m_database) });

            // Four outer slots, one per row, each starting null.
            m_nVisibleTreeIDs = new int[4][];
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
    } // class CInitialization_Initialization_ModeUserTable 
} // namespace 
