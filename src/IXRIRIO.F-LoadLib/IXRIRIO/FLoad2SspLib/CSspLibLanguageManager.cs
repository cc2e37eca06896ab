using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.FLoad2SspLib
{
	/// <summary>
	/// Class for access to strings of the language resource file.
	/// </summary>
	internal static class CSspLibLanguageManager
	{
		#region public methods
		public static string getString(string a_strKey)
		{
			return m_languageMan.getString(a_strKey);
		}

		public static void translateObject(object a_object)
		{
			m_languageMan.translateObject(a_object);
		}
		#endregion public methods

		#region private attributes
		/// <summary>
		/// Loaded once when the class is first used; every lookup goes through this single resource
		/// manager.
		/// </summary>
		static CBaseLanguageResourceManager m_languageMan = LanguageManager.GetLanguageResourceManager(@"F-Load2SspLibLanguages.xml");
		#endregion
	} //CSspLibLanguageManager
} //FLoad2SspLib
