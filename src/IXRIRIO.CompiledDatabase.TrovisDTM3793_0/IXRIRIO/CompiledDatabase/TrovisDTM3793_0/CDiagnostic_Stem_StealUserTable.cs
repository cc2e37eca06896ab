/*
 * Builds a fixed five-row lookup table on CBaseUserTable. Each row pairs an integer under "Value"
 * with a CLStringLinkResolver under "Name", both bound to m_database, and the constructor sets up
 * all of it. The twenty per-row arrays are only sized, and their slots stay null.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CDiagnostic_Stem_StealUserTable : CBaseUserTable
    {
        public CDiagnostic_Stem_StealUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Each index must match the row arrays' order: position 0 holds the CIntLinkResolver
            // and position 1 the CLStringLinkResolver. Dictionary.Add throws on a repeated key.
            m_ColumnNames = new  Dictionary<String,int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);
            m_rows = new List<CBaseLinkResolver[] >(5);
            // The second argument is 1915 plus the value, so value 3 gets 1918.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(1915,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1916,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database),new CLStringLinkResolver(1917,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database),new CLStringLinkResolver(1918,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database),new CLStringLinkResolver(1919,m_database)});

            // All twenty outer arrays get length 5 to match m_rows. A row added above without
            // raising them would leave them shorter.
            m_nVisibleTreeIDs = new int[5][];
            m_nVisibleParameterIDs = new int[5][];
            m_bVisibleTreeNegativLink = new bool[5][];
            m_bVisibleParameterNegativLink = new bool[5][];
            m_nLockedTreeIDs = new int[5][];
            m_nLockedParameterIDs = new int[5][];
            m_bLockedTreeNegativLink = new bool[5][];
            m_bLockedParameterNegativLink = new bool[5][];
            m_nReadTreeIDs = new int[5][];
            m_nReadParameterIDs = new int[5][];
            m_bReadTreeNegativLink = new bool[5][];
            m_bReadParameterNegativLink = new bool[5][];
            m_nWriteTreeIDs = new int[5][];
            m_nWriteParameterIDs = new int[5][];
            m_bWriteTreeNegativLink = new bool[5][];
            m_bWriteParameterNegativLink = new bool[5][];
            m_nInvalidTreeIDs = new int[5][];
            m_nInvalidParameterIDs = new int[5][];
            m_bInvalidTreeNegativLink = new bool[5][];
            m_bInvalidParameterNegativLink = new bool[5][];
        }
    } 
}
