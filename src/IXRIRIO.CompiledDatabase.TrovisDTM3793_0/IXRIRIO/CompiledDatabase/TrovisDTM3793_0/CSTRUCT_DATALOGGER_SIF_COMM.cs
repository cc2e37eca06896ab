/*
 * Builds a four-slot link table for data-logger communication: three literal strings, for
 * first-index, last-index and value reads in that order, then the integer 4096, all bound to the
 * database given to the base constructor.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_DATALOGGER_SIF_COMM : CBaseStructTable
	{
		public CSTRUCT_DATALOGGER_SIF_COMM(CBaseDatabase a_database)
			: base(a_database)
		{
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("DataLoggerReadFirstIndex", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("DataLoggerReadLastIndex", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("DataLoggerReadValues", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4096, this.m_database),
			};
		}
	}
}
