/*
 * Builds a two-slot link table for data-logger read sizing: the literal strings
 * "DataLoggerMaxRead" and then "DataLoggerByteOrder", each bound to the database passed to the
 * base constructor.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_DATALOGGER_SIF_READSIZE : CBaseStructTable
	{
		public CSTRUCT_DATALOGGER_SIF_READSIZE(CBaseDatabase a_database)
			: base(a_database)
		{
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("DataLoggerMaxRead", this.m_database, true),
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("DataLoggerByteOrder", this.m_database, true),
			};
		}
	}
}
