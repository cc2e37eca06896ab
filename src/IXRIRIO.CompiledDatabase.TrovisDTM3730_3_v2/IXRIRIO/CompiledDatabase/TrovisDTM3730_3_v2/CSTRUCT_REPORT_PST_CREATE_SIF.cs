/*
 * Builds the fixed 22-entry table used when creating the PST report, laid out slot for slot like
 * the FST create table: the base table takes the database, then m_links is filled with resolvers
 * bound to it.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_REPORT_PST_CREATE_SIF : CBaseStructTable
    {
        
        public CSTRUCT_REPORT_PST_CREATE_SIF(CBaseDatabase a_database) : 
                base(a_database)
        {
            // Compared with the FST table, the second and third integers are 52 and 0 instead of 7
            // and 52, and every FST name becomes its PST counterpart. The parameter links are
            // 202506262 and 202506263, the text entry is 112775 and the closing string is
            // "0x0c12". STRUCT_REPORT_SIF_COMMUNICATION and STRUCT_REPORT_HDR_DIAGRAM appear
            // unchanged in both tables.
            m_links = new CBaseLinkResolver[] {
                    new CStringLinkResolver("REPORT_PST", m_database, true),
                    new CIntLinkResolver(52, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_PST", m_database, true),
                    new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_PST_CONFIG", m_database, true),
                    new CIntLinkResolver(7, m_database),
                    new CIntLinkResolver(4, m_database),
                    new CIntLinkResolver(100, m_database),
                    new CStringLinkResolver("DynamicTestFlagsPSTReadValues", m_database, true),
                    new CStringLinkResolver("DynamicTestPSTReadValues", m_database, true),
                    new CStringLinkResolver("DynamicTestPSTConfigReadValues", m_database, true),
                    new CStringLinkResolver("STRUCT_REPORT_SIF_COMMUNICATION", m_database, true),
                    new CParameterLinkLinkResolver(202506262, "", m_database),
                    new CParameterLinkLinkResolver(202506263, "", m_database),
                    new CIntLinkResolver(2, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CIntLinkResolver(2, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CLStringLinkResolver(112775, m_database),
                    new CStringLinkResolver("STRUCT_REPORT_HDR_DIAGRAM", m_database, true),
                    new CStringLinkResolver("0x0c12", m_database, true)};
        }
    }
}
