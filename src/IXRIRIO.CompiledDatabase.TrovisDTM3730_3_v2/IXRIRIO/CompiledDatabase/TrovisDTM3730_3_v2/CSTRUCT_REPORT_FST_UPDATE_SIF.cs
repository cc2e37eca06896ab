/*
 * Holds the 14 fixed values for updating the FST report: the read-values name, nine "Visible"
 * entries, a parameter link, two tree links and the diagram file name DiagramReportsSIF_FST.xml.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_REPORT_FST_UPDATE_SIF : CBaseStructTable
    {
        
        public CSTRUCT_REPORT_FST_UPDATE_SIF(CBaseDatabase a_database) : 
                base(a_database)
        {
            // The nine "Visible" entries match the nine address and type pairs in the FST
            // descriptor table, whose first slot is also 9. Each "Visible" is its own positional
            // slot, so adding a descriptor without another entry here leaves the counts unequal.
            m_links = new CBaseLinkResolver[] {
                    new CStringLinkResolver("DynamicTestFSTReadValues", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CParameterLinkLinkResolver(202571790, "", m_database),
                    new CTreeLinkLinkResolver(994750032, "", m_database),
                    new CTreeLinkLinkResolver(1533393677, "", m_database),
                    new CStringLinkResolver("DiagramReportsSIF_FST.xml", m_database, true)};
        }
    }
}
