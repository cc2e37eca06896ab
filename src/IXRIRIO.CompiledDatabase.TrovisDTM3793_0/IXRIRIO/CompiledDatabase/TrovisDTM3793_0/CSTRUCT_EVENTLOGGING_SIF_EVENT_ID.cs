/*
 * Describes one event-log column in four positional slots: the identifier "Event_ID", the number
 * 32768, the data type "WORD" and the label "Text".
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_EVENT_ID : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_EVENT_ID (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // The Type_ID table has the same type and label but the number 28672, so that number
            // is what tells the two WORD columns apart.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("Event_ID", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)32768, m_database),
new CStringLinkResolver("WORD", m_database, (System.Boolean)true),
new CStringLinkResolver("Text", m_database, (System.Boolean)true),
                };
        }
    }
}
