using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common;

namespace IXRIRIO.Communication
{
    /// <summary>
    /// Centralized internal resource management.
    /// </summary>
    internal static class CCommunicationResources
    {
        /// <summary>
        /// Access to language resources.
        /// </summary>
        internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER = CLanguageManager.getLanguageResourceManager("CommunicationLanguages.xml");

        /// <summary>
        /// Access to SSP language resources.
        /// </summary>
        internal static readonly CBaseLanguageResourceManager SSP_LANGUAGE_MANAGER = CLanguageManager.getLanguageResourceManager("SSPLanguages.xml");
    }
}
