/*
 * Supplies six parameter-link resolvers. The first five point at consecutive parameter numbers,
 * 201457920 to 201457924, each with an empty second argument.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE_TO : CBaseStructTable
    {
        public CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE_TO(CBaseDatabase a_database) : base(a_database)
        {
            // The sixth entry reuses 201457920, the same number as the first, but passes the name
            // CurrentArchiveValvePosition instead of an empty string, so the two entries differ
            // only in that argument.
            m_links = new CBaseLinkResolver[6] {
                new CParameterLinkLinkResolver(201457920, "", m_database),
                new CParameterLinkLinkResolver(201457921, "", m_database),
                new CParameterLinkLinkResolver(201457922, "", m_database),
                new CParameterLinkLinkResolver(201457923, "", m_database),
                new CParameterLinkLinkResolver(201457924, "", m_database),
                new CParameterLinkLinkResolver(201457920, "CurrentArchiveValvePosition", m_database)};
        }
    };
}
