using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Shared localized strings for the kernel, loaded once when the class is first used.
    /// </summary>
    internal static class CUdoKernelResources
    {
        /// Static reference to the language resource manager
        internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER = LanguageManager.GetLanguageResourceManager("UdoKernelLanguages.xml");
    }
}
