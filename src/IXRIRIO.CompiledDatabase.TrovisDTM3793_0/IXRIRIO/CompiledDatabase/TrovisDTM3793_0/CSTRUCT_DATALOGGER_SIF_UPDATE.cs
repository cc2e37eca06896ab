/*
 * Builds the link table for a data-logger update struct: after the base constructor, m_links is
 * filled with twenty-six parameter links and no literals. Six ids carry an empty qualifier. Ten
 * consecutive ids, 151191633 to 151191642, appear twice, once qualified "Parameter" and once
 * "AxeGroup", so the same id is present under two qualifiers.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_DATALOGGER_SIF_UPDATE : CBaseStructTable
	{
		/// <summary>
		/// Every resolver receives this.m_database, read after base(a_database) has run. Apart from
		/// that database, the entries depend only on the literal ids and qualifiers written here.
		/// </summary>
		public CSTRUCT_DATALOGGER_SIF_UPDATE(CBaseDatabase a_database)
			: base(a_database)
		{
			// Indices 0-5 hold the empty-qualified ids 151191585, 151191568, 151191808, 151191601,
			// 151191569 and 151191553, which are not sorted. The ten "Parameter" links follow at
			// indices 6-15, and the same ten ids as "AxeGroup" links at indices 16-25. Index i and
			// index i + 10 in the last two blocks hold the same id, for example 151191633 at 6 and
			// at 16.
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191585, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191568, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191808, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191601, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191569, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191553, "", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191633, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191634, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191635, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191636, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191637, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191638, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191639, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191640, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191641, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191642, "Parameter", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191633, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191634, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191635, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191636, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191637, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191638, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191639, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191640, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191641, "AxeGroup", this.m_database),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver(151191642, "AxeGroup", this.m_database),
			};
		}
	}
}
