/*
 * Builds a fixed four-row lookup table in which each row pairs an integer Value with a
 * CLStringLinkResolver keyed by number in the Name column, both bound to the given database.
 * Everything is set once in the constructor through fields inherited from CBaseUserTable.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CIdentification_PlugTypeUserTable : CBaseUserTable
    {

        public CIdentification_PlugTypeUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // Each column name maps to the index of its cell in every row array, so "Name" is cell
            // 1; Dictionary.Add throws on a repeated name.
            m_ColumnNames = new Dictionary<string, int >(2);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );

            // Values run 0 to 3 in row order; keys 1094 and 1095 close several tables in this
            // namespace.
            m_rows = new List<CBaseLinkResolver[] >(4);
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1128, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1129, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1094, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1095, m_database) });

            // Twenty per-row rule arrays follow, each with one null slot per row, four here;
            // adding a row means growing all of them.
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
    } // class CIdentification_PlugTypeUserTable 
} // namespace 
