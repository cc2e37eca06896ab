/*
 * Configures the event log for pneumatic unit A with eight resolvers in the same slot order as the
 * main log. They are the PneuA counter names, the choice list "5,10,20,All", the shared
 * "EventLoggingPneumaticMaxRead" name, 100, "EventLogPneumaticA", 776 and the operating-time name.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_PNEUMATIC_A : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_PNEUMATIC_A (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // This differs from the unit B table only in the PneuA/PneuB names, the log name and
            // the seventh value, 776 here against 1032 there. Changing one of the shared slots
            // therefore usually means changing both tables.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("PneumaticUserEventLog_PneuA_TOTAL_NUMBER_OF_ENTRIES_ID", m_database, (System.Boolean)true),
new CStringLinkResolver("PneumaticUserEventLog_PneuA_MARKED_NUMBER_OF_ENTRIES_ID", m_database, (System.Boolean)true),
new CStringLinkResolver("5,10,20,All", m_database, (System.Boolean)true),
new CStringLinkResolver("EventLoggingPneumaticMaxRead", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)100, m_database),
new CStringLinkResolver("EventLogPneumaticA", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)776, m_database),
new CStringLinkResolver("SystemSettings_Main_TIME_DEVICE_OPERATING_ID", m_database, (System.Boolean)true),
                };
        }
    }
}
