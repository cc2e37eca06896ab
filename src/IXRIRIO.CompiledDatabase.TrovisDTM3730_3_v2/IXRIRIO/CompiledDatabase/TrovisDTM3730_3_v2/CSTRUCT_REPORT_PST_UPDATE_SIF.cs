/*
 * Holds the 11 fixed values for updating the PST report, in the FST update table's layout: the
 * read-values name, repeated "Visible" entries, a parameter link, two tree links and
 * DiagramReportsSIF_PST.xml.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_REPORT_PST_UPDATE_SIF : CBaseStructTable
    {
        
        public CSTRUCT_REPORT_PST_UPDATE_SIF(CBaseDatabase a_database) : 
                base(a_database)
        {
            // There are six "Visible" entries here against nine in the FST update table, so a slot
            // index past the sixth entry points at a different kind of value in each table.
            m_links = new CBaseLinkResolver[] {
                    new CStringLinkResolver("DynamicTestPSTReadValues", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CStringLinkResolver("Visible", m_database, true),
                    new CParameterLinkLinkResolver(202506267, "", m_database),
                    new CTreeLinkLinkResolver(1893008278, "", m_database),
                    new CTreeLinkLinkResolver(703324313, "", m_database),
                    new CStringLinkResolver("DiagramReportsSIF_PST.xml", m_database, true)};
        }
    }
}
