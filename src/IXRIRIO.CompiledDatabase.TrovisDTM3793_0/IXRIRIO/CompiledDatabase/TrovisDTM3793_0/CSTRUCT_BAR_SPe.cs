/*
 * Builds the constant link table for the SPe bar struct: after the base constructor, m_links is
 * filled with thirteen resolvers bound to the shared database, ending in one "proc" parameter
 * link.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_BAR_SPe : CBaseStructTable
	{
		public CSTRUCT_BAR_SPe(CBaseDatabase a_database)
			: base(a_database)
		{
			// Differs from the PVw table only in slot 0 (542 instead of 211), the name, the two
			// hex strings and the parameter id in slot 12. The integer slots match PVw: 0 and 100
			// in slots 4-5, and -10 and 120 in slots 9-10.
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(542, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("SPe", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%4.1lf", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(100, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0000FF", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x8080FF", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-10, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(120, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151257128, "proc", this.m_database),
			};
		}
	}
}
