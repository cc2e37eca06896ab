/*
 * Builds a fixed two-row lookup table pairing integer Values with literal names: 0 with
 * "Unbekannt" and 3793 with "3793 HART". The names are passed as text to CStringLinkResolver
 * together with the database and a true flag, not as numeric keys.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CIdentityEEPROM_IdentificationUserTable : CBaseUserTable
    {

        public CIdentityEEPROM_IdentificationUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // Two columns, "Value" at cell 0 and "Name" at cell 1 of each row.
            m_ColumnNames = new Dictionary<string, int >(2);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );

            // Values are not row positions here: row 1 holds Value 3793, so finding a row by Value
            // means matching the stored number, not indexing by it.
            m_rows = new List<CBaseLinkResolver[] >(2);
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("Unbekannt", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(3793, m_database), new CStringLinkResolver("3793 HART", m_database, true) });

            // Each of the twenty rule arrays has two null slots, one per row.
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
    } // class CIdentityEEPROM_IdentificationUserTable 
} // namespace 
