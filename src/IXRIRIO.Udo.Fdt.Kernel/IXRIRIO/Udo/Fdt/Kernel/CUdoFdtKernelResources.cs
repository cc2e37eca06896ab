/*
 * Shares one language resource manager for this kernel's strings, loaded once from the named XML
 * file.
 */
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Udo.Fdt.Kernel
{
	internal static class CUdoFdtKernelResources
	{
		internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER =
			LanguageManager.GetLanguageResourceManager( "UdoFdtKernelLanguages.xml" );
	}
}
