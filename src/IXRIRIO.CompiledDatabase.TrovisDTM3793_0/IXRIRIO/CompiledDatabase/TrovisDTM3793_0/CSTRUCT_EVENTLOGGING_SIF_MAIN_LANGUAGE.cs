/*
 * Holds one resolver, the numeric CLStringLinkResolver key 281.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_MAIN_LANGUAGE : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_MAIN_LANGUAGE (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // Unlike the pneumatic language tables, which store a literal string, this table
            // stores a numeric key.
            m_links =
                new CBaseLinkResolver[] 
                {
new CLStringLinkResolver((System.Int32)281, m_database),
                };
        }
    }
}
