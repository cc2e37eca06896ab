/*
 * Holds one shared language resource manager, loaded from UdoKernelLanguages.xml, for the kernel's
 * localized strings.
 */
using IXRIRIO.Common;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Udo.Kernel
{
    internal static class CUdoKernelResources
    {
        internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER =
            CLanguageManager.getLanguageResourceManager("UdoKernelLanguages.xml");
    }
}
