/*
 * Defines a two-row CBaseUserTable filled entirely in its constructor. Values 0 and 1 are paired
 * with CLStringLinkResolvers given 1936 and 1937, and every resolver uses m_database. The twenty
 * per-row arrays are created with two null slots each and are not filled here.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CDynamicTestDirectionUserTable : CBaseUserTable
    {
        public CDynamicTestDirectionUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Indexes 0 and 1 are the positions used in every row array below, so reordering
            // either side would split names from slots.
            m_ColumnNames = new  Dictionary<String,int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);
            m_rows = new List<CBaseLinkResolver[] >(2);
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(1936,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1937,m_database)});

            // Length 2 equals the row count above, and all twenty arrays must change together with
            // it.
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
