/*
 * Describes one event-log column in four positional slots: the identifier "DeltaTime_ID", the
 * number 36864, the data type "INT32" and the label "DeltaTime".
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_DELTATIME_ID : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_DELTATIME_ID (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // The Time_ID table uses the same 36864 and "INT32", so the two columns differ only in
            // their name and label strings.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("DeltaTime_ID", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)36864, m_database),
new CStringLinkResolver("INT32", m_database, (System.Boolean)true),
new CStringLinkResolver("DeltaTime", m_database, (System.Boolean)true),
                };
        }
    }
}
