/*
 * Gives all callers one shared language resource manager, loaded from TrovisCommonSIF.xml once in
 * the static constructor.
 */
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.TrovisCommonSIF
{
	public class CStaticLanguage
	{
		private static CBaseLanguageResourceManager m_rm;
		static CStaticLanguage()
		{
			m_rm = new CBaseLanguageResourceManager( "TrovisCommonSIF.xml" );
		}

		public static CBaseLanguageResourceManager rm
		{
			get
			{
				return m_rm;
			}
		}
	}
}
