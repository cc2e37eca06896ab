using System.Xml.Schema;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Udo.Fdt.UserInterface
{
    /// <summary>
    /// Helper class for resource access.
    /// 
    /// Language Keys:
    /// LanguageOfControlSystem
    /// LoadingUserInterfaceText
    /// RemotingFailure
    /// UsedLanguageSettingEntry
    /// </summary>
    internal static class CUdoFdtUserInterfaceResources
    {
        /// <summary>
        /// Created on first use of this class. Every key listed above must exist in that language
        /// file.
        /// </summary>
        internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER = LanguageManager.GetLanguageResourceManager("UdoFdtUserInterfaceLanguages.xml");
    }
}
