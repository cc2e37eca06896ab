/*
 * Builds the fixed 22-entry table used when creating the FST report: the base table takes the
 * database, and m_links is then filled with resolvers bound to it. Several entries are plain
 * strings spelling the names of other tables in this namespace, and two are parameter links given
 * by number.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_REPORT_FST_CREATE_SIF : CBaseStructTable
    {
        
        public CSTRUCT_REPORT_FST_CREATE_SIF(CBaseDatabase a_database) : 
                base(a_database)
        {
            // STRUCT_REPORT_SIF_DESCRIPTORS_FST, STRUCT_REPORT_SIF_COMMUNICATION and
            // STRUCT_REPORT_HDR_DIAGRAM equal the names of classes defined alongside this one,
            // minus the leading C. The compiler does not check string contents, so renaming such a
            // class leaves these entries unchanged. The parameter links carry consecutive numbers,
            // 202571785 and 202571786, and the closing "0x0c13" is the prefix of every address
            // string in the FST descriptor table.
            m_links = new CBaseLinkResolver[] {
                    new CStringLinkResolver("REPORT_FST", m_database, true),
                    new CIntLinkResolver(7, m_database),
                    new CIntLinkResolver(52, m_database),
                    new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_FST", m_database, true),
                    new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG", m_database, true),
                    new CIntLinkResolver(7, m_database),
                    new CIntLinkResolver(4, m_database),
                    new CIntLinkResolver(100, m_database),
                    new CStringLinkResolver("DynamicTestFlagsFSTReadValues", m_database, true),
                    new CStringLinkResolver("DynamicTestFSTReadValues", m_database, true),
                    new CStringLinkResolver("DynamicTestFSTConfigReadValues", m_database, true),
                    new CStringLinkResolver("STRUCT_REPORT_SIF_COMMUNICATION", m_database, true),
                    new CParameterLinkLinkResolver(202571785, "", m_database),
                    new CParameterLinkLinkResolver(202571786, "", m_database),
                    new CIntLinkResolver(2, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CIntLinkResolver(2, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CLStringLinkResolver(112778, m_database),
                    new CStringLinkResolver("STRUCT_REPORT_HDR_DIAGRAM", m_database, true),
                    new CStringLinkResolver("0x0c13", m_database, true)};
        }
    }
}
