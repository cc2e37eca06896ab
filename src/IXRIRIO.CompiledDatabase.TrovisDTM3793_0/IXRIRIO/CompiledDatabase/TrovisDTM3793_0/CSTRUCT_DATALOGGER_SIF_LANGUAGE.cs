/*
 * Builds a one-slot link table for the data-logger language entry: a single CLStringLinkResolver
 * with the value 1876, bound to the database given to the base constructor.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class CSTRUCT_DATALOGGER_SIF_LANGUAGE : CBaseStructTable
	{
		public CSTRUCT_DATALOGGER_SIF_LANGUAGE(CBaseDatabase a_database)
			: base(a_database)
		{
			this.m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]
			{
				new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1876, this.m_database),
			};
		}
	}
}
