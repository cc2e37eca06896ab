/*
 * Describes one event-log column in four positional slots: the identifier "Time_ID", the number
 * 36864, the data type "INT32" and the label "Time".
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_TIME_ID : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_TIME_ID (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // It shares 36864 and "INT32" with the DeltaTime_ID table, so only the name and label
            // strings separate the two.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("Time_ID", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)36864, m_database),
new CStringLinkResolver("INT32", m_database, (System.Boolean)true),
new CStringLinkResolver("Time", m_database, (System.Boolean)true),
                };
        }
    }
}
