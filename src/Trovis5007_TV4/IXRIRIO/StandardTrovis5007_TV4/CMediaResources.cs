using System.IO;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.StandardTrovis5007_TV4
{
	/// <summary>
	/// The module's texts, from Trovis5007_TV4Languages.xml beside the program (ids are shown as they are when the
	/// file is missing).
	/// </summary>
	public static class CMediaResources
	{
		public const string LANGUAGE_FILE_NAME = "Trovis5007_TV4Languages.xml";

		public static CMediaLanguageStrings languageStrings { get; } = new CMediaLanguageStrings();
	}

	/// <summary>
	/// Texts by id; get_LanguageString is the call form the service uses (the getter of a parameterized property).
	/// </summary>
	public class CMediaLanguageStrings : CBaseLanguageResourceManager
	{
		public CMediaLanguageStrings()
		{
			string file = Path.Combine(Path.GetDirectoryName(typeof(CMediaLanguageStrings).Assembly.Location), CMediaResources.LANGUAGE_FILE_NAME);
			if (File.Exists(file))
			{
				loadFromXMLFile(file);
			}
		}

		public string get_LanguageString(string a_id)
		{
			return getString(a_id);
		}
	}
}
