/*
 * Sets up a two-row CBaseUserTable in its constructor. It maps values 0 and 1 under "Value" to
 * CLStringLinkResolver entries under "Name", each linked to m_database. Beyond the row list and
 * column map, it only creates outer arrays of length two whose elements stay null.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CDynamicTestEnableFunctionUserTable : CBaseUserTable
    {
        public CDynamicTestEnableFunctionUserTable(CBaseDatabase a_database) : base(a_database)
        {
            m_ColumnNames = new  Dictionary<String,int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);
            m_rows = new List<CBaseLinkResolver[] >(2);
            // Unlike the sequentially numbered tables beside it, the second argument falls as the
            // value rises: 0 takes 1088 and 1 takes 1087. So these pairs can't be rebuilt from a
            // single offset.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(1088,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1087,m_database)});

            // Sized to two so each array's length matches the number of rows added.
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
