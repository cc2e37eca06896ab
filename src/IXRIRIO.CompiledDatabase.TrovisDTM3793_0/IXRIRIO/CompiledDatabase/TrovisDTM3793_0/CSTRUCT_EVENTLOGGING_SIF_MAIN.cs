/*
 * Configures the main event log with eight resolvers. They are the names of its total and marked
 * entry counters, the choice list "50,All", the name "EventLoggingMainMaxRead", the integer 400,
 * the literal "Protokollierung", the integer 2052 and the operating-time name.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_MAIN : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_MAIN (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // The slot order matches the two pneumatic tables one for one, so any code that reads
            // these tables by index can handle all three the same way. Only the values differ; for
            // example, the main log uses 400 where each pneumatic log uses 100.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("UserEventLog_Main_TOTAL_NUMBER_OF_ENTRIES_ID", m_database, (System.Boolean)true),
new CStringLinkResolver("UserEventLog_Main_MARKED_NUMBER_OF_ENTRIES_ID", m_database, (System.Boolean)true),
new CStringLinkResolver("50,All", m_database, (System.Boolean)true),
new CStringLinkResolver("EventLoggingMainMaxRead", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)400, m_database),
new CStringLinkResolver("Protokollierung", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)2052, m_database),
new CStringLinkResolver("SystemSettings_Main_TIME_DEVICE_OPERATING_ID", m_database, (System.Boolean)true),
                };
        }
    }
}
