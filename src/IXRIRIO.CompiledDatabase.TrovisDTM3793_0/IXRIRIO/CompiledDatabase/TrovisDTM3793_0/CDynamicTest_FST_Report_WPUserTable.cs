/*
 * Builds an eight-row CBaseUserTable whose constructor holds all its data. Integer values 0 to 7
 * under "Value" are paired with CLStringLinkResolver entries under "Name", and all resolvers are
 * tied to m_database. The same eight resolver numbers, 1359 to 1366, open the fifty-three-row
 * table in CDynamicTest_PST_Report_WPUserTable, so both tables agree on their first eight rows.
 * Twenty outer arrays sized to the row count are allocated, and their elements are left null.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CDynamicTest_FST_Report_WPUserTable : CBaseUserTable
    {
        public CDynamicTest_FST_Report_WPUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Index 0 and 1 name the slots of each CBaseLinkResolver[] row. A row array built in
            // another order would no longer line up with these names.
            m_ColumnNames = new  Dictionary<String,int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);
            m_rows = new List<CBaseLinkResolver[] >(8);
            // Each row's second argument is 1359 plus its value; value 5, for instance, gives
            // 1364.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(1359,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1360,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database),new CLStringLinkResolver(1361,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database),new CLStringLinkResolver(1362,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database),new CLStringLinkResolver(1363,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database),new CLStringLinkResolver(1364,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(6, m_database),new CLStringLinkResolver(1365,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(7, m_database),new CLStringLinkResolver(1366,m_database)});

            // Length 8 must follow the number of rows added above, and the other nineteen arrays
            // must match it too.
            m_nVisibleTreeIDs = new int[8][];
            m_nVisibleParameterIDs = new int[8][];
            m_bVisibleTreeNegativLink = new bool[8][];
            m_bVisibleParameterNegativLink = new bool[8][];
            m_nLockedTreeIDs = new int[8][];
            m_nLockedParameterIDs = new int[8][];
            m_bLockedTreeNegativLink = new bool[8][];
            m_bLockedParameterNegativLink = new bool[8][];
            m_nReadTreeIDs = new int[8][];
            m_nReadParameterIDs = new int[8][];
            m_bReadTreeNegativLink = new bool[8][];
            m_bReadParameterNegativLink = new bool[8][];
            m_nWriteTreeIDs = new int[8][];
            m_nWriteParameterIDs = new int[8][];
            m_bWriteTreeNegativLink = new bool[8][];
            m_bWriteParameterNegativLink = new bool[8][];
            m_nInvalidTreeIDs = new int[8][];
            m_nInvalidParameterIDs = new int[8][];
            m_bInvalidTreeNegativLink = new bool[8][];
            m_bInvalidParameterNegativLink = new bool[8][];
        }
    } 
}
