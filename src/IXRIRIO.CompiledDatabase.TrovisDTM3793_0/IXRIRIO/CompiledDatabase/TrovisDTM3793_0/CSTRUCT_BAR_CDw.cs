/*
 * Builds the constant link table for the CDw bar struct: after the base constructor takes the
 * database, m_links is filled with thirteen resolvers, each wrapping a literal string, an integer,
 * a numeric id or a parameter id together with that same database.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_BAR_CDw : CBaseStructTable
	{
		public CSTRUCT_BAR_CDw(CBaseDatabase a_database)
			: base(a_database)
		{
			// Slots are positional, labelled only by their array index. Compared with the PVw and
			// SPe tables, slots 2, 3, 8 and 11 hold the same values; here slots 4-5 hold -10 and
			// 10, and slots 9-10 hold -10 and 10 as well.
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(212, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("CDw", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%4.1lf", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-10, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(10, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x00FF00", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x80FF80", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-10, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(10, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(150995009, "proc", this.m_database),
			};
		}
	}
}
