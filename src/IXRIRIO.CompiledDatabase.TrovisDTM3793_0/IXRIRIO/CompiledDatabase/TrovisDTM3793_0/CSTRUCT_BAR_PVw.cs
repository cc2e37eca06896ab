/*
 * Builds the constant link table for the PVw bar struct: the database goes to the base
 * constructor, then m_links receives thirteen resolvers, mostly literals, plus a final parameter
 * link qualified "proc".
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_BAR_PVw : CBaseStructTable
	{
		public CSTRUCT_BAR_PVw(CBaseDatabase a_database)
			: base(a_database)
		{
			// Same thirteen-slot layout as the CDw table. Slots 4-5 hold 0 and 100, and slots 9-10
			// hold -10 and 120, which reach 10 below and 20 above that first pair. The first id
			// (211), the name, the two hex strings and the final parameter id differ from CDw.
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(211, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("PVw", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%4.1lf", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(100, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0xFF0000", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0xFF8080", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-10, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(120, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(134283271, "proc", this.m_database),
			};
		}
	}
}
