/*
 * Holds one resolver with the literal "EventLogPneumaticA". This is the same string as the sixth
 * slot of the unit A log table.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EVENTLOGGING_SIF_PNEUMATIC_A_LANGUAGE : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_PNEUMATIC_A_LANGUAGE (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // If the unit A log name is edited there, this copy has to match it, since nothing
            // links the two strings.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("EventLogPneumaticA", m_database, (System.Boolean)true),
                };
        }
    }
}
