/*
 * Builds a one-slot link table for data-logger creation, holding only the literal string
 * "TRIGGERED_DATA_LOGGER" bound to the base constructor's database.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_DATALOGGER_SIF_CREATE : CBaseStructTable
	{
		public CSTRUCT_DATALOGGER_SIF_CREATE(CBaseDatabase a_database)
			: base(a_database)
		{
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("TRIGGERED_DATA_LOGGER", this.m_database, true),
			};
		}
	}
}
