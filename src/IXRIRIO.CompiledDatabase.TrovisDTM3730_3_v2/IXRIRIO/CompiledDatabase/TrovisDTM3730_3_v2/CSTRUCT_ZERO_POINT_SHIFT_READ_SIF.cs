/*
 * Fills the inherited m_links array of a struct table with three parameter-link resolvers, created
 * when the table is constructed.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CSTRUCT_ZERO_POINT_SHIFT_READ_SIF : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_ZERO_POINT_SHIFT_READ_SIF (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) : base (a_database)
        {
            // All three entries use the same parameter id, 203423747 (0x0C200003), and the same
            // string argument.
            m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(203423747,"",this.m_database)/* [0] 0x0C200003 */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(203423747,"",this.m_database)/* [1] 0x0C200003 */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(203423747,"",this.m_database)/* [2] 0x0C200003 */ };
        }
    }
}
