/*
 * Holds a six-entry link table for updating the valve-position histogram. It reuses values that
 * also appear in the create table: LString 1955 first, then the "x " text, then LString 1958 three
 * times around a one-character literal.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE : CBaseStructTable
    {
        public CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE(CBaseDatabase a_database) : base(a_database)
        {
            m_links = new CBaseLinkResolver[6] {
                new CLStringLinkResolver(1955, m_database),
                new CStringLinkResolver("x ", m_database, true),
                new CLStringLinkResolver(1958, m_database),
                new CStringLinkResolver("\u0000", m_database, true),
                new CLStringLinkResolver(1958, m_database),
                new CLStringLinkResolver(1958, m_database)};
        }
    };
}
