using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Communication
{
    /// <summary>
    /// A static class serving as the basis for localized resources for the Communication assembly.
    /// </summary>
    internal static class CCommunicationResources
    {
        /// <summary>
        /// The Communication assembly resource manager.
        /// </summary>
        internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER = Common.Languages.LanguageManager.GetLanguageResourceManager("CommunicationLanguages.xml");

        /// <summary>
        /// The SSP language resource manager.
        /// </summary>
        internal static readonly CBaseLanguageResourceManager SSP_LANGUAGE_MANAGER = Common.Languages.LanguageManager.GetLanguageResourceManager("SSPLanguages.xml");
    }
}
