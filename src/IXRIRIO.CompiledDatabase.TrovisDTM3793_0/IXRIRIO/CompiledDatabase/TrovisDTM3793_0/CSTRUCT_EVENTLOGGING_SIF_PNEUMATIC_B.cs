/*
 * Configures the event log for pneumatic unit B in the same eight-slot order as the main and unit
 * A logs. Its PneuB counter names, "EventLogPneumaticB" and 1032 are the only values that differ
 * from unit A.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_PNEUMATIC_B : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_PNEUMATIC_B (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // Both pneumatic logs share "EventLoggingPneumaticMaxRead" and the value 100. A change
            // to one of them affects what both tables describe.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("PneumaticUserEventLog_PneuB_TOTAL_NUMBER_OF_ENTRIES_ID", m_database, (System.Boolean)true),
new CStringLinkResolver("PneumaticUserEventLog_PneuB_MARKED_NUMBER_OF_ENTRIES_ID", m_database, (System.Boolean)true),
new CStringLinkResolver("5,10,20,All", m_database, (System.Boolean)true),
new CStringLinkResolver("EventLoggingPneumaticMaxRead", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)100, m_database),
new CStringLinkResolver("EventLogPneumaticB", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)1032, m_database),
new CStringLinkResolver("SystemSettings_Main_TIME_DEVICE_OPERATING_ID", m_database, (System.Boolean)true),
                };
        }
    }
}
