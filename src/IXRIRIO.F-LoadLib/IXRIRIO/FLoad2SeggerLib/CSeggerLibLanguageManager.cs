/*
 * Gives the library static access to translated strings: a single language resource manager,
 * loaded from its XML file when the class is first used, answers getString lookups and translates
 * objects.
 */
using System;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.FLoad2SeggerLib
{
  static internal class CSeggerLibLanguageManager
  {
    internal static CBaseLanguageResourceManager m_languageMan = LanguageManager.GetLanguageResourceManager("F-Load2LegacyLibLanguages.xml");

    static public string getString(string a_strKey)
    {
      return m_languageMan.getString(a_strKey);
    }

    static public void translateObject(Object a_object)
    {
      m_languageMan.translateObject(a_object);
    }
  }
}
