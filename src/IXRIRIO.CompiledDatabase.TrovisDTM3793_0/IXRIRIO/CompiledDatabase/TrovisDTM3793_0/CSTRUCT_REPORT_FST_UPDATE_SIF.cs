/*
 * Lists four resolvers for updating the FST report: one parameter link, tree links 3509 and 3508
 * in that order, and the XML file name DiagramReportsSIF_FST.xml.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_FST_UPDATE_SIF : CBaseStructTable
    {
        public CSTRUCT_REPORT_FST_UPDATE_SIF(CBaseDatabase a_database) : base(a_database)
        {
            // The PST update table has the same four-entry shape, with its own numbers and file
            // name.
            m_links = new CBaseLinkResolver[4] {
                new CParameterLinkLinkResolver(202571790, "", m_database),
                new CTreeLinkLinkResolver(3509, "", m_database),
                new CTreeLinkLinkResolver(3508, "", m_database),
                new CStringLinkResolver("DiagramReportsSIF_FST.xml", m_database, true)};
        }
    };
}
