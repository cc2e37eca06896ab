/*
 * Lists four resolvers for updating the PST report: one parameter link, tree links 3505 and 3504
 * in that order, and the file name DiagramReportsSIF_PST.xml.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_PST_UPDATE_SIF : CBaseStructTable
    {
        public CSTRUCT_REPORT_PST_UPDATE_SIF(CBaseDatabase a_database) : base(a_database)
        {
            // The order matches the FST update table, whose tree links are 3509 and 3508.
            m_links = new CBaseLinkResolver[4] {
                new CParameterLinkLinkResolver(202506267, "", m_database),
                new CTreeLinkLinkResolver(3505, "", m_database),
                new CTreeLinkLinkResolver(3504, "", m_database),
                new CStringLinkResolver("DiagramReportsSIF_PST.xml", m_database, true)};
        }
    };
}
