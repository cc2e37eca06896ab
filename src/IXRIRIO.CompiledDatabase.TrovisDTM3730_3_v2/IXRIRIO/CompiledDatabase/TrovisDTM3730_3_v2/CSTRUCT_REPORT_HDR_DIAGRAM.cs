/*
 * Holds the 34 fixed settings of the diagram header that both SIF report create tables name as
 * STRUCT_REPORT_HDR_DIAGRAM. After two option strings and an empty string, it lays out three
 * scaled groups, each a short string, a "%.1lf" format, a numeric span and one more integer.
 * Between the second and third groups come three quads of a hex string, "INT16", "Assigned" and an
 * integer, and one more quad closes the table.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_REPORT_HDR_DIAGRAM : CBaseStructTable
    {
        
        public CSTRUCT_REPORT_HDR_DIAGRAM(CBaseDatabase a_database) : 
                base(a_database)
        {
            // The first two strings join several option names with '|', so one slot holds a set of
            // options. "%.1lf" is a C printf-style format that writes a double with one decimal,
            // turning 12.345 into 12.3. The spans are 0 to 10, -150 to 150 and -120 to 120,
            // followed by 2, 3 and 1 respectively. The first two quads close with 1 and the last
            // two with 0.
            m_links = new CBaseLinkResolver[] {
                    new CStringLinkResolver("ShowLegend|ShowName", m_database, true),
                    new CStringLinkResolver("ShowAxis|ShowGridY|ShowPoints", m_database, true),
                    new CStringLinkResolver("", m_database, true),
                    new CStringLinkResolver("s", m_database, true),
                    new CStringLinkResolver("%.1lf", m_database, true),
                    new CIntLinkResolver(0, m_database),
                    new CIntLinkResolver(10, m_database),
                    new CIntLinkResolver(2, m_database),
                    new CStringLinkResolver("%", m_database, true),
                    new CStringLinkResolver("%.1lf", m_database, true),
                    new CIntLinkResolver(-150, m_database),
                    new CIntLinkResolver(150, m_database),
                    new CIntLinkResolver(3, m_database),
                    new CStringLinkResolver("0x08010007", m_database, true),
                    new CStringLinkResolver("INT16", m_database, true),
                    new CStringLinkResolver("Assigned", m_database, true),
                    new CIntLinkResolver(1, m_database),
                    new CStringLinkResolver("0x09000040", m_database, true),
                    new CStringLinkResolver("INT16", m_database, true),
                    new CStringLinkResolver("Assigned", m_database, true),
                    new CIntLinkResolver(1, m_database),
                    new CStringLinkResolver("0x09000043", m_database, true),
                    new CStringLinkResolver("INT16", m_database, true),
                    new CStringLinkResolver("Assigned", m_database, true),
                    new CIntLinkResolver(0, m_database),
                    new CStringLinkResolver("%", m_database, true),
                    new CStringLinkResolver("%.1lf", m_database, true),
                    new CIntLinkResolver(-120, m_database),
                    new CIntLinkResolver(120, m_database),
                    new CIntLinkResolver(1, m_database),
                    new CStringLinkResolver("0x09000041", m_database, true),
                    new CStringLinkResolver("INT16", m_database, true),
                    new CStringLinkResolver("Assigned", m_database, true),
                    new CIntLinkResolver(0, m_database)};
        }
    }
}
