/*
 * Builds the link table for editing a characteristic: a leading integer 11 and twenty-two
 * parameter links with the same ids in the same order as the CHARACTERISTIC table. Here every link
 * passes an empty string as its qualifier instead of "proc". All resolvers share the database
 * taken by the base constructor.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_EDIT_CHARACTERISTIC : CBaseStructTable
	{
		/// <summary>
		/// this.m_database is read only after base(a_database) has run, and every resolver below is
		/// created with it.
		/// </summary>
		public CSTRUCT_EDIT_CHARACTERISTIC(CBaseDatabase a_database)
			: base(a_database)
		{
			// The ids pair up as n and n + 11, from 151322630 with 151322641 through 151322640
			// with 151322651. That makes eleven pairs, equal to the leading 11, and 23 slots in
			// all. Any change to the ids or their order here makes this table diverge from the
			// CHARACTERISTIC table unless the same change is made there.
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(11, this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322630, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322641, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322631, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322642, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322632, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322643, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322633, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322644, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322634, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322645, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322635, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322646, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322636, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322647, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322637, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322648, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322638, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322649, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322639, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322650, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322640, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151322651, "", this.m_database),
			};
		}
	}
}
