/*
 * Holds the localized string manager loaded from UdoFdtUserInterfaceLanguages.xml, shared by this
 * assembly.
 */
namespace IXRIRIO.Udo.Fdt.UserInterface
{
	using IXRIRIO.BaseResourceManager;
	using IXRIRIO.Common;

	internal static class CUdoFdtUserInterfaceResources
	{
		internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER = CLanguageManager.getLanguageResourceManager(@"UdoFdtUserInterfaceLanguages.xml");
	}
}
