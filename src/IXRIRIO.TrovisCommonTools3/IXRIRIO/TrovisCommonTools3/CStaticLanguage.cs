using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.TrovisCommonTools3
{
    /// <summary>
    /// The language texts of TrovisCommonTools3 (file TrovisCommonTools3.xml beside the assembly).
    /// </summary>
    public class CStaticLanguage
    {
        private static CBaseLanguageResourceManager m_rm;

        static CStaticLanguage()
        {
            m_rm = new CBaseLanguageResourceManager("TrovisCommonTools3.xml");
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
