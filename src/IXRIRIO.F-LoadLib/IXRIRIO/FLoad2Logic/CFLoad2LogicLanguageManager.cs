/*
 * Loads the language resource manager for F-Load2LogicLanguages.xml once, on first use of the
 * class, and forwards string lookups and object translation to it.
 */
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.FLoad2Logic
{
    // CFLoad2LogicLanguageManager
    internal static class CFLoad2LogicLanguageManager
    {
        private static CBaseLanguageResourceManager m_languageMan = LanguageManager.GetLanguageResourceManager("F-Load2LogicLanguages.xml");

        public static string getString(string a_strKey)
        {
            return m_languageMan.getString(a_strKey);
        }

        public static void translateObject(object a_object)
        {
            m_languageMan.translateObject(a_object);
        }
    }
}
