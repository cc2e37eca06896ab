/*
 * Builds a fixed two-row lookup table pairing integer Values 0 and 1 with fixed text, "3.8 mA" and
 * "4.4 mA", in the Name column. Unlike tables that hold numeric keys, these names are literal
 * strings given to CStringLinkResolver along with the database and a true flag.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CIdentification_SILDeactivationBehaviourUserTable : CBaseUserTable
    {

        public CIdentification_SILDeactivationBehaviourUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // Capacity 2 matches the two columns; "Value" indexes cell 0 and "Name" cell 1 of each
            // row.
            m_ColumnNames = new Dictionary<string, int >(2);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );

            // Changing a label here means editing the literal text itself, since no key is
            // involved.
            m_rows = new List<CBaseLinkResolver[] >(2);
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("3.8 mA", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(1, m_database), new CStringLinkResolver("4.4 mA", m_database, true) });

            // All twenty rule arrays have one null slot per row, two here, and grow with the row
            // list.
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
    } // class CIdentification_SILDeactivationBehaviourUserTable 
} // namespace 
