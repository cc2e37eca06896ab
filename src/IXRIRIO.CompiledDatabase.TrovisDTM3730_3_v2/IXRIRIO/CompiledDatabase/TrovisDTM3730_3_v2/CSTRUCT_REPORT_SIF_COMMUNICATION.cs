/*
 * Holds 13 fixed strings for SIF report communication, which both report create tables name as
 * STRUCT_REPORT_SIF_COMMUNICATION: a hex string, four DynamicTest names, then eight more hex
 * strings.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_REPORT_SIF_COMMUNICATION : CBaseStructTable
    {
        
        public CSTRUCT_REPORT_SIF_COMMUNICATION(CBaseDatabase a_database) : 
                base(a_database)
        {
            // Repeated values, such as "0x1000" three times and "0x0100" twice, are distinct
            // slots; collapsing duplicates would move every later entry forward.
            m_links = new CBaseLinkResolver[] {
                    new CStringLinkResolver("0x0100", m_database, true),
                    new CStringLinkResolver("DynamicTestIndex", m_database, true),
                    new CStringLinkResolver("DynamicTestDiagramReadValues", m_database, true),
                    new CStringLinkResolver("DynamicTestFirstIndex", m_database, true),
                    new CStringLinkResolver("DynamicTestLastIndex", m_database, true),
                    new CStringLinkResolver("0x1000", m_database, true),
                    new CStringLinkResolver("0x1000", m_database, true),
                    new CStringLinkResolver("0x0100", m_database, true),
                    new CStringLinkResolver("0x1000", m_database, true),
                    new CStringLinkResolver("0x3000", m_database, true),
                    new CStringLinkResolver("0x4000", m_database, true),
                    new CStringLinkResolver("0xF000", m_database, true),
                    new CStringLinkResolver("0x4100", m_database, true)};
        }
    }
}
